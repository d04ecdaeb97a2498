/*
 * Shows a pending purchase-order or pending sales-order report in a read-only grid, chosen by
 * ReportShowPOSO, over rows the caller puts in dtRpt before the form loads. On load it fills the
 * header labels, shapes the columns for the chosen mode, stores that coded layout once as a
 * 'Default' row in the ReportLayout table, and then applies any layout flagged IsDefault for the
 * same mode. Toolbar handlers open the column chooser, save or reopen named grid layouts as XML
 * text, print or preview the grid in landscape A4 under a company header, and export the view to
 * Excel. Print margins and orientation come from a stored print customization keyed by module type
 * and report title.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Drawing.Printing;
using System.IO;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Base;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptShowPO : DevExpress.XtraEditors.XtraForm
    {
        //Property :
        public String ReportShowPOSO { get; set; }
        /// <summary>
        /// Rows to display, filled by the caller before the form is shown; rptShowPO_Load binds its
        /// DefaultView to the grid and best-fits one grid column per DataColumn, so the column
        /// names must match those setControlGrid or setcontrolgridSO look up.
        /// </summary>
        public DataTable dtRpt = new DataTable();

        /// <summary>
        /// Runs the raw SQL text for the 'Default' layout check and insert and reads the IsDefault
        /// layout back for the grid.
        /// </summary>
        ZalmeNia.BussinessLogic.StockProperties objStockProp = new ZalmeNia.BussinessLogic.StockProperties();

        /// <summary>
        /// Provides the stored print customization for preview and print, and the Excel export used
        /// by saveFileDialog1_FileOk.
        /// </summary>
        ZalmeNia.BussinessLogic.globalDataSet objGlobal = new ZalmeNia.BussinessLogic.globalDataSet();

        /// <summary>
        /// Module type read from the global settings on load; with ReportName it forms the key for
        /// getPrintCustomization and is handed to the print setting dialog.
        /// </summary>
        public string PrintReportType;

        /// <summary>
        /// The report title shown in lblReportHeader, copied at the end of load so that the print
        /// settings are looked up per report.
        /// </summary>
        public string ReportName;

        /// <summary>
        /// Latest print customization; the print handlers fetch it again before use, so changes
        /// saved from the print setting dialog apply to the next print without reopening the form.
        /// </summary>
        DataSet dsPrintSetting = new DataSet();

        /// <summary>
        /// Builds the designer controls only; the data binding and column setup wait for the Load
        /// event, by which time dtRpt and ReportShowPOSO must be set.
        /// </summary>
        public rptShowPO()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Load order matters: the columns exist only after PopulateColumns, the coded layout is
        /// captured before any stored layout is applied, and the best fit runs last so that widths
        /// follow the final layout.
        /// </summary>
        private void rptShowPO_Load(object sender, EventArgs e)
        {
            try
            {

                // Shows the wait cursor while loading; the finally block restores it even when
                // loading fails.
                Cursor.Current = Cursors.WaitCursor;
                // Clears shared global report names before this report sets its own type and
                // sub-report name.
                DataAccess.GlobalVeriables.ChildReportName = "";
                DataAccess.GlobalVeriables.ReportPart = "";
                // The same label text feeds the printed page header and the last row of the Excel
                // header block.
                lblPrintedOn.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblCompany.Text = DataAccess.GlobalVeriables.CompanyName;
                // An empty registration number hides its label; a non-empty one puts the number
                // after a fixed prefix.
                if (DataAccess.GlobalVeriables.CompRegNo != "")
                {
                    lblCompRegNo.Text = "Company Reg. No.: " + DataAccess.GlobalVeriables.CompRegNo;

                }
                else
                {
                    lblCompRegNo.Visible = false;
                }
                if (DataAccess.GlobalVeriables.VATRegNo != "")
                {
                    lblVatRegNo.Text = "VAT Reg. No.: " + DataAccess.GlobalVeriables.VATRegNo;
                }
                else
                {
                    lblVatRegNo.Visible = false;
                }
                // Sets the title and the global report type and sub-report name for the two known
                // modes; any other value leaves the designer title and the globals untouched.
                if (ReportShowPOSO == "ShowPO")
                {
                    lblReportHeader.Text = "Pending Purchase Orders-Standard Report";
                    DataAccess.GlobalVeriables.ReportType = "DORREVIK";
                    DataAccess.GlobalVeriables.subReportName = "ShowPO";
                }

                else if (ReportShowPOSO == "ShowSO")
                {
                    lblReportHeader.Text = "Pending Sales Order-Standard Report";
                    DataAccess.GlobalVeriables.ReportType = "DORREVIK";
                    DataAccess.GlobalVeriables.subReportName = "ShowSO";
                }

                // Binding the DefaultView rather than the table lets the export later cast the
                // view's DataSource back to a DataView.
                grdPO.DataSource = dtRpt.DefaultView;
                // Creates one grid column per dtRpt column, named after the DataColumn, which the
                // later lookups by name depend on.
                grdPO.MainView.PopulateColumns();
                // Picks the column setup for the mode; neither setup runs for any other
                // ReportShowPOSO value.
                if (ReportShowPOSO == "ShowPO")
                {
                    setControlGrid();

                }
                else if (ReportShowPOSO == "ShowSO")
                {
                    setcontrolgridSO();

                }
                // Serialises the coded column setup to XML text in memory so that it can be stored
                // as the 'Default' layout row.
                System.IO.Stream stream = new System.IO.MemoryStream();
                grdvwReportGrid1.SaveLayoutToStream(stream);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                StreamReader reader = new System.IO.StreamReader(stream);
                // Reads the whole stream as one string; the stream was rewound first, otherwise
                // ReadToEnd would return nothing.
                string text = reader.ReadToEnd();
                // Stores the coded layout only if no 'Default' row exists yet for this mode, so a
                // later load never overwrites it.
                Insert_Default(text);
                // Applies the layout marked IsDefault='True' for this mode on top of the coded
                // setup, if such a row holds any text.
                isDefaultRestoreGrid();
                grdPO.EndUpdate();
                // Sizes every bound column to its content; PopulateColumns gave each DataColumn a
                // grid column of the same name.
                foreach (DataColumn StockAvailabilityRptCol in dtRpt.Columns)
                {
                    grdvwReportGrid1.Columns[StockAvailabilityRptCol.ColumnName].BestFit();
                }

                // Reads the module type only now so that the print customization key pairs it with
                // the header text set above.
                PrintReportType = DataAccess.GlobalVeriables.ModuleType;
                ReportName = lblReportHeader.Text;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }

            catch (Exception ex)
            {
                // Any failure in the steps above, including a rethrow from the column setup or
                // layout methods, ends here as one generic message, and the remaining steps are
                // skipped.
                XtraMessageBox.Show("An error occurred while loading report.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens the grid's column chooser so the user can show, hide or reorder columns before
        /// saving a layout.
        /// </summary>
        private void barLBtnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                grdvwReportGrid1.ShowCustomization();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while customising columns.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Shapes the grid for purchase orders: read-only, no footer or filter panel, bold header
        /// text and two-line headers that use an embedded newline.
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                // The grid is for reading only; the designer sets MultiSelect, so the user can
                // still select many rows.
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                // A 40-pixel header row leaves room for the two-line captions made with "\n"
                // below.
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.FooterPanelHeight = 30;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);

                // A VisibleIndex of -1 hides the column while keeping it in the grid, so the
                // column chooser can bring it back.
                grdvwReportGrid1.Columns["Pending Quantity"].VisibleIndex = -1;
                // The newline in the caption splits the header over two lines within the 50-pixel
                // width.
                grdvwReportGrid1.Columns["Pending Quantity"].Caption = "Pending \nQuantity";
                grdvwReportGrid1.Columns["Pending Quantity"].Width = 50;
                grdvwReportGrid1.Columns["Pending Quantity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Pending Quantity"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Pending Quantity"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Pending Quantity"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

              

                grdvwReportGrid1.Columns["Return Quantity"].Width = 50;
                grdvwReportGrid1.Columns["Return Quantity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Return Quantity"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Return Quantity"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Return Quantity"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["Adjusted Quantity"].Width = 50;
                grdvwReportGrid1.Columns["Adjusted Quantity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Adjusted Quantity"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Adjusted Quantity"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Adjusted Quantity"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["Receipt Quantity"].Width = 50;
                grdvwReportGrid1.Columns["Receipt Quantity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Receipt Quantity"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Receipt Quantity"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Receipt Quantity"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["PO Value"].Width = 50;
                grdvwReportGrid1.Columns["PO Value"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["PO Value"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["PO Value"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["PO Value"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["PO Qty"].Width = 50;
                grdvwReportGrid1.Columns["PO Qty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["PO Qty"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["PO Qty"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["PO Qty"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                

                grdvwReportGrid1.Columns["Delivery Due Date"].Caption = "Delivery \nDue Date";
                grdvwReportGrid1.Columns["Delivery Due Date"].Width = 50;
                grdvwReportGrid1.Columns["Delivery Due Date"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Delivery Due Date"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                // Return and adjusted quantities are formatted above but start hidden, like the
                // other columns set to -1 here.
                grdvwReportGrid1.Columns["Return Quantity"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Adjusted Quantity"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Pending Quantity Value"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Pending Quantity Value"].Width = 50;
                grdvwReportGrid1.Columns["Pending Quantity Value"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Pending Quantity Value"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Pending Quantity Value"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Pending Quantity Value"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["Pending Quantity Value"].Caption = "Pending Quantity \nValue";

                // Hides descriptive and reference columns from the initial view; each name must
                // exist in dtRpt, or the lookup fails and the exception goes back to the load
                // handler.
                grdvwReportGrid1.Columns["WH Description"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Supplier Ref"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Transaction From"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Transaction From"].Caption = "Transaction \nFrom";
                grdvwReportGrid1.Columns["Description"].VisibleIndex = -1;
           }
            catch (Exception ex)
            {
                // Rethrows so that rptShowPO_Load reports the failure and skips the layout steps
                // that follow.
                throw;
            }
        }
        /// <summary>
        /// Shapes the grid for sales orders with the same panel settings as setControlGrid, formats
        /// every numeric column as "{0:0.00}" at 50 pixels with right-aligned headers, and hides no
        /// column.
        /// </summary>
        private void setcontrolgridSO()
        {
            try
            {
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.FooterPanelHeight = 30;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);

                // Column names here include a trailing period, so dtRpt must use exactly these
                // names; for example, 12.5 in "So Qty." shows as 12.50.
                grdvwReportGrid1.Columns["So Qty."].Width = 50;
                grdvwReportGrid1.Columns["So Qty."].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["So Qty."].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["So Qty."].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["So Qty."].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["Unit Price"].Width = 50;
                grdvwReportGrid1.Columns["Unit Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Unit Price"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Unit Price"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Unit Price"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["So Value"].Width = 50;
                grdvwReportGrid1.Columns["So Value"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["So Value"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["So Value"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["So Value"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["Service Qty."].Width = 50;
                grdvwReportGrid1.Columns["Service Qty."].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Service Qty."].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Service Qty."].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Service Qty."].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["Return Qty."].Width = 50;
                grdvwReportGrid1.Columns["Return Qty."].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Return Qty."].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Return Qty."].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Return Qty."].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["Pending Qty."].Width = 50;
                grdvwReportGrid1.Columns["Pending Qty."].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Pending Qty."].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Pending Qty."].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Pending Qty."].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["Adjusted Qty."].Width = 50;
                grdvwReportGrid1.Columns["Adjusted Qty."].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Adjusted Qty."].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Adjusted Qty."].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Adjusted Qty."].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                grdvwReportGrid1.Columns["Pending Qty. Value"].Width = 50;
                grdvwReportGrid1.Columns["Pending Qty. Value"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Pending Qty. Value"].DisplayFormat.FormatString = "{0:0.00}";
                grdvwReportGrid1.Columns["Pending Qty. Value"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwReportGrid1.Columns["Pending Qty. Value"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

               
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves the given layout text once per mode as a row named 'Default' with IsDefault
        /// 'False', so the coded layout stays on record beside any user layouts.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                // Doubles each single quote so that the layout text can sit inside a single-quoted
                // SQL literal; a null input stays null.
                string escapedBytes = ReportBytes == null ? null : ReportBytes.Replace("'", "''");
                if (ReportShowPOSO == "ShowPO")
                {
                    // IsDefaultReport runs a query that returns 'True' or 'False'; only when no
                    // 'Default' row exists for ShowPO is one inserted.
                    if (!objStockProp.IsDefaultReport("if exists (select * from ReportLayout where reportName='Default' and reportType='DORREVIK' and subReportName='ShowPO') select 'True'  else select 'False' return"))
                    {


                        // The layout text is joined into the SQL text itself rather than passed as
                        // a parameter, which is why the quote doubling above is needed.
                        string strQry = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','DORREVIK','ShowPO','" + escapedBytes + "','False')";

                        objStockProp.insertReport(strQry);
                    }
                }
                else if (ReportShowPOSO == "ShowSO")
                {
                    // Same check and insert as above, for the ShowSO sub-report.
                    if (!objStockProp.IsDefaultReport("if exists (select * from ReportLayout where reportName='Default' and reportType='DORREVIK' and subReportName='ShowSO') select 'True'  else select 'False' return"))
                    {

                        string strQry = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','DORREVIK','ShowSO','" + escapedBytes + "','False')";

                        objStockProp.insertReport(strQry);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the layout row flagged IsDefault='True' for the current mode and applies it to the
        /// grid, leaving the coded layout in place when none is stored.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string s = "";
                // Any ReportShowPOSO value other than "ShowPO" reads the ShowSO layout.
                if (ReportShowPOSO == "ShowPO")
                {
                    s = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='ShowPO' and IsDefault='True'");
                }
                else
                {
                    s = objStockProp.getReportLayout("select * from ReportLayout where reportType='DORREVIK' and subReportName='ShowSO' and IsDefault='True'");
                }
                // A null or empty result means no stored default, and the grid keeps its current
                // layout.
                if (s != null && s != "")
                {
                    // The stored text is turned back into UTF-8 bytes so that the grid can read it
                    // as the XML stream it was saved from.
                    using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
                    {
                        grdvwReportGrid1.RestoreLayoutFromStream(stream);
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Previews the grid on A4 under the page header drawn by
        /// composLink_CreateInnerPageHeaderArea, using stored margins and orientation when a print
        /// customization exists.
        /// </summary>
        private void barLBtnPrintPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;

                // This printing system backs the grid link, while the composite link below gets
                // its own printing system, which is the one the preview shows.
                PrintingSystem printingSystem1 = new PrintingSystem();
               

                PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(printingSystem1);


                // The composite link wraps the grid link so that a custom page header can be drawn
                // above the grid on each page.
                DevExpress.XtraPrintingLinks.CompositeLink compositeLink1 = new DevExpress.XtraPrintingLinks.CompositeLink(new PrintingSystem());
                // Attaches the header drawing for company name, report title and print date.
                compositeLink1.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                // Fallback margins of 20 and landscape apply when no print customization row is
                // found.
                compositeLink1.Margins.Top = 20;
                compositeLink1.Margins.Bottom = 20;
                compositeLink1.Margins.Left = 20;
                compositeLink1.Margins.Right = 20;

                compositeLink1.Landscape = true;

                // Fetched again on each preview so that settings saved from the print setting
                // dialog take effect at once.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                // Only the first row of the first table is read; with no rows the fallback margins
                // and landscape stay.
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are scaled by 100 before being set; for example, a stored 0.5
                    // becomes 50, and Margins values are in hundredths of an inch.
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    // An Orientation of 0 means landscape; any other value gives portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        compositeLink1.Landscape = true;
                    else
                        compositeLink1.Landscape = false;

                    compositeLink1.Margins.Left = Convert.ToInt32(leftMargin);
                    compositeLink1.Margins.Right = Convert.ToInt32(rightMargin);
                    compositeLink1.Margins.Top = Convert.ToInt32(topMargin);
                    compositeLink1.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                // Paper size is always A4, whatever the stored settings are.
                compositeLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
                // Keeps the printed column headers on one line each.
                grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap; 
                // The link prints the grid control itself, so the printout follows the columns,
                // order and widths currently shown.
                printableComponentLink1.Component = grdPO;
                printingSystem1.ShowMarginsWarning = false;
                // The grid link has to be in the composite link before the preview, or the preview
                // has no body.
                compositeLink1.Links.Add(printableComponentLink1);

              
                // Builds the document and opens the preview window, from which the user can also
                // print or export.
                compositeLink1.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while print preview.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Prints the grid to a printer chosen in SelectPrinter, with the same page setup as the
        /// preview.
        /// </summary>
        private void barLBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SelectPrinter objSelectPrinter = new SelectPrinter();
                // Shown modally, so the code below runs only after the printer dialog closes.
                objSelectPrinter.ShowDialog();
                // fIsPrint tells whether the user confirmed printing; otherwise nothing is printed
                // and no message appears.
                if (objSelectPrinter.fIsPrint == true)
                {
                    string PrinterName = objSelectPrinter.PrinterName;
                    PrintingSystem printingSystem1 = new PrintingSystem();


                    PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(printingSystem1);


                    DevExpress.XtraPrintingLinks.CompositeLink compositeLink1 = new DevExpress.XtraPrintingLinks.CompositeLink(new PrintingSystem());
                    compositeLink1.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    compositeLink1.Margins.Top = 20;
                    compositeLink1.Margins.Bottom = 20;
                    compositeLink1.Margins.Left = 20;
                    compositeLink1.Margins.Right = 20;
                    compositeLink1.Landscape = true;
                    dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                        if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                            compositeLink1.Landscape = true;
                        else
                            compositeLink1.Landscape = false;

                        compositeLink1.Margins.Left = Convert.ToInt32(leftMargin);
                        compositeLink1.Margins.Right = Convert.ToInt32(rightMargin);
                        compositeLink1.Margins.Top = Convert.ToInt32(topMargin);
                        compositeLink1.Margins.Bottom = Convert.ToInt32(bottomMargin);
                    }
                    compositeLink1.PaperKind = System.Drawing.Printing.PaperKind.A4;
                    grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap; 
                    printableComponentLink1.Component = grdPO;
                    printingSystem1.ShowMarginsWarning = false;
                    compositeLink1.Links.Add(printableComponentLink1);
                    // An empty printer name prints nothing and asks the user to pick a printer.
                    if (PrinterName != "")
                    {
                        compositeLink1.Print(PrinterName);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select a printer.", DataAccess.GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while print.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Draws three left-aligned text lines at the top of every page: the company name in navy,
        /// then the report title and the print date, each in a 500-unit wide box placed at y = 0,
        /// 31 and 59.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // Create a text brick for Page Header
            try
            {
                // The company name comes from the global settings rather than from lblCompany,
                // though load fills both from the same value.
                DevExpress.XtraPrinting.TextBrick tb = e.Graph.DrawString(DataAccess.GlobalVeriables.CompanyName, Color.Navy, new RectangleF(0, 0, 500, 30), BorderSide.None);
                tb.Font = new Font("Arial", 14, FontStyle.Italic);
                tb.StringFormat = new BrickStringFormat(StringAlignment.Near);

                // The title is read from the label, so the printed header matches the mode chosen
                // on load.
                DevExpress.XtraPrinting.TextBrick tbr = e.Graph.DrawString(lblReportHeader.Text, Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                tbr.Font = new Font("Arial", 12, FontStyle.Italic);
                tbr.StringFormat = new BrickStringFormat(StringAlignment.Near);

                // Uses the "Date:" text set on load, so a printout shows the date the form opened,
                // not the date it was printed.
                DevExpress.XtraPrinting.TextBrick tbr23 = e.Graph.DrawString(lblPrintedOn.Text, Color.Black, new RectangleF(0, 59, 500, 25), BorderSide.None);
                tbr23.Font = new Font("Arial", 12, FontStyle.Italic);
                tbr23.StringFormat = new BrickStringFormat(StringAlignment.Near);
       }
            catch
            {
                throw;
            }
        }
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
        }
        /// <summary>
        /// Closes the form and then disposes it, releasing its controls and components.
        /// </summary>
        private void barLBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Saves the current grid layout under a name from SaveDialogForm, replacing an existing
        /// layout of that name if the user agrees, and can mark it as default.
        /// </summary>
        private void barLBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries objReport = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();
                SaveDialogForm frm = new SaveDialogForm();
                // The dialog gets the full list of stored layouts; an empty filter string is
                // passed to request all of them.
                frm.dtRptLayoutList = objReport.getReportlayoutsList(string.Empty);
                frm.ShowDialog();
                // An empty name, such as after the dialog is cancelled, saves nothing.
                string rptName = frm.rptName;
                if (rptName != "")
                {
                    ZalmeNia.DataAccess.Connection.getDbConn().Open();

                    // Serialises the grid's present columns, order, widths and visibility to XML
                    // text for storage.
                    System.IO.Stream stream = new System.IO.MemoryStream();
                    grdvwReportGrid1.SaveLayoutToStream(stream);
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
                    StreamReader reader = new System.IO.StreamReader(stream);
                    string text = reader.ReadToEnd();

                    // Looks up layouts by the chosen name; any row found counts as an existing
                    // layout, and the first row's Id is the one replaced.
                    DataTable dtExists = objReport.getReportlayoutsList(rptName);
                    if (dtExists != null && dtExists.Rows.Count > 0)
                    {
                        // The default button is No, so pressing Enter keeps the old layout.
                        if (XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            int reportId = Convert.ToInt32(dtExists.Rows[0]["Id"]);
                            // The default flag is stored as 1 or 0, converted from the dialog's
                            // boolean.
                            objReport.UpdateLayout(reportId, Convert.ToInt32(frm.isDefaultFlag), text);
                        }
                    }
                    else
                    {
                        // Before a new default layout is inserted, updateRestReport is called
                        // first, so it runs ahead of the insert.
                        if (frm.isDefaultFlag == true)
                        {
                            objReport.updateRestReport();
                        }
                        // Adds the layout as a new row with its name, XML text and default flag.
                        objReport.InsertNewLayout(rptName, text, Convert.ToInt32(frm.isDefaultFlag));
                    }
                    // Resets the dialog's flag after use.
                    frm.isDefaultFlag = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user pick a stored layout by name and applies its XML text to the grid; with no
        /// stored layouts no dialog opens.
        /// </summary>
        private void barLBtnCallReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int ReportId = 0;
                string reportbytes = string.Empty;
                ZalmeNia.BussinessLogic.ReportLayoutsQueries objReport = new ZalmeNia.BussinessLogic.ReportLayoutsQueries();
                // An empty filter lists every stored layout for the open dialog.
                DataTable dt = objReport.getReportlayoutsList(string.Empty);
                if (dt != null && dt.Rows.Count > 0)
                {
                    OpenDialogForm frm = new OpenDialogForm();
                    frm.dtLayoutList = dt;
                    frm.ShowDialog();
                    // isItemSelected is true only when the user picked a layout; otherwise the
                    // grid is left as it is.
                    if (frm.isItemSelected == true)
                    {
                        ReportId = frm.rptid;
                        reportbytes = objReport.getReportBytes(ReportId);
                        if (reportbytes != "" && reportbytes != null)
                        {
                            // Restores from UTF-8 bytes of the stored text, the same way
                            // isDefaultRestoreGrid does; an empty or null result leaves the grid
                            // unchanged.
                            using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(reportbytes)))
                            {
                                grdvwReportGrid1.RestoreLayoutFromStream(stream);
                            }
                        }                        
                    }
                    // Resets the selection flag on the dialog after it is read.
                    frm.isItemSelected = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes the form when the key combination matches the configured exit key; all other keys
        /// go to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            try
            {
                // The exit key is stored as text holding the integer value of a Keys combination;
                // if it does not parse, a message appears and the key still goes to the base
                // handler.
                if (keyData == (Keys)int.Parse(DataAccess.GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing report.", DataAccess.GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Opens the save dialog only; the export itself runs in saveFileDialog1_FileOk once the
        /// user confirms a file name.
        /// </summary>
        private void barBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                saveFileDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting the data.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Exports the report to an Excel file: a one-column header block plus the rows of the
        /// bound view, with a sheet or title name chosen by mode.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            DataTable dtReportExport = new DataTable();
            DataTable dtHeader = new DataTable();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                String fileName = saveFileDialog1.FileName;
                string name = string.Empty;
                if (ReportShowPOSO == "ShowPO")
                {
                    name = "Pending Purchase Orders";
                }
                else
                {
                    name = "Pending Sales Orders";
                }
                // The grid's DataSource is the DataView bound on load; ToTable copies its rows and
                // all its columns, whichever columns the grid shows or hides.
                dtReportExport = ((DataView)grdvwReportGrid1.DataSource).ToTable();
                dtHeader.Columns.Add("Company Name");
                // Builds four header rows: company name, report title, an empty row from i = 2,
                // which no case sets, and the print date.
                for (int i = 0; i <= 3; i++)
		        {
                    DataRow headerRow;
                    headerRow = dtHeader.NewRow();
                    // Index 2 has no case, so its row is added with a null value and acts as a
                    // blank line.
                    switch(i)
	                {
                        case 0: 
                                headerRow[0] = lblCompany.Text;
                                break;
                        case 1: 
                                 headerRow[0] = lblReportHeader.Text;
                                 break;
                        case 3: 
                                  headerRow[0] = lblPrintedOn.Text;
                                break;
	                }
                        dtHeader.Rows.Add(headerRow);

		        }
                dtHeader.AcceptChanges();
                // ExportDataToExcel returns true on success; false shows a failure message without
                // throwing.
                if (objGlobal.ExportDataToExcel(dtHeader, dtReportExport, fileName, name))
                {
                    XtraMessageBox.Show("Repot exported to Excel successfully.", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting data.", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting the data.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the print customization dialog for this module type and report title; the next
        /// preview or print reads the saved values.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The dialog gets the same two keys that preview and print pass to
                // getPrintCustomization, so settings saved here are the ones they find.
                PrintCustomizationOptions frm = new PrintCustomizationOptions();
                frm.ReportType = PrintReportType;
                frm.ReportName = ReportName;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
  }
}
