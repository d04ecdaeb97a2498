/*
 * Shows a caller-supplied table of selected payments in a DevExpress grid, under a header of
 * company name, report title and print date. It lets the user save, reopen and set default named
 * grid layouts, print, preview, email as PDF and export to Excel. Load fills the labels and binds
 * the grid through loadReport, which sets fixed column widths and then applies the stored default
 * layout. The print, preview and email handlers each build a composite link around the grid and
 * reread margin and orientation settings keyed by PrintReportType and ReportName. Three grid event
 * handlers draw rows whose Name or Account contains "TOTAL :" bold, blue and underlined.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraPrintingLinks;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptAmendPaytList : DevExpress.XtraEditors.XtraForm
    {
        #region "Declaration"
        /// <summary>
        /// The form's private copy of the payments. Only the DataTable constructor sets it, and
        /// loadReport binds its DefaultView, so the form must be built with that constructor before
        /// Load runs.
        /// </summary>
        DataTable dtPaymentList;
        /// <summary>
        /// Numeric editor built in Load. grdvwInvPaytList_CustomRowCellEdit hands it to the three
        /// money columns, so it must exist before the grid first asks for an editor.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Id of the layout last picked in the Open dialog, set by getReportDesign.
        /// </summary>
        int openedRptId;
        /// <summary>
        /// Set in Load from the global module type. Together with ReportName it is the key for
        /// getPrintCustomization, and both are passed to the Print Setting dialog, so the dialog
        /// and the printers read the same stored row.
        /// </summary>
        public string PrintReportType;
        /// <summary>
        /// Set in Load to the title in lblRptType. It is the second key for print customisation, so
        /// changing that title changes which saved print settings are found.
        /// </summary>
        public string ReportName;
        /// <summary>
        /// Margins and orientation. Each print, preview and email handler fetches this again before
        /// building its page, so a change saved through Print Setting applies to the next output
        /// without reopening the form.
        /// </summary>
        System.Data.DataSet dsPrintSetting;
        /// <summary>
        /// Fixed en-GB culture for the money mask. Amounts therefore use a point for decimals and
        /// commas for thousands, whatever the machine's own culture is.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");
        globalDataSet objGlobal = new globalDataSet();
        public rptAmendPaytList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The table is copied, so grid binding, sorting and repeated reloads here work on the
        /// form's own rows and not on the caller's table.
        /// </summary>
        public rptAmendPaytList(DataTable dtSelectedPaytList)
        {
            InitializeComponent();
            this.dtPaymentList = dtSelectedPaytList.Copy();
        }
        #endregion
        #region "Main_menu_method"

        private void barBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PaymentFilterForm objFilter = new PaymentFilterForm();
                this.Close();
                this.Dispose();
                objFilter.Activate();
            }
            catch (Exception ex)
            {

                XtraMessageBox.Show("An error occurred while loading filter form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Clears two shared report globals and fixes the border style. It builds the money editor
        /// before loadReport binds the grid, then sets the print customisation keys and loads their
        /// settings. Any failure, including one rethrown from loadReport, ends in a single message
        /// box, and the cursor is always reset in finally.
        /// </summary>
        private void rptAmendPaytList_Load(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                ZalmeNia.DataAccess.GlobalVeriables.ChildReportName = "";
                ZalmeNia.DataAccess.GlobalVeriables.ReportPart = "";

                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                lblRptType.Text = "Selected Payment Analysis";
                // Created before loadReport binds the grid, so CustomRowCellEdit never hands a
                // null editor to a money cell.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
                // With n2 and UseMaskAsDisplayFormat, the mask also formats display. A value of
                // 1234.5 shows as 1,234.50 and 12 shows as 12.00.
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                loadReport();

                // The keys are set only after loadReport has filled lblRptType. ReportName is
                // therefore the fixed title written just above.
                PrintReportType = ZalmeNia.DataAccess.GlobalVeriables.ModuleType;
                ReportName = lblRptType.Text;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the header labels from the module's settings and the global registration numbers.
        /// It then rebinds the grid to dtPaymentList, applies the setGrid widths, and finally
        /// applies the stored default layout. Errors are rethrown to the caller.
        /// barBtnPrint_ItemClick calls this again before printing, so a printout always starts from
        /// a freshly bound grid with the default layout.
        /// </summary>
        private void loadReport()
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                POPProperties POP = new POPProperties();
                StockProperties SL = new StockProperties();
                SalesInvoiceEntry SI = new SalesInvoiceEntry();
                ReportLayoutsQueries rptLayouts = new ReportLayoutsQueries();
                DataSet dsCompInfo = new DataSet();

                // Only module types PL and SL load settings. Any other value leaves dsCompInfo as
                // an empty DataSet, so Tables[0] below throws and the caller shows its load error.
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    dsCompInfo = POP.getPLSettings();
                }
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    dsCompInfo = SL.getSLSettings();
                }

                // The first settings row supplies the company name that the on-screen header and
                // the printed page header both show.
                lblCompName.Text = dsCompInfo.Tables[0].Rows[0]["strStatCompName"].ToString().Trim();
                // lblDate is overwritten with the date alone, replacing its designer caption. The
                // page header adds its own "Printed on :" prefix.
                lblDate.Text = DateTime.Now.ToShortDateString();

                // Both registration labels stay hidden on the form. Their Text is what
                // composLink_CreateInnerPageFooterArea draws in the emailed PDF's footer.
                if (GlobalVeriables.CompRegNo != "")
                    lblCompRegNo.Text = "Company Reg. No.: " + GlobalVeriables.CompRegNo;
                else
                    lblCompRegNo.Visible = false;

                if (GlobalVeriables.VATRegNo != "")
                    lblVatRegNo.Text = "VAT Reg. No.: " + GlobalVeriables.VATRegNo;
                else
                    lblVatRegNo.Visible = false;

                string sDateRange = "";
                // Columns are cleared before PopulateColumns creates one column per table column.
                // A repeated loadReport therefore rebuilds the column set from the table instead
                // of keeping columns from an earlier binding or layout.
                grdvwInvPaytList.Columns.Clear();
                // BeginUpdate and EndUpdate bracket the rebinding, so the grid refreshes once
                // after its columns are populated rather than after each change.
                grdInvPaytList.BeginUpdate();
                grdInvPaytList.DataSource = dtPaymentList.DefaultView;

                grdInvPaytList.MainView.PopulateColumns();
                grdInvPaytList.EndUpdate();

                // setGrid looks up twelve columns by field name. dtPaymentList must therefore
                // contain Account, Name, Payment Method, Invoice Date, Type, Reference, Due Date,
                // Description, Currency, Amount Due, Settlement Discount and Payment Amount, or
                // setting a width fails.
                setGrid();
                string sLayoutBytes = "";
                // The default layout is applied after setGrid, so its stored widths and column
                // order override setGrid's. A null or empty string means there is no default, and
                // setGrid's settings remain.
                sLayoutBytes = rptLayouts.getDefaultLayout();
                if (sLayoutBytes != null && sLayoutBytes != "")
                {
                    // Layouts are stored as text. Encoding with UTF-8 here matches the
                    // StreamReader, which reads UTF-8 by default, that turned the saved stream
                    // into text in barBtnSave_ItemClick.
                    using (System.IO.MemoryStream strAmend = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(sLayoutBytes)))
                    {
                        grdvwInvPaytList.RestoreLayoutFromStream(strAmend);
                    }
                }
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void setGrid(decimal TotalByChq, decimal TotalByBACS)
        {
            try
            {
                grdvwInvPaytList.Columns["Account"].Group();
                grdvwInvPaytList.Columns["Invoice Date"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                grdvwInvPaytList.OptionsBehavior.Editable = false;
                grdvwInvPaytList.OptionsView.ShowFooter = true;
                grdvwInvPaytList.FooterPanelHeight = 30;
                grdvwInvPaytList.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);
                grdvwInvPaytList.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                grdvwInvPaytList.OptionsPrint.AutoWidth = true;

                grdvwInvPaytList.ExpandAllGroups();
                grdvwInvPaytList.GroupSummary.Clear();
                GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                item2 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payment Amount", grdvwInvPaytList.Columns["Payment Amount"], "{0:0.00}");
                grdvwInvPaytList.GroupSummary.Add(item2);
                grdvwInvPaytList.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

                GridGroupSummaryItem item3 = new GridGroupSummaryItem();
                item3 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount Due", grdvwInvPaytList.Columns["Amount Due"], "{0:0.00}");
                grdvwInvPaytList.GroupSummary.Add(item3);
                grdvwInvPaytList.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

                GridGroupSummaryItem item4 = new GridGroupSummaryItem();
                item4 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Settlement Discount", grdvwInvPaytList.Columns["Settlement Discount"], "{0:0.00}");
                grdvwInvPaytList.GroupSummary.Add(item4);
                grdvwInvPaytList.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;

                GridGroupSummaryItem item5 = new GridGroupSummaryItem();
                item5 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Payment Method", grdvwInvPaytList.Columns["Payment Method"], "Sub Total : ({0:0})");
                item5.ShowInGroupColumnFooter = grdvwInvPaytList.Columns["Payment Method"];
                grdvwInvPaytList.GroupSummary.Add(item5);

                grdvwInvPaytList.Columns["Payment Method"].Width = 120;
                grdvwInvPaytList.Columns["Invoice Date"].Width = 120;
                grdvwInvPaytList.Columns["Type"].Width = 60;
                grdvwInvPaytList.Columns["Reference"].Width = 80;
                grdvwInvPaytList.Columns["Due Date"].Width = 80;
                grdvwInvPaytList.Columns["Description"].Width = 100;
                grdvwInvPaytList.Columns["Currency"].Width = 60;
                grdvwInvPaytList.Columns["Amount Due"].Width = 100;
                grdvwInvPaytList.Columns["Settlement Discount"].Width = 80;
                grdvwInvPaytList.Columns["Payment Amount"].Width = 100;

                grdvwInvPaytList.Columns["Payment Method"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Type"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Reference"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Description"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Invoice Date"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Due Date"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Currency"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Amount Due"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Settlement Discount"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Payment Amount"].OptionsColumn.AllowFocus = false;

                GridColumnSummaryItem item6 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount Due", "{0:0.00}");
                GridColumnSummaryItem item7 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Settlement Discount", "{0:0.00}");
                GridColumnSummaryItem item8 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payment Amount", "{0:0.00}");
                GridColumnSummaryItem item9 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Description", "Totals :");
                GridColumnSummaryItem item10 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payment Method", "Total paid by cheque :");
                GridColumnSummaryItem item12 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payment Method", "Total paid by Bacs :");
                GridColumnSummaryItem item11 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Invoice Date", TotalByChq.ToString().Trim());
                GridColumnSummaryItem item13 = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Invoice Date", TotalByBACS.ToString().Trim());

                grdvwInvPaytList.Columns["Amount Due"].Summary.Clear();
                grdvwInvPaytList.Columns["Settlement Discount"].Summary.Clear();
                grdvwInvPaytList.Columns["Payment Amount"].Summary.Clear();
                grdvwInvPaytList.Columns["Payment Method"].Summary.Clear();
                grdvwInvPaytList.Columns["Invoice Date"].Summary.Clear();
                grdvwInvPaytList.Columns["Description"].Summary.Clear();

                grdvwInvPaytList.Columns["Amount Due"].Summary.Add(item6);
                grdvwInvPaytList.Columns["Settlement Discount"].Summary.Add(item7);
                grdvwInvPaytList.Columns["Payment Amount"].Summary.Add(item8);
                grdvwInvPaytList.Columns["Description"].Summary.Add(item9);
                grdvwInvPaytList.Columns["Payment Method"].Summary.Add(item10);
                grdvwInvPaytList.Columns["Payment Method"].Summary.Add(item12);
                grdvwInvPaytList.Columns["Invoice Date"].Summary.Add(item11);
                grdvwInvPaytList.Columns["Invoice Date"].Summary.Add(item13);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Makes the grid read-only with no vertical or horizontal lines and gives each of the
        /// twelve columns a fixed width. It then turns off focus on every column, so no cell can be
        /// selected. Columns are found by the field names PopulateColumns took from the DataTable,
        /// and an exception is passed back to loadReport.
        /// </summary>
        private void setGrid()
        {
            try
            {
                
                grdvwInvPaytList.OptionsBehavior.Editable = false;
                grdvwInvPaytList.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                grdvwInvPaytList.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

                grdvwInvPaytList.Columns["Account"].Width = 90;
                grdvwInvPaytList.Columns["Name"].Width = 200;
                grdvwInvPaytList.Columns["Payment Method"].Width = 120;
                grdvwInvPaytList.Columns["Invoice Date"].Width = 80;
                grdvwInvPaytList.Columns["Type"].Width = 60;
                grdvwInvPaytList.Columns["Reference"].Width = 80;
                grdvwInvPaytList.Columns["Due Date"].Width = 80;
                grdvwInvPaytList.Columns["Description"].Width = 150;
                grdvwInvPaytList.Columns["Currency"].Width = 60;
                grdvwInvPaytList.Columns["Amount Due"].Width = 100;
                grdvwInvPaytList.Columns["Settlement Discount"].Width = 80;
                grdvwInvPaytList.Columns["Payment Amount"].Width = 100;

                grdvwInvPaytList.Columns["Account"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Name"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Payment Method"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Type"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Reference"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Description"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Invoice Date"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Due Date"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Currency"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Amount Due"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Settlement Discount"].OptionsColumn.AllowFocus = false;
                grdvwInvPaytList.Columns["Payment Amount"].OptionsColumn.AllowFocus = false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Opens the grid's column chooser. Changes made there last only until
        /// barBtnPrint_ItemClick reloads the grid, unless they are saved as the default layout
        /// first.
        /// </summary>
        private void barbtnCustom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                grdvwInvPaytList.ShowCustomization();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while customising report columns.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Turns the current grid layout into text, asks for a name in SaveDialogForm, and either
        /// replaces the stored layout of that name or inserts a new one. When the dialog's default
        /// flag is set, the other listed layouts are updated to flag 0. Any failure shows one
        /// message, and the cursor is reset in finally.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                System.IO.Stream str = new System.IO.MemoryStream();
                grdvwInvPaytList.SaveLayoutToStream(str);
                // The stream must be rewound after SaveLayoutToStream. Otherwise the reader starts
                // at the end and returns an empty string, and an empty layout would be stored.
                str.Seek(0, System.IO.SeekOrigin.Begin);
                string layoutBytes = new System.IO.StreamReader(str).ReadToEnd();
                ReportLayoutsQueries rptLayouts = new ReportLayoutsQueries();

                SaveDialogForm obj = new SaveDialogForm();
                // The full list is fetched before any insert. A layout created below is therefore
                // not in this list and keeps the default flag it was inserted with.
                DataTable dtReportLayoutList = rptLayouts.getReportlayoutsList(string.Empty);
                obj.dtRptLayoutList = dtReportLayoutList;
                obj.ShowDialog();

                string sReportName = obj.rptName;
                // An empty name from the dialog means the user gave none, and nothing is stored.
                if (sReportName != "")
                {
                    DataTable dtList = rptLayouts.getReportlayoutsList(sReportName);

                    if (dtList != null && dtList.Rows.Count > 0)
                    {
                        // The default button is No, so pressing Enter keeps the stored layout.
                        if (XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?",
                     ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Only the first row returned for the name is replaced.
                            int Id = Convert.ToInt32(dtList.Rows[0]["Id"]);
                            rptLayouts.UpdateLayout(Id, Convert.ToInt32(obj.isDefaultFlag), layoutBytes);
                            if (obj.isDefaultFlag)
                            {
                                int res = 0;
                                // Walks every listed layout, passing flag 1 for the replaced Id
                                // and 0 for each other, with string.Empty as the layout text. Only
                                // the replaced layout is left flagged default.
                                foreach (DataRow itm in dtReportLayoutList.Rows)
                                {
                                    if (Convert.ToInt32(itm["Id"]) == Id)
                                        res = 1;
                                    else
                                        res = 0;
                                    rptLayouts.UpdateLayout(Convert.ToInt32(itm["Id"]), res, string.Empty);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Example: layouts 3 and 7 are listed and the default box is ticked. The
                        // new layout is inserted with flag 1, then 3 and 7 are each updated to 0.
                        // If the box is not ticked, the new layout goes in with 0 and the others
                        // are not touched.
                        rptLayouts.InsertNewLayout(sReportName, layoutBytes, Convert.ToInt32(obj.isDefaultFlag));
                        if (obj.isDefaultFlag && dtReportLayoutList != null && dtReportLayoutList.Rows.Count > 0)
                        {
                            foreach (DataRow itm in dtReportLayoutList.Rows)
                            {
                                rptLayouts.UpdateLayout(Convert.ToInt32(itm["Id"]), 0, string.Empty);
                            }
                        }
                    }
                    obj.isDefaultFlag = false;
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Opens a stored layout through getReportDesign. Its exceptions are caught here and shown
        /// as one message.
        /// </summary>
        private void barBrnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                getReportDesign();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report layout.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Lists all stored layouts and, when at least one exists, lets the user pick one in
        /// OpenDialogForm. The chosen layout's text is fetched by id and restored onto the grid.
        /// With no stored layouts, no dialog appears and the grid is unchanged. Exceptions go up to
        /// barBrnOpen_ItemClick.
        /// </summary>
        private void getReportDesign()
        {
            try
            {
                int rpt = 0;
                string layoutBytes = string.Empty;
                ReportLayoutsQueries rptLayouts = new ReportLayoutsQueries();
                DataTable dtLayoutList = rptLayouts.getReportlayoutsList(string.Empty);

                if (dtLayoutList != null && dtLayoutList.Rows.Count > 0)
                {
                    OpenDialogForm obj = new OpenDialogForm();
                    obj.dtLayoutList = dtLayoutList;
                    obj.ShowDialog();
                    // Only a confirmed pick is applied. If the dialog is cancelled, the grid keeps
                    // its current layout.
                    if (obj.isItemSelected == true)
                    {
                        rpt = obj.rptid;
                         openedRptId = rpt;
                        layoutBytes = rptLayouts.getReportBytes(rpt);

                        // The text is turned back into bytes as UTF-8, the same way loadReport
                        // restores the default layout.
                        using (System.IO.MemoryStream str = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(layoutBytes)))
                        {
                            grdvwInvPaytList.RestoreLayoutFromStream(str);
                        }
                    }
                    obj.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion
        #region "Report_Header/Footer"
        /// <summary>
        /// Writes the grid to an A4 PDF with the page header and the registration-number footer,
        /// then opens SendMailDialogForm with ReportName AmendPaytList. Of the three outputs, this
        /// is the only one that adds a footer. Any failure shows one message, and the cursor is
        /// reset.
        /// </summary>
        private void barBtnEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();

                DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(ps);
                // The composite link has its own printing system and wraps the grid link. Its page
                // events draw the header and footer around the grid's rows.
                DevExpress.XtraPrintingLinks.CompositeLink compositeLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                compositeLink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                compositeLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);

                // These defaults of 20 on each side and landscape stay in force when no print
                // customisation row is stored.
                compositeLink.Margins.Top = 20;
                compositeLink.Margins.Bottom = 20;
                compositeLink.Margins.Left = 20;
                compositeLink.Margins.Right = 20;
                compositeLink.Landscape = true;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 before use. For example, a stored 0.5
                    // becomes a link margin of 50, and a stored 1.25 becomes 125.
                    decimal Lm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal Rm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal Tm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal Bm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    // Orientation 0 means landscape. Any other stored value gives portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        compositeLink.Landscape = true;
                    }
                    else
                    {
                        compositeLink.Landscape = false;
                    }
                    compositeLink.Margins.Left = Convert.ToInt32(Lm);
                    compositeLink.Margins.Right = Convert.ToInt32(Rm);
                    compositeLink.Margins.Top = Convert.ToInt32(Tm);
                    compositeLink.Margins.Bottom = Convert.ToInt32(Bm);
                }
                compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                grdvwInvPaytList.OptionsPrint.PrintVertLines = false;
                grdvwInvPaytList.OptionsPrint.UsePrintStyles = true;
                link.Component = grdInvPaytList;
                ps.ShowMarginsWarning = false;
            
                compositeLink.Links.Add(link);
                // The path is the executable's folder plus ModuleType and _PaymentDetails.pdf. For
                // module PL this is PL_PaymentDetails.pdf, and the same path is written on every
                // email from that module.
                compositeLink.ExportToPdf(System.Windows.Forms.Application.StartupPath + @"\" + GlobalVeriables.ModuleType + @"_PaymentDetails.pdf");
                // The links and printing system are disposed once the PDF is written, before the
                // mail dialog opens.
                compositeLink.Dispose();
                link.Dispose();
                ps.Dispose();

                // ReportName is cleared after the dialog closes, so the instance does not keep the
                // report name.
                var emailDlg = new SendMailDialogForm { ReportName = "AmendPaytList" };
                emailDlg.ShowDialog();
                emailDlg.ReportName = string.Empty;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while sending email.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Uses the same page setup as the email handler, but registers only the header event, so
        /// the preview has no registration footer. The result is shown in the DevExpress preview
        /// dialog.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(ps);
                DevExpress.XtraPrintingLinks.CompositeLink compositeLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

                compositeLink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                compositeLink.Margins.Top = 20;
                compositeLink.Margins.Bottom = 20;
                compositeLink.Margins.Left = 20;
                compositeLink.Margins.Right = 20;
                compositeLink.Landscape = true;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal Lm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal Rm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal Tm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal Bm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        compositeLink.Landscape = true;
                    }
                    else
                    {
                        compositeLink.Landscape = false;
                    }
                    compositeLink.Margins.Left = Convert.ToInt32(Lm);
                    compositeLink.Margins.Right = Convert.ToInt32(Rm);
                    compositeLink.Margins.Top = Convert.ToInt32(Tm);
                    compositeLink.Margins.Bottom = Convert.ToInt32(Bm);
                }
                compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                grdvwInvPaytList.OptionsPrint.PrintVertLines = false;
                grdvwInvPaytList.OptionsPrint.UsePrintStyles = true;
                // Column captions print on one line instead of wrapping under narrow columns.
                grdvwInvPaytList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                link.Component = grdInvPaytList;
                ps.ShowMarginsWarning = false;
                compositeLink.Links.Add(link);
                compositeLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while preview the report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// After the user confirms a printer in SelectPrinter, reloads the grid and sends a
        /// header-only A4 page to that printer. Margins and orientation come from print
        /// customisation, as in preview. Failures show one message, and the cursor is reset.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SelectPrinter objPrint = new SelectPrinter();
                objPrint.ShowDialog();
                if (objPrint.fIsPrint)
                {
                    string str = objPrint.PrinterName;
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // Because the grid is rebound here, the printout shows setGrid widths with the
                    // stored default layout, not a layout opened or customised since Load.
                    loadReport();
                    DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem();
                    DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink(ps);
                    DevExpress.XtraPrintingLinks.CompositeLink compositeLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());


                    compositeLink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    compositeLink.Margins.Top = 20;
                    compositeLink.Margins.Bottom = 20;
                    compositeLink.Margins.Left = 20;
                    compositeLink.Margins.Right = 20;
                    compositeLink.Landscape = true;
                    dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal Lm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal Rm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal Tm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal Bm = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                        if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        {
                            compositeLink.Landscape = true;
                        }
                        else
                        {
                            compositeLink.Landscape = false;
                        }
                        compositeLink.Margins.Left = Convert.ToInt32(Lm);
                        compositeLink.Margins.Right = Convert.ToInt32(Rm);
                        compositeLink.Margins.Top = Convert.ToInt32(Tm);
                        compositeLink.Margins.Bottom = Convert.ToInt32(Bm);
                    }
                    compositeLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                    grdvwInvPaytList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                    grdvwInvPaytList.OptionsPrint.PrintVertLines = false;
                    grdvwInvPaytList.OptionsPrint.UsePrintStyles = true;
                    link.Component = grdInvPaytList;
                    ps.ShowMarginsWarning = false;

                    compositeLink.Links.Add(link);
                    // An empty printer name prints nothing and shows a prompt instead.
                    if (str != "")
                    {
                        compositeLink.Print(str);
                    }
                    else
                        XtraMessageBox.Show("Select Printer.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);

                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while printing report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Close is followed by Dispose, so this form instance cannot be shown again after Exit.
        /// </summary>
        private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        #endregion
        #region "Event_Methods"

        /// <summary>
        /// Draws three left-aligned lines at the top of each page: company name at y 0 in 14-point
        /// bold, report title at y 31 in 12-point bold, and print date at y 56. The first two
        /// bricks are 500 wide and the date brick is 300 wide. They read the labels filled by
        /// loadReport and Load.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick = e.Graph.DrawString(lblCompName.Text, Color.Black, new RectangleF(0, 0, 500, 30), DevExpress.XtraPrinting.BorderSide.None);
                brick.Font = new Font("Arial", 14, FontStyle.Bold);
                brick.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brick1 = e.Graph.DrawString(lblRptType.Text, Color.Black, new RectangleF(0, 31, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                brick1.Font = new Font("Arial", 12, FontStyle.Bold);
                brick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                // lblDate holds only the date, so the prefix is added here. For example, lblDate
                // "05/03/2024" prints as "Printed on :05/03/2024", with no space after the colon.
                TextBrick brick2 = e.Graph.DrawString("Printed on :" + lblDate.Text, Color.Black, new RectangleF(0, 56, 300, 20), DevExpress.XtraPrinting.BorderSide.None);
                brick2.Font = new Font("Arial", 10);
                brick2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Draws the company registration number at the left, from x 1, and the VAT number from x
        /// 850 to x 1000. Both come from the hidden footer labels set in loadReport. Only the email
        /// handler subscribes to this event.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1, 1, 300, 20), DevExpress.XtraPrinting.BorderSide.None);
                brick.Font = new Font("Arial", 10);
                brick.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brick2 = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(850, 1, 150, 20), DevExpress.XtraPrinting.BorderSide.None);
                brick2.Font = new Font("Arial", 10);
                brick2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Gives Payment Amount, Amount Due and Settlement Discount the shared n2 mask editor, so
        /// those cells show two decimals. All other columns keep the grid's default editor.
        /// </summary>
        private void grdvwInvPaytList_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Payment Amount" || e.Column.FieldName == "Amount Due" || e.Column.FieldName == "Settlement Discount")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while setting grid.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// For data rows whose Name or Account contains "TOTAL :", draws the cell normally and then
        /// underlines it with DrawCellBorder. Setting e.Handled stops the grid from drawing the
        /// cell a second time over the line. All other cells are left to the grid.
        /// </summary>
        private void grdvwInvPaytList_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                // Negative row handles belong to group rows and are skipped, so only data rows are
                // tested for totals.
                if (e.RowHandle >= 0)
                {
                    string sVal = View.GetRowCellValue(e.RowHandle, "Name").ToString();
                    string sAcc = View.GetRowCellValue(e.RowHandle, "Account").ToString();
                    // ToUpper makes the test ignore case. "Sub Total : 12" matches, but "Total:
                    // 12", without a space before the colon, does not.
                    if (sVal.ToUpper().Contains("TOTAL :") || sAcc.ToUpper().Contains("TOTAL :"))
                    {
                        this.DoDefaultDrawCell(View, e);
                        DrawCellBorder(e);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report grid.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Draws a one-pixel black line along the cell's bottom edge. It runs 2 pixels past each
        /// side, so the lines of neighbouring cells join into one continuous rule under a total
        /// row.
        /// </summary>
        public static void DrawCellBorder(DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            Pen p = new Pen(Brushes.Black);
            System.Drawing.Point p1 = new System.Drawing.Point(e.Bounds.X - 2, e.Bounds.Y + e.Bounds.Height);
            System.Drawing.Point p2 = new System.Drawing.Point(e.Bounds.X + e.Bounds.Width + 2, e.Bounds.Y + e.Bounds.Height);
            e.Graphics.DrawLine(p, p1, p2);
        }

        #endregion

        /// <summary>
        /// Only opens the save dialog. The export itself runs in saveFileDialog1_FileOk, which
        /// fires only when the user accepts a file name, so cancelling exports nothing.
        /// </summary>
        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                saveFileDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting the report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a one-column header table and passes it with the grid's data to
        /// NLAccListProperties.ExportToExel. The header rows are company name, report title and
        /// date. The boolean it returns chooses the success or failure message, and an exception
        /// shows the failure message with an error icon.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                NLAccListProperties objNLAccList = new NLAccListProperties();
                string FileName = saveFileDialog1.FileName;
                string fWidth = "PaymentDetails";
                DataView dvResult = new DataView();
                // ToTable copies every column of the bound view, so columns hidden in the grid
                // layout are still written to the file.
                DataTable dt = ((DataView)grdvwInvPaytList.DataSource).ToTable();

                DataTable dtHeader = new DataTable();
                DataColumn dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "Company Name";
                dtHeader.Columns.Add(dc);

                // Exactly three rows, in a fixed order: row 0 company name, row 1 report title,
                // row 2 date.
                for (int i = 0; i < 3; i++)
                {
                    DataRow dr = dtHeader.NewRow();
                    switch (i)
                    {
                        case 0:
                            // Row 0 takes the global company name, not lblCompName, which
                            // loadReport fills from the module settings.
                            dr[0] = ZalmeNia.DataAccess.GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            dr[0] = lblRptType.Text;
                            break;
                        case 2:
                            dr[0] = lblDate.Text;
                            break;
                    }
                    dtHeader.Rows.Add(dr);
                }

                if (objNLAccList.ExportToExel(dtHeader, dt, FileName, fWidth))
                {
                    XtraMessageBox.Show("Report exported to excel successfully.",
                ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.",
               ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting file.",
                ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Bolds every cell of data rows whose Name or Account contains "TOTAL :", in any case.
        /// This is the same test the draw and cell-style handlers use, so total rows get a
        /// consistent look.
        /// </summary>
        private void grdvwInvPaytList_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                if (e.RowHandle >= 0)
                {
                    string sVal = View.GetRowCellValue(e.RowHandle, "Name").ToString();
                    string sAcc = View.GetRowCellValue(e.RowHandle, "Account").ToString();
                    if (sVal.ToUpper().Contains("TOTAL :") || sAcc.ToUpper().Contains("TOTAL :"))
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report grid.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the print customisation dialog with the keys Load set. Print, preview and email
        /// reread those settings each time, so a change made here applies to the next output.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions objPrintCustom = new PrintCustomizationOptions();
                objPrintCustom.ReportType = PrintReportType;
                objPrintCustom.ReportName = ReportName;
                objPrintCustom.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName,
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Gives every cell of a total row bold blue text, using the same "TOTAL :" test on Name
        /// and Account as RowStyle and CustomDrawCell. Group rows, with negative handles, are
        /// skipped.
        /// </summary>
        private void grdvwInvPaytList_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                GridView View = sender as GridView;
                if (e.RowHandle >= 0)
                {
                    string sVal = View.GetRowCellValue(e.RowHandle, "Name").ToString();
                    string sAcc = View.GetRowCellValue(e.RowHandle, "Account").ToString();
                    if (sVal.ToUpper().Contains("TOTAL :") || sAcc.ToUpper().Contains("TOTAL :"))
                    {
                        e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
                        e.Appearance.ForeColor = Color.Blue;
                    }
                    if (sVal.ToUpper().Contains("TOTAL :") || sAcc.ToUpper().Contains("TOTAL :"))
                    {
                        if (e.Column.FieldName == "Amount Due" || e.Column.FieldName == "Settlement Discount" || e.Column.FieldName == "Payment Amount")
                        {
                            e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Bold);
                            e.Appearance.ForeColor = Color.Blue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report grid.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
