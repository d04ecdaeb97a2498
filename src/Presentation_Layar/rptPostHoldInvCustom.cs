/*
 * Shows a list of stored invoice transactions passed in as a DataTable, in a DevExpress grid with
 * company, title, range, date and registration-number labels around it. On load, loadGrid binds
 * the table and builds one column per table column. setGrid and setGroup then set column order,
 * footer totals, formats and widths from the report type and grouping index. Toolbar handlers
 * customise columns, save or reopen grid layouts as text, export to Excel, and print, preview or
 * email the grid through a composite print link whose page header and footer are drawn from the
 * label texts. Margins and orientation come from print customization records keyed by module type
 * and form caption, re-read before each output so edits made through Print Setting apply on the
 * next run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptPostHoldInvCustom : XtraForm
    {
        /// <summary>
        /// Supplies both the print customization lookups and the Excel export used by
        /// saveFileDialog1_FileOk.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Set only by the data constructor; loadGrid binds its DefaultView, and the export handler
        /// later copies that same view back into a table.
        /// </summary>
        DataTable dtStoredInvList = null;
        /// <summary>
        /// Chooses which grouping column setGroup moves to the first position; values 0 to 5 are
        /// handled, and any other value leaves the populated column order as it is.
        /// </summary>
        int groupIndex;
        /// <summary>
        /// Holds the Id of the layout most recently restored through getReportDesign.
        /// </summary>
        int openedRptId;
        int sortIndex;
        /// <summary>
        /// 0 lets setGroup reorder and hide the grouping columns; 1 turns on the footer count and
        /// sum in setGrid and adds a total row to the Excel export.
        /// </summary>
        int rptTypeIndex;
        /// <summary>
        /// Sum of the Total column read from the footer summary in setGrid when rptTypeIndex is 1,
        /// and written into the extra total row of the Excel export.
        /// </summary>
        decimal grossTotal = 0;
        public PrintableComponentLink linkForMargin;
        /// <summary>
        /// Together with ReportName, this is the key for getPrintCustomization and is handed to
        /// PrintCustomizationOptions, so settings saved there are found again by print, preview and
        /// email.
        /// </summary>
        public string PrintReportType;
        public string ReportName;
        /// <summary>
        /// Re-read from objGlobal before every print, preview and email, so it always reflects the
        /// latest saved print settings rather than the ones present at load.
        /// </summary>
        DataSet dsPrintSetting;
        
        public rptPostHoldInvCustom()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Stores the data and options only; nothing is bound to the grid until the Load event runs
        /// loadGrid.
        /// </summary>
        public rptPostHoldInvCustom(DataTable dtPostHoldInvList, string minRange, string maxRange, int sortingIndex, int groupingIndex, int reportType)
        {
            InitializeComponent();

            // For example, minRange "1001" and maxRange "1050" give "Transactions from 1001 to
            // 1050", which later appears in the printed page header and the Excel header rows.
            lblRange.Text = "Transactions from " + minRange + " to " + maxRange;
            dtStoredInvList = dtPostHoldInvList;
            groupIndex = groupingIndex;
            sortIndex = sortingIndex;
            rptTypeIndex = reportType;
        }

        /// <summary>
        /// Runs once the form loads. Any exception from loadGrid, setGrid or setGroup is rethrown
        /// up to here and shown as one generic message, and the cursor is reset in finally in every
        /// case.
        /// </summary>
        private void rptPostHoldInvCustom_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Clears the shared report-part values so that no other report's values stay in
                // place while this one is open.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                // Runs before the print keys below are assigned; loadGrid does not read them.
                loadGrid();
                PrintReportType = GlobalVeriables.ModuleType;
                // The form caption from the designer, "Stored Invoices List", is the report name
                // under which print settings are stored.
                ReportName = this.Text;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rearranges grid columns only when rptTypeIndex is 0. The column chosen by groupIndex
        /// gets VisibleIndex 0, and the other five grouping columns get VisibleIndex -1, which
        /// hides them in the grid view.
        /// </summary>
        private void setGroup()
        {
            try
            {
                // "Supplier" for the PL module and "Customer" for SL; for any other module the
                // name stays empty.
                string name = string.Empty;

                if (GlobalVeriables.ModuleType == "PL")
                {
                    name = "Supplier";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    name = "Customer";
                }
                // For type 1 the method changes nothing, so those reports keep the order
                // PopulateColumns produced.
                if (rptTypeIndex == 0)
                {

                    // Each branch looks up columns by name, so the bound table has to contain the
                    // party column and all five of "Product Group", "NLAnalysis", "NLAccount",
                    // "Transaction Date" and "Transaction Period".
                    if (groupIndex == 0)
                    {
                       
                        // Example: an SL report with groupIndex 0 shows "Customer" first and hides
                        // the five other grouping columns; every column not named here keeps its
                        // place.
                        grdvwInvList.Columns[name].VisibleIndex = 0;
                        grdvwInvList.Columns["Product Group"].VisibleIndex = -1;
                        grdvwInvList.Columns["NLAnalysis"].VisibleIndex = -1;
                        grdvwInvList.Columns["NLAccount"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Date"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Period"].VisibleIndex = -1;
                    }
                    else if (groupIndex == 1)
                    {
                      
                        grdvwInvList.Columns["Product Group"].VisibleIndex = 0;
                        grdvwInvList.Columns["NLAnalysis"].VisibleIndex = -1;
                        grdvwInvList.Columns[name].VisibleIndex = -1;
                        grdvwInvList.Columns["NLAccount"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Date"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Period"].VisibleIndex = -1;
                    }
                    else if (groupIndex == 2)
                    {
                        
                        grdvwInvList.Columns["NLAnalysis"].VisibleIndex = 0;
                        grdvwInvList.Columns["NLAccount"].VisibleIndex = -1;
                        grdvwInvList.Columns[name].VisibleIndex = -1;
                        grdvwInvList.Columns["Product Group"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Date"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Period"].VisibleIndex = -1;
                    }
                    else if (groupIndex == 3)
                    {
                        
                        grdvwInvList.Columns["NLAccount"].VisibleIndex = 0;
                        grdvwInvList.Columns[name].VisibleIndex = -1;
                        grdvwInvList.Columns["NLAnalysis"].VisibleIndex = -1;
                        grdvwInvList.Columns["Product Group"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Date"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Period"].VisibleIndex = -1;
                    }
                    else if (groupIndex == 4)
                    {
                       
                        grdvwInvList.Columns["Transaction Period"].VisibleIndex = 0;
                        grdvwInvList.Columns["NLAccount"].VisibleIndex = -1;
                        grdvwInvList.Columns[name].VisibleIndex = -1;
                        grdvwInvList.Columns["NLAnalysis"].VisibleIndex = -1;
                        grdvwInvList.Columns["Product Group"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Date"].VisibleIndex = -1;
                    }
                    // A separate if rather than else if, but since groupIndex holds a single
                    // value, only one of the six branches ever runs.
                    if (groupIndex == 5)
                    {
                        
                        grdvwInvList.Columns["Transaction Date"].VisibleIndex = 0;
                        grdvwInvList.Columns["Product Group"].VisibleIndex = -1;
                        grdvwInvList.Columns["NLAnalysis"].VisibleIndex = -1;
                        grdvwInvList.Columns["NLAccount"].VisibleIndex = -1;
                        grdvwInvList.Columns["Transaction Period"].VisibleIndex = -1;
                        grdvwInvList.Columns[name].VisibleIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Applies view options after the columns exist. It calls setGroup first, adds footer
        /// totals for type 1, then fixes formats and widths that override the best-fit widths
        /// loadGrid just computed.
        /// </summary>
        private void setGrid()
        {
            try
            {
                setGroup();
                // The grid is read-only; the list is for viewing, printing and export only.
                grdvwInvList.OptionsBehavior.Editable = false;

                // Only the type 1 layout has the "NL Analysis" and "Total" footer pairing used
                // below and by the export total row.
                if (rptTypeIndex == 1)
                {
                    grdvwInvList.OptionsView.ShowFooter = true;
                    grdvwInvList.FooterPanelHeight = 30;

                    // Example: three visible rows give a count footer of "Total :(3)" under NL
                    // Analysis; rows with Totals 10.50 and 4.25 give a sum footer of "14.75".
                    this.grdvwInvList.Columns["NL Analysis"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "Total :({0:0})");
                    this.grdvwInvList.Columns["Total"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:0.00}");
                    // The footer sum is kept as a number so the Excel export can append it as its
                    // own row, because the exported table is copied from the data view and has no
                    // footer.
                    grossTotal = Convert.ToDecimal(this.grdvwInvList.Columns["Total"].SummaryItem.SummaryValue);
                }

                grdvwInvList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                grdvwInvList.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);
              
                // Shows Total with two decimals, so 12.5 displays as "12.50", with its header
                // right-aligned to match the numbers.
                grdvwInvList.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwInvList.Columns["Total"].DisplayFormat.FormatString ="{0:0.00}";
                grdvwInvList.Columns["Total"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwInvList.Columns["Total"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                // These fixed widths are set after BestFitColumns in loadGrid, so these ten
                // columns keep the sizes given here, while every other column keeps its best-fit
                // width. Each named column has to exist in the bound table.
                grdvwInvList.Columns["Date"].Width = 100;
                grdvwInvList.Columns["Due Date"].Width = 80;
                grdvwInvList.Columns["Reference"].Width = 100;
                grdvwInvList.Columns["Period"].Width = 60;
                grdvwInvList.Columns["Account"].Width =60;
                grdvwInvList.Columns["Account Desc"].Width = 150;
                grdvwInvList.Columns["NL Account"].Width = 70;
                grdvwInvList.Columns["NL Analysis"].Width = 80;
                grdvwInvList.Columns["Total"].Width = 80;
                grdvwInvList.Columns["Description"].Width = 150;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Fills the header and footer labels and binds the table, then hands off to setGrid.
        /// Exceptions are rethrown for the caller to report. The print handler calls it again, so
        /// the bound table, column setup and label texts are applied once more before printing.
        /// </summary>
        private void loadGrid()
        {
            try
            {
                POPProperties objPOP = new POPProperties();
                StockProperties objSOP = new StockProperties();
                DataSet dsSetting = null;
                // Only the PL and SL modules supply a settings DataSet; the company name is read
                // from its first table's first row.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    dsSetting = objPOP.getPLSettings();
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsSetting = objSOP.getSLSettings();
                }
                lblcompName.Text = dsSetting.Tables[0].Rows[0]["strStatCompName"].ToString().Trim();
                // Uses the current culture's short date format; the print header and Excel header
                // reuse this label text.
                lblDate.Text = System.DateTime.Now.ToShortDateString();
                // An empty registration number hides the label instead of showing the prefix with
                // nothing after it. The same check applies to the VAT number below.
                if (GlobalVeriables.CompRegNo != "")
                {
                    lblCompRegNo.Text = "Company Reg. No.: " + GlobalVeriables.CompRegNo;
                }
                else
                {
                    lblCompRegNo.Visible = false;
                }
                if (GlobalVeriables.VATRegNo != "")
                {
                    lblVatRegNo.Text = "VAT Reg. No.: " + GlobalVeriables.VATRegNo;
                }
                else
                {
                    lblVatRegNo.Visible = false;
                }
                // BeginUpdate and EndUpdate keep the grid from redrawing while the data source
                // changes and the columns are rebuilt.
                grdInvList.BeginUpdate();
                grdInvList.DataSource = dtStoredInvList.DefaultView;
                // Creates one grid column per table column, named after the table columns, which
                // is what lets setGroup and setGrid look columns up by name.
                grdInvList.MainView.PopulateColumns();
                grdInvList.EndUpdate();

                // Sizes columns to their content first; setGrid then overrides the widths of the
                // columns it names.
                grdvwInvList.BestFitColumns();
                setGrid();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Opens the grid's column customization window, where hidden columns such as those removed
        /// by setGroup can be dragged back into view.
        /// </summary>
        private void barbtnCustom_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                grdvwInvList.ShowCustomization();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while customising report columns.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Saves the current grid layout as text under a name chosen in SaveDialogForm. A new name
        /// inserts a record; an existing name is replaced only after the user confirms. When the
        /// layout is marked default, the default flag is cleared on the other saved layouts.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The grid writes its layout into memory so it can be stored as text rather than
                // as a file.
                Stream str = new System.IO.MemoryStream();
                grdvwInvList.SaveLayoutToStream(str);
                // After SaveLayoutToStream the position is at the end; without rewinding to 0,
                // ReadToEnd would return an empty string.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                var reader = new StreamReader(str);
                var text = reader.ReadToEnd();
                ReportLayoutsQueries objRptLayouts = new ReportLayoutsQueries();
                SaveDialogForm dlg = new SaveDialogForm();
                // An empty filter lists every saved layout. The dialog receives this list, and the
                // default-flag loops below reuse it.
                DataTable dtRptLayouts = objRptLayouts.getReportlayoutsList(string.Empty);
                dlg.dtRptLayoutList = dtRptLayouts;
                dlg.ShowDialog();
                string rptLytName = dlg.rptName;
                // An empty name from the dialog means nothing is stored.
                if (rptLytName != "")
                {
                    // Looking up by name decides between replacing an existing record and
                    // inserting a new one.
                    DataTable dt = objRptLayouts.getReportlayoutsList(rptLytName);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // update query here if user says yes 
                        if (XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            int Id = Convert.ToInt32(dt.Rows[0]["Id"]);
                            // Overwrites the stored layout text of the existing record together
                            // with its default flag.
                            objRptLayouts.UpdateLayout(Id, Convert.ToInt32(dlg.isDefaultFlag), text);
                            // When the replaced layout becomes the default, every listed layout is
                            // rewritten with flag 1 for the matching Id and 0 for the rest,
                            // passing an empty string as the layout text.
                            if (dlg.isDefaultFlag == true)
                            {
                                int isDef = 0;
                                foreach (DataRow r in dtRptLayouts.Rows)
                                {
                                    if (Convert.ToInt32(r["Id"]) == Id)
                                    {
                                        isDef = 1;
                                    }
                                    else
                                    {
                                        isDef = 0;
                                    }
                                    // Example: with saved layouts Ids 3, 5 and 8, replacing Id 5
                                    // as default sends (3,0), (5,1) and (8,0).
                                    objRptLayouts.UpdateLayout(Convert.ToInt32(r["Id"]), isDef, string.Empty);
                                }
                            }
                        }
                    }
                    else
                    {
                        //insert query here
                        objRptLayouts.InsertNewLayout(rptLytName, text, Convert.ToInt32(dlg.isDefaultFlag));
                        // dtRptLayouts was read before the insert, so the loop below clears the
                        // flag on every earlier layout but never reaches the new record, which
                        // keeps the flag it was inserted with.
                        if (dlg.isDefaultFlag == true)
                        {
                            if (dtRptLayouts != null && dtRptLayouts.Rows.Count > 0)
                            {
                                foreach (DataRow r in dtRptLayouts.Rows)
                                {

                                    objRptLayouts.UpdateLayout(Convert.ToInt32(r["Id"]), 0, string.Empty);

                                }
                            }
                        }
                    }
                    // Resets the dialog's flag after it has been applied to the stored records.
                    dlg.isDefaultFlag = false;

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints to the printer chosen in SelectPrinter. It rebuilds the grid, then wraps it in a
        /// composite link whose page header and footer come from
        /// composLink_CreateInnerPageHeaderArea and composLink_CreateInnerPageFooterArea. Page
        /// setup is landscape, 20 margins and A4 unless a print customization record exists.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SelectPrinter ObjP = new SelectPrinter();
                ObjP.ShowDialog();
                // Nothing happens unless the printer dialog reports that printing was chosen.
                if (ObjP.fIsPrint)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string printerName = ObjP.PrinterName;
                    // Rebinds the table and reapplies setGrid, so the label texts and column setup
                    // are current when the page is built.
                    loadGrid();
                    // The grid link has its own PrintingSystem, and the composite link that holds
                    // it gets a second one.
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink(ps);

                    CompositeLink composLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                    // These handlers draw the company, title, range and date at the top of every
                    // page and the registration numbers at the bottom.
                    composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    // Defaults used when no print customization row exists for this module type
                    // and report name.
                    composLink.Margins.Top = 20;
                    composLink.Margins.Bottom = 20;
                    composLink.Margins.Left = 20;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = true;
                    dsPrintSetting = objGlobal.getPrintCustomization(this.PrintReportType, this.ReportName);
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        // The stored margin values are multiplied by 100 before use: 0.5 becomes
                        // 50. Convert.ToInt32 then rounds half to even, so 0.245 gives 24.5, which
                        // becomes 24.
                        decimal margin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"])) * 100;
                        decimal margin1 = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"])) * 100;
                        decimal margin2 = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"])) * 100;
                        decimal margin3 = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"])) * 100;
                        // An Orientation of 0 means landscape; any other value means portrait.
                        if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        {
                            composLink.Landscape = true;
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }
                        composLink.Margins.Left = Convert.ToInt32(margin);
                        composLink.Margins.Right = Convert.ToInt32(margin1);
                        composLink.Margins.Top = Convert.ToInt32(margin2);
                        composLink.Margins.Bottom = Convert.ToInt32(margin3);
                    }
                    // A4 paper is set after the settings block, so it applies whether or not a
                    // settings row was found.
                    composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                    grdvwInvList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    // The grid control itself is the printable component; what prints follows the
                    // grid view's current columns and formats.
                    link.Component = grdInvList;
                    ps.ShowMarginsWarning = false;
                    composLink.Links.Add(link);
                    // An empty printer name from the dialog only shows a message; nothing is sent
                    // to a printer.
                    if (printerName != "")
                    {
                        composLink.Print(printerName);                        
                    }
                    else
                    {
                        XtraMessageBox.Show("Select printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Close and Dispose together free the form as soon as it is closed; ProcessCmdKey uses the
        /// same pair.
        /// </summary>
        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Wraps getReportDesign so that its rethrown exceptions end as one message and the wait
        /// cursor is always reset.
        /// </summary>
        private void barBrnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getReportDesign();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Lets the user choose a saved layout and applies it to the grid. The stored text is read
        /// by Id and fed back through RestoreLayoutFromStream, mirroring barBtnSave, which stored
        /// the text produced by SaveLayoutToStream.
        /// </summary>
        private void getReportDesign()
        {
            try
            {
                int Id = 0;
                string csvText = string.Empty;
                ReportLayoutsQueries objRptLayouts = new ReportLayoutsQueries();
                DataTable dtRptLayouts = objRptLayouts.getReportlayoutsList(string.Empty);
                // With no saved layouts the dialog is never shown and the grid stays unchanged.
                if (dtRptLayouts != null && dtRptLayouts.Rows.Count > 0)
                {
                    OpenDialogForm dlg = new OpenDialogForm();
                    dlg.dtLayoutList = dtRptLayouts;
                    dlg.ShowDialog();
                    if (dlg.isItemSelected)
                    {
                        Id = dlg.rptid;
                        openedRptId = Id;
                        // Returns the layout text stored by barBtnSave for this Id.
                        csvText = objRptLayouts.getReportBytes(Id);
                        // The stored layout text is converted back to bytes with UTF-8 encoding
                        // before the grid reads it.
                        byte[] Bytes = Encoding.UTF8.GetBytes(csvText);
                        using (MemoryStream stream = new MemoryStream(Bytes))
                        {
                            grdvwInvList.RestoreLayoutFromStream(stream);
                        }
                    }
                    // Clears the selection flag so a later use of the dialog's state does not read
                    // a stale selection.
                    dlg.isItemSelected = false;
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the original stack trace to barBrnOpen_ItemClick, which shows the
                // message.
                throw ;
            }
        }

        /// <summary>
        /// Renders the grid to a PDF in the application startup folder, using the same page setup
        /// as printing, then opens SendMailDialogForm. Unlike printing, it neither reruns loadGrid
        /// nor sets header word wrap.
        /// </summary>
        private void barBtnEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Create a Printing System and a link to Grid
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                CompositeLink composLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;
                // Re-reads settings so changes made through Print Setting since load are applied
                // to the PDF.
                dsPrintSetting = objGlobal.getPrintCustomization(this.PrintReportType, this.ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal leftMargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"])) * 100;
                    decimal rightMargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"])) * 100;
                    decimal topMargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"])) * 100;
                    decimal bottomMargin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"])) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }
                    composLink.Margins.Left = Convert.ToInt32(leftMargin);
                    composLink.Margins.Right = Convert.ToInt32(rightMargin);
                    composLink.Margins.Top = Convert.ToInt32(topMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link.Component = grdInvList;
                ps.ShowMarginsWarning = false;
                composLink.Links.Add(link);
                // The file name depends on the calling form. Example: ModuleType "SL" with
                // FormName "PostHoldInvoice" writes "SL_StoredInvoice.pdf"; for a FormName other
                // than the two cases no PDF is written, but the mail dialog still opens.
                switch (GlobalVeriables.FormName)
                {
                    case "PostHoldInvoice":
                        composLink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_StoredInvoice.pdf");
                        break;
                    case "PostCreditNote":
                        composLink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_StoredCreditNote.pdf");
                        break;
                }
                // The links and the grid link's PrintingSystem are released before the mail dialog
                // opens.
                composLink.Dispose();
                link.Dispose();
                ps.Dispose();
                SendMailDialogForm dlg = new SendMailDialogForm();
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while sending mail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Closes and disposes this report after creating a PrintOptionForm, then calls Activate on
        /// that new form.
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintOptionForm filterOption = new PrintOptionForm();
                this.Close();
                this.Dispose();
                filterOption.Activate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same page setup as printing, with the same header word wrap, but it shows the DevExpress
        /// preview window instead of sending output to a printer. It does not rerun loadGrid.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Create a Printing System and a link to Grid
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);

                CompositeLink composLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;
                dsPrintSetting = objGlobal.getPrintCustomization(this.PrintReportType, this.ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal margin = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"])) * 100;
                    decimal margin1 = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"])) * 100;
                    decimal margin2 = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"])) * 100;
                    decimal margin3 = (Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"])) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }
                    composLink.Margins.Left = Convert.ToInt32(margin);
                    composLink.Margins.Right = Convert.ToInt32(margin1);
                    composLink.Margins.Top = Convert.ToInt32(margin2);
                    composLink.Margins.Bottom = Convert.ToInt32(margin3);
                }
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                grdvwInvList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                link.Component = grdInvList;
                ps.ShowMarginsWarning = false;
                composLink.Links.Add(link);                
                // The preview is modal, so the wait cursor stays until the finally block runs
                // after the window closes.
                composLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while preview the report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Draws the title block in fixed rectangles stacked down the page: company name at y 0
        /// (navy, 14 bold), listing title at y 31, range at y 56 and print date at y 75.
        /// </summary>
        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick;
                // Each text brick is positioned in report units at the given rectangle; a string
                // longer than the width is limited to that rectangle.
                brick = e.Graph.DrawString(lblcompName.Text, System.Drawing.Color.Navy, new RectangleF(0, 0, 500, 30), BorderSide.None);
                brick.Font = new Font("Arial", 14, FontStyle.Bold);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                
                brick = e.Graph.DrawString(lblTranLising.Text, System.Drawing.Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                brick.Font = new Font("Arial", 10, FontStyle.Bold);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                brick = e.Graph.DrawString(lblRange.Text, System.Drawing.Color.Black, new RectangleF(0, 56, 300, 20), BorderSide.None);
                brick.Font = new Font("Arial", 8, FontStyle.Regular);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                brick = e.Graph.DrawString("Printed on :" + lblDate.Text, System.Drawing.Color.Black, new RectangleF(0, 75, 200, 20), BorderSide.None);
                brick.Font = new Font("Arial", 8, FontStyle.Regular);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Draws the company and VAT registration label texts at y 100, the company number at x 1
        /// in navy and the VAT number at x 850.
        /// </summary>
        private void link_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick;
                brick = e.Graph.DrawString(lblCompRegNo.Text, System.Drawing.Color.Navy, new RectangleF(1, 100, 300, 18), BorderSide.None);
                brick.Font = new Font("Arial", 8);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                brick = e.Graph.DrawString(lblVatRegNo.Text, System.Drawing.Color.Black, new RectangleF(850, 100, 150, 20), BorderSide.None);
                brick.Font = new Font("Arial", 8);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Called for every page of the composite link, so the company, title, range and date
        /// repeat at the top of each printed, previewed or emailed page. It uses black text
        /// throughout, with larger fonts than link_CreateReportHeaderArea.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick;
                // The rectangles stack with no gap: 0 to 30, then 31 to 56, then 56 to 76, with
                // the date starting at 75.
                brick = e.Graph.DrawString(lblcompName.Text, System.Drawing.Color.Black, new RectangleF(0, 0, 500, 30), BorderSide.None);
                brick.Font = new Font("Arial", 14, FontStyle.Bold);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                brick = e.Graph.DrawString(lblTranLising.Text, System.Drawing.Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                brick.Font = new Font("Arial", 12, FontStyle.Bold);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                brick = e.Graph.DrawString(lblRange.Text, System.Drawing.Color.Black, new RectangleF(0, 56, 300, 20), BorderSide.None);
                brick.Font = new Font("Arial", 10);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                brick = e.Graph.DrawString("Printed on :" + lblDate.Text, System.Drawing.Color.Black, new RectangleF(0, 75, 200, 20), BorderSide.None);
                brick.Font = new Font("Arial", 10);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Called for every page; it places the two registration texts side by side, the company
        /// number at x 1 and the VAT number at x 301, each 300 wide.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick;
                // The text is taken as it stands, whether or not loadGrid hid the label because
                // the number was empty.
                brick = e.Graph.DrawString(lblCompRegNo.Text, System.Drawing.Color.Black, new RectangleF(1, 1, 300, 20), BorderSide.None);
                brick.Font = new Font("Arial", 10);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                brick = e.Graph.DrawString(lblVatRegNo.Text, System.Drawing.Color.Black, new RectangleF(301, 1, 300, 20), BorderSide.None);
                brick.Font = new Font("Arial", 10);
                brick.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Closes the form when the pressed key matches the configured exit key.
        /// GlobalVeriables.Exit is parsed again on each key and compared with the whole keyData
        /// value, so modifiers must match too: if Exit holds "27", Escape (27) closes the form, but
        /// Shift+Escape (65563) does not.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled, so it goes no further once the form
                    // is closing.
                    return true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
            // Any other key, or a failed parse after its message, goes to the base handler as
            // usual.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Runs after the user confirms a file name in saveFileDialog1. It exports the bound data
        /// with a four-row header table through ExportDataToExcel and reports success or failure
        /// from its bool result.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objNLProp = new NLAccListProperties();
                string fname = saveFileDialog1.FileName;
                string header = "Stored Invoice List";
                DataView dv = new DataView();
                // Copies the DataView bound in loadGrid, so the export holds every column of the
                // table, including columns hidden in the grid, and no grid footer.
                DataTable dt = ((DataView)grdvwInvList.DataSource).ToTable();
                // Type 1 reports get the footer total as an extra last row, e.g. "Total :" under
                // NL Analysis and 14.75 under Total.
                if (rptTypeIndex == 1)
                {
                    DataRow dr = dt.NewRow();
                    dr["NL Analysis"] = "Total :";
                    dr["Total"] = grossTotal;
                    dt.Rows.Add(dr);
                }
                // One string column whose four rows, in order, are the company name from
                // GlobalVeriables, the listing title, the range text and "Date :" plus the date
                // label.
                DataTable dtPrintHeader = new DataTable();
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "Company Name";                                                       
                dtPrintHeader.Columns.Add(dc);
                for (int i = 0; i < 4; i++)
                {
                    DataRow dr = dtPrintHeader.NewRow();

                    switch (i)
                    {
                        case 0:
                            dr[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            dr[0] = lblTranLising.Text;
                            break;
                        case 2:
                            dr[0] = lblRange.Text;
                            break;
                        case 3:
                            dr[0] = "Date :" + lblDate.Text;
                            break;
                        default:
                            break;
                    }
                    dtPrintHeader.Rows.Add(dr);
                }
                // A false result means the export did not succeed and shows the same message used
                // for an exception.
                if (objGlobal.ExportDataToExcel(dtPrintHeader, dt, fname, header,false,null))
                {
                    XtraMessageBox.Show("Report exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Only opens the dialog; the export itself runs in saveFileDialog1_FileOk, which fires
        /// only when a file name is confirmed.
        /// </summary>
        private void barBtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                saveFileDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting the report.", GlobalVeriables.CompanyName);
            }
        }
        
        /// <summary>
        /// Opens the print settings editor for this report's module type and name. Print, preview
        /// and email re-read those settings each time, so changes apply on their next run.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions ObjP = new PrintCustomizationOptions();
                ObjP.ReportType = this.PrintReportType;
                ObjP.ReportName = this.ReportName;
                ObjP.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
