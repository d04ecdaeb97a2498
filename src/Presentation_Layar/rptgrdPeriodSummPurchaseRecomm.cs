/*
 * Shows a ready-made DataTable in a read-only grid, as either a period summary or a purchase
 * recommendation report, and adds layout save and open, Excel export, printing and print setup
 * around it. The caller sets isPeriodSumm, filterRange, dtGridList and, for the summary,
 * isGroupCurrency before the form loads. The Load handler binds the table, fills the header labels
 * and then calls setGridColumns, which styles columns by position or by field name depending on
 * the mode. Preview and Print both wrap the grid in a CompositeLink whose page header, and
 * optional footer, are drawn from those same labels. Margins and orientation come from the print
 * customization stored under the module type and window title, and layouts are stored as the
 * grid's serialized layout text.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Grid;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.IO;


namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdPeriodSummPurchaseRecomm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared helper used at load and at each print or preview to fetch print customization,
        /// and by the export handler to write the workbook.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();       

        /// <summary>
        /// Chooses the report mode: true gives the period summary columns and titles, false the
        /// purchase recommendation ones. It must be set before Load runs, because Load and
        /// setGridColumns branch on it.
        /// </summary>
        public bool isPeriodSumm;
        /// <summary>
        /// Shown as-is in lblRange, and from there it reaches the printed header and the third
        /// title row of the Excel export.
        /// </summary>
        public string filterRange = "";
        /// <summary>
        /// Data to display; Load binds its DefaultView, so it must be non-null and hold the columns
        /// setGridColumns expects for the chosen mode.
        /// </summary>
        public DataTable dtGridList;
        /// <summary>
        /// Read only in period summary mode, where it groups the grid by a column named "Currency",
        /// so that column must then exist in dtGridList.
        /// </summary>
        public bool isGroupCurrency;

        /// <summary>
        /// Id of the last layout picked in the Open dialog; getReportDesign writes it.
        /// </summary>
        private int openedRptId = 0;

        // for customized print setting settings and excel export
        public string PrintReportType;
        /// <summary>
        /// Set in Load to the window title, so print settings are stored per mode, under "Period
        /// Summary" or "Purchase Recommendation", together with PrintReportType.
        /// </summary>
        public string ReportName;
        /// <summary>
        /// Row 0 of table 0 holds the margins, orientation and footer flag; it is reloaded before
        /// each preview or print so edits made in Print Setting take effect.
        /// </summary>
        DataSet dsPrintSetting;

        public rptgrdPeriodSummPurchaseRecomm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the header labels, binds the grid and loads print settings. Any failure, including
        /// a null dtGridList or a column setGridColumns cannot find, ends in the generic load
        /// message, and the cursor is restored in finally.
        /// </summary>
        private void rptgrdPeriodSummPurchaseRecomm_Load(object sender, EventArgs e)
        {
            try
            {
                //Start
                this.Cursor = Cursors.WaitCursor;

                // The company name is fetched again and stored in the shared GlobalVeriables, and
                // the child report fields are cleared, before the labels and the error captions
                // use them.
                globalDataSet objOdleta = new globalDataSet();
                GlobalVeriables.CompanyName = objOdleta.getCompName(GlobalVeriables.CompanyId);
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                lblcompName.Text = GlobalVeriables.CompanyName;

                if (isPeriodSumm == true)
                {
                    // In period summary mode the window title and the report label share one
                    // string, which then also becomes ReportName.
                    Text = lblReportName.Text = "Period Summary";
                }
                else
                {
                    Text = "Purchase Recommendation";
                    lblReportName.Text = "Purchase Recommendation - Standard Report";
                }

                lblRange.Text = filterRange;
                // Uses the current culture's short date, so the printed and exported date follows
                // the machine settings.
                lblDate.Text = "Date :" + System.DateTime.Now.ToShortDateString();


                // An empty registration number hides the label rather than showing a bare caption;
                // the VAT number below follows the same rule.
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

                // Old columns are dropped so PopulateColumns rebuilds one grid column per column
                // of dtGridList, in table order; setGridColumns and the export both rely on that
                // order.
                grdvwPurchaseRecomm.Columns.Clear();

                // BeginUpdate and EndUpdate keep the grid from redrawing while the source and
                // columns are swapped.
                grdPurchaseRecomm.BeginUpdate();
                grdPurchaseRecomm.DataSource = dtGridList.DefaultView;
                grdPurchaseRecomm.MainView.PopulateColumns();
                grdPurchaseRecomm.EndUpdate();

                // Columns must exist before setGridColumns indexes them, and widths are set before
                // BestFitColumns, which may then resize them to fit content.
                setGridColumns();
                grdvwPurchaseRecomm.BestFitColumns();

                // print setting query 
                PrintReportType = GlobalVeriables.ModuleType;
                ReportName = this.Text;
                // Loaded once here; Preview and Print query the same key again before use.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                //End
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Styles the columns created in Load and makes the whole view read-only. In summary mode
        /// it works by position and needs at least three columns; in recommendation mode it looks
        /// up sixteen fixed field names. An exception is rethrown to Load's handler.
        /// </summary>
        private void setGridColumns()
        {
            try
            {
                grdvwPurchaseRecomm.Appearance.HeaderPanel.Font = new Font("Arial", (float)8.0, FontStyle.Bold);

                // Period summary: optional grouping by Currency, with every group expanded so rows
                // stay visible, then fixed widths for the first three columns.
                if (isPeriodSumm == true)
                {
                    if (isGroupCurrency == true)
                    {
                        grdvwPurchaseRecomm.Columns["Currency"].Group();
                        grdvwPurchaseRecomm.ExpandAllGroups();
                    }

                    grdvwPurchaseRecomm.Columns[0].Width = 200;
                    grdvwPurchaseRecomm.Columns[1].Width = 80;
                    grdvwPurchaseRecomm.Columns[2].Width = 100;

                    // AllowFocus false stops the cell focus frame landing on these columns;
                    // editing is turned off for the whole view further down.
                    grdvwPurchaseRecomm.Columns[0].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns[1].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns[2].OptionsColumn.AllowFocus = false;
                }
                else
                {
                    // A 60-pixel header row leaves room for the two-line captions below that use
                    // "\n".
                    grdvwPurchaseRecomm.ColumnPanelRowHeight = 60;

                    grdvwPurchaseRecomm.Columns["strDorrevikCode"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["strDorrevikDesc"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["strUOM"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["strSuppCode"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["intLeadTime"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["strWhCode"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["PhysicalStock"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["curQtyPRI"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["curQtyOnOrder"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["curAllocQty"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["curMinDorrevikQty"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["curStdWeeklyUsage"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["curPeriodDemand"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["curTotalDemand"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["ActionQty"].OptionsColumn.AllowFocus = false;
                    grdvwPurchaseRecomm.Columns["Comments"].OptionsColumn.AllowFocus = false;

                    grdvwPurchaseRecomm.Columns["strDorrevikCode"].Width = 100;
                    grdvwPurchaseRecomm.Columns["strDorrevikDesc"].Width = 150;
                    grdvwPurchaseRecomm.Columns["strUOM"].Width = 80;
                    grdvwPurchaseRecomm.Columns["strSuppCode"].Width = 80;
                    grdvwPurchaseRecomm.Columns["intLeadTime"].Width = 60;
                    grdvwPurchaseRecomm.Columns["strWhCode"].Width = 80;
                    grdvwPurchaseRecomm.Columns["PhysicalStock"].Width = 80;
                    grdvwPurchaseRecomm.Columns["curQtyPRI"].Width = 80;
                    grdvwPurchaseRecomm.Columns["curQtyOnOrder"].Width = 80;
                    grdvwPurchaseRecomm.Columns["curAllocQty"].Width = 80;
                    grdvwPurchaseRecomm.Columns["curMinDorrevikQty"].Width = 80;
                    grdvwPurchaseRecomm.Columns["curStdWeeklyUsage"].Width = 80;
                    grdvwPurchaseRecomm.Columns["curPeriodDemand"].Width = 80;
                    grdvwPurchaseRecomm.Columns["curTotalDemand"].Width = 80;
                    grdvwPurchaseRecomm.Columns["ActionQty"].Width = 80;
                    grdvwPurchaseRecomm.Columns["Comments"].Width = 80;

                    // Captions feed the Excel export too: the export renames each table column to
                    // its grid caption, falling back to the field name when the caption is empty.
                    grdvwPurchaseRecomm.Columns["strDorrevikCode"].Caption = "Product Code";
                    grdvwPurchaseRecomm.Columns["strDorrevikDesc"].Caption = "Description";
                    grdvwPurchaseRecomm.Columns["strUOM"].Caption = "Unit";
                    grdvwPurchaseRecomm.Columns["strSuppCode"].Caption = "Supplier";
                    grdvwPurchaseRecomm.Columns["intLeadTime"].Caption = "Lead \nTime";
                    grdvwPurchaseRecomm.Columns["strWhCode"].Caption = "Warehouse";
                    grdvwPurchaseRecomm.Columns["PhysicalStock"].Caption = "Physical\nStock";
                    grdvwPurchaseRecomm.Columns["curQtyPRI"].Caption = "WIP";
                    grdvwPurchaseRecomm.Columns["curQtyOnOrder"].Caption = "Quantity \non order";
                    grdvwPurchaseRecomm.Columns["curAllocQty"].Caption = "Quantuty \nallocated";
                    grdvwPurchaseRecomm.Columns["curMinDorrevikQty"].Caption = "Minimum \nStock";
                    grdvwPurchaseRecomm.Columns["curStdWeeklyUsage"].Caption = "Std.Weekly\nUsage";
                    grdvwPurchaseRecomm.Columns["curPeriodDemand"].Caption = "Period\nDemand";
                    grdvwPurchaseRecomm.Columns["curTotalDemand"].Caption = "Total\nDemand";
                    grdvwPurchaseRecomm.Columns["ActionQty"].Caption = "Action\nQuantity";
                    grdvwPurchaseRecomm.Columns["Comments"].Caption = "Comment";
                }

                // Applies in both modes, so no cell can be edited whatever the column options are.
                grdvwPurchaseRecomm.OptionsBehavior.Editable = false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the options form, passing it the current mode through isPeriodSummRpt, and closes
        /// and disposes this report form.
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Start
                this.Cursor = Cursors.WaitCursor;

                rptPeriodSummANDPurchaseRecommOptions ObjPeriodSummANDPurchaseRecommOptions = new rptPeriodSummANDPurchaseRecommOptions();
                this.Close();
                this.Dispose();
                
                ObjPeriodSummANDPurchaseRecommOptions.isPeriodSummRpt = isPeriodSumm;

                ObjPeriodSummANDPurchaseRecommOptions.Activate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                //End
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the grid's column chooser, where columns can be hidden or shown; hidden columns
        /// are left out of the Excel export.
        /// </summary>
        private void barbtnCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Start
                this.Cursor = Cursors.WaitCursor;

                grdvwPurchaseRecomm.ShowCustomization();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading custom column list.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                //End
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Only shows the dialog; the export itself runs in saveFileDialog1_FileOk, which fires
        /// when the user confirms a file name.
        /// </summary>
        private void barBtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                //Start
                this.Cursor = Cursors.WaitCursor;

                saveFileDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading exporting report.", GlobalVeriables.CompanyName);
                return;
            }
            finally
            {
                //End
                this.Cursor = Cursors.Default; 
            }
        }

        /// <summary>
        /// Saves the grid layout as text under a name chosen in SaveDialogForm, replacing an
        /// existing layout of that name after a Yes, or inserting a new one. When the default flag
        /// is set, every other listed layout has its default flag set to 0.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Cursor.Current = Cursors.WaitCursor;

                //get the ms 
                Stream stream = new MemoryStream();
                grdvwPurchaseRecomm.SaveLayoutToStream(stream);

                //get a streamreader
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                StreamReader reader = new StreamReader(stream);
                string text = reader.ReadToEnd();

                //get the existing layouts
                ReportLayoutsQueries objrptlayoutsqueries = new ReportLayoutsQueries();
                int existingrptLayoutid = 0;
                string rptname = string.Empty;
                SaveDialogForm theDialog = new SaveDialogForm();

                // Called with an empty name, and the result is the list handed to the save dialog
                // and later walked to reset default flags. It is read before any insert, so a
                // newly inserted layout is never in it.
                DataTable dtLayoutlist = objrptlayoutsqueries.getReportlayoutsList(rptname);
                theDialog.dtRptLayoutList = dtLayoutlist;
                theDialog.ShowDialog();

                rptname = theDialog.rptName;

                // An empty name from the dialog means nothing is saved.
                if (rptname != "")
                {
                    // Looks for a layout stored under the chosen name; only the first matching
                    // row's Id is used if several come back.
                    DataTable existingLayoutDtable = objrptlayoutsqueries.getReportlayoutsList(rptname);

                    if (existingLayoutDtable != null && existingLayoutDtable.Rows.Count > 0)
                    {
                        // Defaults to No, so pressing Enter keeps the stored layout unchanged.
                        DialogResult result = XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                        if (result == DialogResult.Yes)
                        {
                            existingrptLayoutid = Convert.ToInt32(existingLayoutDtable.Rows[0]["Id"]);
                            // Convert.ToInt32 of the bool gives 1 or 0 for the default flag
                            // column.
                            objrptlayoutsqueries.UpdateLayout(existingrptLayoutid, Convert.ToInt32(theDialog.isDefaultFlag), text);

                            if (theDialog.isDefaultFlag == true)
                            {
                                int defaultflag = 0;

                                // Walks the earlier list: the replaced layout gets flag 1 and
                                // every other one 0, passing an empty layout string with each
                                // call. Example: with Ids 4, 7 and 9 and Id 7 replaced, the calls
                                // are (4,0), (7,1), (9,0).
                                foreach (DataRow dr in dtLayoutlist.Rows)
                                {
                                    if (Convert.ToInt32(dr["Id"]) == existingrptLayoutid)
                                    {
                                        defaultflag = 1;
                                    }
                                    else
                                    {
                                        defaultflag = 0;
                                    }

                                    objrptlayoutsqueries.UpdateLayout(Convert.ToInt32(dr["Id"]), defaultflag, string.Empty);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A new name is inserted with the current layout text and the dialog's
                        // default flag.
                        objrptlayoutsqueries.InsertNewLayout(rptname, text, Convert.ToInt32(theDialog.isDefaultFlag));

                        // Because dtLayoutlist was read before the insert, clearing every listed
                        // flag leaves the new layout as the only one flagged default.
                        if (theDialog.isDefaultFlag == true && dtLayoutlist != null && dtLayoutlist.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtLayoutlist.Rows)
                            {
                                objrptlayoutsqueries.UpdateLayout(Convert.ToInt32(dr["Id"]), 0, string.Empty);
                            }
                        }
                    }

                    theDialog.isDefaultFlag = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Delegates to getReportDesign; any exception it rethrows ends here as the open-layout
        /// message.
        /// </summary>
        private void barBrnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                getReportDesign();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a one-page-setup preview: the grid goes into a PrintableComponentLink, which is
        /// added to a CompositeLink that draws the page header. Stored print settings, when
        /// present, override the 20-unit margins and portrait default.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DevExpress.XtraPrinting.PrintingSystem printingSys = new DevExpress.XtraPrinting.PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(printingSys);

                CompositeLink compositeLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                compositeLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                compositeLink.Margins.Top = 20;
                compositeLink.Margins.Bottom = 20;
                compositeLink.Margins.Left = 20;
                compositeLink.Margins.Right = 20;
                compositeLink.Landscape = false;

                // customized print setting settings
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                // Settings are used only when a row exists for this report type and name;
                // otherwise the defaults set above stay.
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 before being assigned to Margins, which
                    // System.Drawing.Printing measures in hundredths of an inch; a stored 0.5
                    // becomes 50.
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                    bool fIsShowVatRegnNo = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                    // Orientation 0 selects landscape; any other value gives portrait.
                    if (orientation == 0)
                        compositeLink.Landscape = true;
                    else
                        compositeLink.Landscape = false;

                    compositeLink.Margins.Left = Convert.ToInt32(leftMargin);
                    compositeLink.Margins.Right = Convert.ToInt32(rightMargin);
                    compositeLink.Margins.Top = Convert.ToInt32(topMargin);
                    compositeLink.Margins.Bottom = Convert.ToInt32(bottomMargin);

                    // The registration footer is attached only when the stored flag asks for it,
                    // so with no stored settings no footer is printed.
                    if (fIsShowVatRegnNo)
                    {
                        compositeLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    }
                }

                compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                // Lets printed column headers wrap onto several lines, matching the tall header
                // row used on screen.
                grdvwPurchaseRecomm.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                link.Component = grdPurchaseRecomm;
                printingSys.ShowMarginsWarning = false;

                compositeLink.Links.Add(link);

                compositeLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same page setup as Preview, but it first asks SelectPrinter for a target and prints
        /// straight to it. Nothing is printed if the dialog does not set fIsPrint; an empty printer
        /// name shows "Select Printer." instead of printing.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                SelectPrinter theDialog = new SelectPrinter();

                theDialog.ShowDialog();

                if (theDialog.fIsPrint)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    string printername = theDialog.PrinterName;

                    DevExpress.XtraPrinting.PrintingSystem printingSys = new DevExpress.XtraPrinting.PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink(printingSys);

                    CompositeLink compositeLink = new CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                    compositeLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                    compositeLink.Margins.Top = 20;
                    compositeLink.Margins.Bottom = 20;
                    compositeLink.Margins.Left = 20;
                    compositeLink.Margins.Right = 20;
                    compositeLink.Landscape = false;
                    compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    // customized print setting settings
                    dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                    // Reloaded here as in Preview, so settings saved through Print Setting since
                    // Load apply to this print.
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                        int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                        bool fIsShowVatRegnNo = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                        if (orientation == 0)
                            compositeLink.Landscape = true;
                        else
                            compositeLink.Landscape = false;

                        compositeLink.Margins.Left = Convert.ToInt32(leftMargin);
                        compositeLink.Margins.Right = Convert.ToInt32(rightMargin);
                        compositeLink.Margins.Top = Convert.ToInt32(topMargin);
                        compositeLink.Margins.Bottom = Convert.ToInt32(bottomMargin);

                        if (fIsShowVatRegnNo)
                        {
                            compositeLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                        }
                    }

                    grdvwPurchaseRecomm.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                    link.Component = grdPurchaseRecomm;
                    printingSys.ShowMarginsWarning = false;

                    compositeLink.Links.Add(link);

                    // Print(name) sends the job to the named printer without showing a dialog.
                    if (printername != "")
                    {
                        compositeLink.Print(printername);
                    }
                    else
                    {
                        XtraMessageBox.Show("Select Printer.", GlobalVeriables.CompanyName);
                    }                    
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and disposes the form; ProcessCmdKey does the same when the configured exit key
        /// is pressed.
        /// </summary>
        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form." , GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Exports the grid to the chosen file. It copies the bound DataView to a new table,
        /// renames columns to their grid captions, drops columns hidden in the grid, and passes a
        /// title table plus the data to ExportDataToExcel. Its true or false result picks the
        /// message shown.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                NLAccListProperties objNLAccListProp = new NLAccListProperties();

                string path = saveFileDialog1.FileName;
                string sheetName = "Ageing(Summary)";

                DataView gridDV = new DataView();
                // The view's DataSource is the DefaultView bound in Load; ToTable copies it, so
                // renaming and removing columns does not touch dtGridList.
                gridDV = (DataView)grdvwPurchaseRecomm.DataSource;
                DataTable SheetToexport = gridDV.ToTable();

                DataTable TitleTable = new DataTable();//Table Data Objects
                string colString = "";
                // Pairs grid column iCol with table column iCol by position, which matches because
                // PopulateColumns created the grid columns in table order. Names of hidden columns
                // are gathered, each followed by a comma.
                for (int iCol = 0; iCol < grdvwPurchaseRecomm.Columns.Count; iCol++)
                {
                    SheetToexport.Columns[iCol].ColumnName = grdvwPurchaseRecomm.Columns[iCol].Caption == "" ? grdvwPurchaseRecomm.Columns[iCol].FieldName : grdvwPurchaseRecomm.Columns[iCol].Caption;
                    if (grdvwPurchaseRecomm.Columns[iCol].Visible == false)
                    {
                        colString = colString + SheetToexport.Columns[iCol].ColumnName + ",";
                    }
                }
                SheetToexport.AcceptChanges();
                // Takes one name up to the next comma, removes that column, then drops the name
                // and its comma. Example: "WIP,Comment," removes WIP, leaves "Comment,", removes
                // Comment, leaves "" and the loop stops.
                while (colString != "")
                {
                    int nextIndex = colString.IndexOf(',');
                    string colName = colString.Substring(0, colString.IndexOf(','));

                    SheetToexport.Columns.Remove(colName);

                    colString = colString.Substring(colString.IndexOf(',') + 1);
                }
                SheetToexport.AcceptChanges();

                // The title table has one string column; its rows are the lines written above the
                // data.
                DataColumn column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Company Name";
                TitleTable.Columns.Add(column);

                // Five rows are added, but only indexes 0 to 3 match a case; row 4 matches none
                // and is added with its value unset.
                for (int rCount = 0; rCount < 5; rCount++)
                {
                    DataRow TitleRow = TitleTable.NewRow();

                    switch (rCount)
                    {
                        case 0:
                            TitleRow[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            TitleRow[0] = lblReportName.Text;
                            break;
                        case 2:
                            TitleRow[0] = lblRange.Text;
                            break;
                        case 3:
                            TitleRow[0] = lblDate.Text;
                            break;
                    }

                    TitleTable.Rows.Add(TitleRow);
                }

                // Passed as false, together with a null last argument, to ExportDataToExcel.
                bool isNum = false;

                if (objGlobal.ExportDataToExcel(TitleTable, SheetToexport, path, sheetName, isNum, null))
                {
                    XtraMessageBox.Show("Repot exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Draws the company name, report name, range and date as stacked text bricks at y 0, 31,
        /// 56 and 81, taking the label texts Load filled in. Preview and Print both hook it to the
        /// composite link's inner page header.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick companyBrick = e.Graph.DrawString(lblcompName.Text, Color.Black, new RectangleF(0, 0, 500, 30), BorderSide.None);
                companyBrick.Font = new Font("Arial", 14, System.Drawing.FontStyle.Bold);
                companyBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick reportNameBrick = e.Graph.DrawString(lblReportName.Text, Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                reportNameBrick.Font = new Font("Arial", 10, System.Drawing.FontStyle.Bold);
                reportNameBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick rangeBrick = e.Graph.DrawString(lblRange.Text, Color.Black, new RectangleF(0, 56, 300, 20), BorderSide.None);
                rangeBrick.Font = new Font("Arial", 8, FontStyle.Regular);
                rangeBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick dateBrick = e.Graph.DrawString(lblDate.Text, Color.Black, new RectangleF(0, 81, 300, 20), BorderSide.None);
                dateBrick.Font = new Font("Arial", 8, FontStyle.Regular);
                dateBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Draws the company registration text at the left and the VAT text at x 550 from the
        /// footer labels' Text. Preview and Print attach it only when the stored fIsShowVatRegnNo
        /// flag is true.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick CompRegNoBrick = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1, 1, 300, 20), BorderSide.None);
                CompRegNoBrick.Font = new Font("Arial", 10f);
                CompRegNoBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick VatRegNoBrick = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(550, 1, 200, 20), BorderSide.None);
                VatRegNoBrick.Font = new Font("Arial", 10f);
                VatRegNoBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists stored layouts, lets the user pick one in OpenDialogForm and restores it onto the
        /// grid. With no stored layouts nothing is shown; if the dialog returns without a selection
        /// the grid is left unchanged. Exceptions go up to the Open button's handler.
        /// </summary>
        private void getReportDesign()
        {
            try
            {
                int rptid = 0;
                string rptname = string.Empty;
                ReportLayoutsQueries objrptlayoutsqueries = new ReportLayoutsQueries();

                // An empty name is passed here, as in the save handler, to get the list the dialog
                // offers.
                DataTable dtLayoutlist = objrptlayoutsqueries.getReportlayoutsList(rptname);

                if (dtLayoutlist != null && dtLayoutlist.Rows.Count > 0)
                {
                    OpenDialogForm theDialog = new OpenDialogForm();
                    theDialog.dtLayoutList = dtLayoutlist;
                    theDialog.ShowDialog();

                    if (theDialog.isItemSelected == true)
                    {
                        rptid = theDialog.rptid;
                        openedRptId = rptid;

                        string report = objrptlayoutsqueries.getReportBytes(rptid);

                        // Stored text is turned into bytes with UTF-8, as it was read, before
                        // RestoreLayoutFromStream.
                        using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(report)))
                        {
                            grdvwPurchaseRecomm.RestoreLayoutFromStream(stream);
                        }
                    }

                    // isItemSelected is reset once the dialog has been handled.
                    theDialog.isItemSelected = false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Treats the key whose integer code is stored as text in GlobalVeriables.Exit as a close
        /// shortcut, returning true so the key goes no further. A value that fails to parse throws,
        /// shows the error message, and the key then goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();

                    return true;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        // this event is to set print customization
        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens PrintCustomizationOptions for the same type and name that Preview and Print
            // read, so settings saved there apply on the next preview or print.
            try
            {
                PrintCustomizationOptions PrintSettingsForm = new PrintCustomizationOptions();
                PrintSettingsForm.ReportType = PrintReportType;
                PrintSettingsForm.ReportName = ReportName;
                PrintSettingsForm.IsShowCheckEdit = true;

                PrintSettingsForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }
    }
}
