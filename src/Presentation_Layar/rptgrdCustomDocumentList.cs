/*
 * Shows a document list as a read-only grid grouped by currency, under a header of company
 * details, report name, ranges and date. The caller fills the public fields, above all
 * dtDocumentList, dtReportValue and the flags, before the form loads. Load then binds either the
 * raw table or a copy rebuilt by setDataList, which can add a subtotal row per document and a
 * grand total per currency, and setGridColumns applies captions and widths from dtReportValue. The
 * toolbar acts on that bound grid: layouts are saved to and restored from the database as strings,
 * and the Excel export copies the grid's data view. Preview and print wrap the grid in a composite
 * link whose margins, orientation and footer come from the print customization stored under
 * PrintReportType and ReportName. Those two keys are set at the end of Load, so printing and the
 * print setting dialog rely on Load having run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.IO;
using System.Data;
using System.Drawing.Printing;
using System.Management;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdCustomDocumentList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source rows for the report. setDataList and setGridColumns expect strCurCode and
        /// strSopDocNo columns. setDataList treats the first parColCount columns as the ones
        /// matched in dtReportValue and the columns after them as amounts it can sum.
        /// </summary>
        public DataTable dtDocumentList;
        /// <summary>
        /// Together with isSortByDoc, decides in Load whether dtDocumentList is shown as is (both
        /// true) or rebuilt by setDataList.
        /// </summary>
        public bool isSummaryReport;
        /// <summary>
        /// Report field definitions. strRepFldName is matched against column names by substring,
        /// strRepHeading and intRepColWidth set captions and widths, and intReportLevel 1 marks
        /// columns shown only on a document's first row.
        /// </summary>
        public DataTable dtReportValue;
        /// <summary>
        /// When true, setDataList adds a SubTotal row after each document and a Grand Total row
        /// after each currency.
        /// </summary>
        public bool addSubTotal;
        public bool isSortByDoc;
        /// <summary>
        /// Id of the layout last restored by getReportDesign.
        /// </summary>
        int openedRptId;
        /// <summary>
        /// Helper used both for print customization lookups and for writing the Excel export.
        /// </summary>
        ZalmeNia.BussinessLogic.globalDataSet objGlobal = new ZalmeNia.BussinessLogic.globalDataSet();

        /// <summary>
        /// Chooses the pending titles in Load and which options form the Filter button creates.
        /// </summary>
        public bool isPendingRpt;
        public string rptrange = string.Empty;
        //declaring string variables                
        public string otherRanges = "";
        /// <summary>
        /// Copied into lblRange in Load. That label is hidden on screen and not drawn in the
        /// printed header, but its text still goes into the Excel header rows.
        /// </summary>
        public string Ranges = "";
        /// <summary>
        /// Lookup keys for the stored print customization. Load assigns both at its end: the type
        /// from the module type global and the name from the title shown in lblReportName.
        /// </summary>
        public string PrintReportType;
        public string ReportName;

        /// <summary>
        /// First loaded in Load, then reloaded before each preview or print rather than reused.
        /// </summary>
        DataSet dsPrintSetting;

        public rptgrdCustomDocumentList()
        {
            InitializeComponent();
        }

        private void rptgrdCustomDocumentList_Load(object sender, EventArgs e)
        {
            // Any failure below ends here with one generic message. That includes failures from
            // setDataList and setGridColumns, which rethrow. The grid is left however far setup
            // got.
            try
            {
                //set wait cursor
                this.Cursor = Cursors.WaitCursor;

                //Setting up controls
                ZalmeNia.DataAccess.GlobalVeriables.ChildReportName = "";
                ZalmeNia.DataAccess.GlobalVeriables.ReportPart = "";
                lblcompName.Text = ZalmeNia.DataAccess.GlobalVeriables.CompanyName;
                // This title also becomes ReportName, the print customization key, so the pending
                // and normal lists look up separate print settings.
                if (isPendingRpt)
                { lblReportName.Text = "Pending Document List - Report"; }
                else { lblReportName.Text = "Document List - Report"; }
                lblDate.Text = DateTime.Now.ToShortDateString();
                lblRange.Visible = false;
                lblRange.Text = Ranges;
                lblOtherRange.Text = otherRanges;

                // Each registration label is hidden when its global is empty; otherwise it shows
                // the prefix and number in the bottom panel, and the printed footer reads the same
                // label text.
                if (ZalmeNia.DataAccess.GlobalVeriables.CompRegNo != "")
                { lblCompRegNo.Text = "Company Reg. No.: " + ZalmeNia.DataAccess.GlobalVeriables.CompRegNo; }
                else
                { lblCompRegNo.Visible = false; }

                if (ZalmeNia.DataAccess.GlobalVeriables.VATRegNo != "")
                { lblVatRegNo.Text = "VAT Reg. No.: " + ZalmeNia.DataAccess.GlobalVeriables.VATRegNo; }
                else
                { lblVatRegNo.Visible = false; }

                DataTable dtReport = new DataTable();

                // The raw table is bound only when isSortByDoc and isSummaryReport are both true.
                // Every other combination goes through setDataList, which also adds totals when
                // addSubTotal is set.
                if (isSortByDoc == false || isSummaryReport == false)
                    dtReport = setDataList();
                else
                    dtReport = dtDocumentList;

                // Columns from an earlier binding are removed so PopulateColumns rebuilds them in
                // the new table's column order. The Excel export pairs grid column i with data
                // column i, so it relies on this order.
                grdvwDocumnetList.Columns.Clear();

                grdDocumnetList.BeginUpdate();
                // The grid is bound to the DataView rather than the table; the Excel export casts
                // the view's DataSource back to DataView.
                grdDocumnetList.DataSource = dtReport.DefaultView;
                grdDocumnetList.MainView.PopulateColumns();
                grdDocumnetList.EndUpdate();

                // Best fit runs first, so columns without a configured width keep the fitted width
                // while setGridColumns overrides the rest.
                grdvwDocumnetList.BestFitColumns();
                setGridColumns();

                // Read after the title is set, so ReportName holds the final caption used as the
                // lookup key.
                PrintReportType = ZalmeNia.DataAccess.GlobalVeriables.ModuleType;
                ReportName = lblReportName.Text;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Groups the grid by currency, then gives each column its caption and width from the first
        /// matching definition rows and locks every column against editing.
        /// </summary>
        private void setGridColumns() {
            try {
                //set font style
                grdvwDocumnetList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);

                // Grouping on strCurCode keeps each currency's document rows, subtotals and grand
                // total together under one group.
                grdvwDocumnetList.Columns["strCurCode"].Caption = "Currency";
                grdvwDocumnetList.Columns["strCurCode"].Group();

                //set grid columns header, width
                for (int j = 0; j < grdvwDocumnetList.Columns.Count; j++) {
                    // Scans every definition row for each column. Matching uses Contains, so a
                    // strRepFldName that merely includes the field name also matches. When several
                    // rows match, the last one's caption and width win.
                    for (int i = 0; i < dtReportValue.Rows.Count; i++) {
                        if (dtReportValue.Rows[i]["strRepFldName"].ToString().Contains(grdvwDocumnetList.Columns[j].FieldName)) {
                            // Under module type PO a Customer heading is shown as Supplier; any
                            // other heading is used unchanged.
                            grdvwDocumnetList.Columns[j].Caption = dtReportValue.Rows[i]["strRepHeading"].ToString() == "Customer" &&
                                ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO" ? "Supplier" : dtReportValue.Rows[i]["strRepHeading"].ToString();

                            // The stored width is multiplied by 10, so 12 gives 120. A blank value
                            // leaves the best-fit width set in Load.
                            if (dtReportValue.Rows[i]["intRepColWidth"].ToString() != null && dtReportValue.Rows[i]["intRepColWidth"].ToString() != "")
                                grdvwDocumnetList.Columns[j].Width = Convert.ToInt32(dtReportValue.Rows[i]["intRepColWidth"]) * 10;
                        }
                    }
                    // Every column is locked whether or not it matched a definition, and the whole
                    // view is also made non-editable after the loop.
                    grdvwDocumnetList.Columns[j].OptionsColumn.AllowEdit = false;
                    grdvwDocumnetList.Columns[j].OptionsColumn.AllowFocus = false;
                }

                // Groups start expanded, so every row is visible and printed without the user
                // opening each currency.
                grdvwDocumnetList.ExpandAllGroups();
                grdvwDocumnetList.OptionsBehavior.Editable = false;
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Rebuilds dtDocumentList currency by currency and document by document into a table with
        /// the same schema. Level-1 columns are blanked on a document's repeated rows, and SubTotal
        /// and Grand Total rows are inserted when addSubTotal is set.
        /// </summary>
        private DataTable setDataList() {
            try {
                DataTable dtTempDocList = new DataTable();
                // Clone copies only the schema, so the rows added later have the same columns,
                // order and types as the source.
                dtTempDocList = dtDocumentList.Clone();
                string dtSortExcept = "";
                int parColCount;

                //get sorting column names
                for (int i = 0; i < dtDocumentList.Columns.Count; i++) {
                    for (int j = 0; j < dtReportValue.Rows.Count; j++) {
                        // Collects the names of the columns whose matching definition has
                        // intReportLevel 1.
                        if (dtReportValue.Rows[j]["strRepFldName"].ToString().Contains(dtDocumentList.Columns[i].ColumnName) &&
                            Convert.ToInt32(dtReportValue.Rows[j]["intReportLevel"]) == 1)
                        {
                            dtSortExcept += dtDocumentList.Columns[i].ColumnName;
                            // The string is never empty at this point, so a comma follows every
                            // name; columns A and B give "A,B,".
                            dtSortExcept += dtSortExcept != "" ? "," : "";
                            break;
                        }
                    }
                }

                //get number of parameter colmn count
                parColCount = 0;
                // Counts the columns that match any definition. For example, if three columns
                // match and four more follow, parColCount is 3 and indexes 3 to 6 are treated as
                // amounts.
                for (int i = 0; i < dtDocumentList.Columns.Count; i++) {
                    for (int j = 0; j < dtReportValue.Rows.Count; j++) {
                        if (dtReportValue.Rows[j]["strRepFldName"].ToString().Contains(dtDocumentList.Columns[i].ColumnName)) {
                            parColCount = parColCount + 1;
                            break;
                        }
                    }
                }


                // One pass per distinct currency code, taken from the source table's default view.
                foreach (DataRow dr in dtDocumentList.DefaultView.ToTable(true, new string[] { "strCurCode" }).Rows) {
                    // Quotes in the value are doubled so the Select filter stays a valid string
                    // literal.
                    DataRow[] foundRows = dtDocumentList.Select("strCurCode='" + dr["strCurCode"].ToString().Replace("'", "''") + "'");

                    if (foundRows.Length > 0) {
                        // Distinct document numbers within this currency; each becomes a block of
                        // rows followed by an optional SubTotal.
                        DataTable dtCurCode = foundRows.CopyToDataTable().DefaultView.ToTable(true, new string[] { "strSopDocNo" });
                        // array holds one row of running sums per document, and array2 holds one
                        // row of totals for the whole currency. Amount column i maps to slot i -
                        // parColCount, and strCurCode is never summed.
                        decimal[,] array = new decimal[dtCurCode.Rows.Count, dtDocumentList.Columns.Count - parColCount - 1];
                        decimal[,] array2 = new decimal[1, dtDocumentList.Columns.Count - parColCount - 1];
                        // Row index into array for the current document.
                        int curTotalLine = 0;

                        foreach (DataRow dr1 in dtCurCode.Rows) {
                            // Matches on document number across the whole source table, not only
                            // this currency's rows.
                            DataRow[] foundRowsDocNo = dtDocumentList.Select("strSopDocNo='" + dr1["strSopDocNo"].ToString().Replace("'", "''") + "'");
                            // Used as a flag: 0 while copying a document's first row, 1 for every
                            // later row.
                            int ColumnCount = 0;
                            foreach (DataRow dr2 in foundRowsDocNo) {
                                DataRow drTemp = dtTempDocList.NewRow();

                                for (int i = 0; i < dtDocumentList.Columns.Count; i++) {
                                    // A level-1 column is copied only on a document's first row,
                                    // so later rows of that document leave it empty. Other columns
                                    // are copied on every row. dtSortExcept is searched by
                                    // substring, so a column name contained in a listed name is
                                    // treated the same way.
                                    if (!dtSortExcept.Contains(dtDocumentList.Columns[i].ColumnName) || ColumnCount != 1) {
                                        drTemp[i] = dr2[i];

                                        // Only cells copied at or after parColCount are summed.
                                        // With parColCount 3, the value in column 5 is added into
                                        // slot 2 of this document's row.
                                        if ((addSubTotal) && i >= parColCount && dtDocumentList.Columns[i].ColumnName != "strCurCode") {
                                            array[curTotalLine, i - parColCount] = array[curTotalLine, i - parColCount] + Convert.ToDecimal(dr2[i]);
                                        }
                                    }
                                }

                                dtTempDocList.Rows.Add(drTemp);
                                ColumnCount = 1;
                            }                            

                            dtTempDocList.AcceptChanges();

                            if (addSubTotal == true) {
                                DataRow drSubTotal = dtTempDocList.NewRow();
                                drSubTotal[dtDocumentList.Columns.Count / 2] = "SubTotal";
                                // Carrying the currency code keeps the SubTotal row inside the
                                // same currency group in the grid.
                                drSubTotal["strCurCode"] = dr["strCurCode"].ToString();

                                for (int i = parColCount; i < dtDocumentList.Columns.Count; i++) {
                                    if (dtDocumentList.Columns[i].ColumnName != "strCurCode") {
                                        drSubTotal[i] = array[curTotalLine, i - parColCount];

                                        // Each document's subtotal is also added into the currency
                                        // total in array2.
                                        array2[0, i - parColCount] = array2[0, i - parColCount] + array[curTotalLine, i - parColCount];
                                    }
                                }

                                dtTempDocList.Rows.Add(drSubTotal);
                            }
                            // Advances once per document even when addSubTotal is false, keeping
                            // the array rows in step with dtCurCode.
                            curTotalLine = curTotalLine + 1;
                        }

                        if (addSubTotal == true) {
                            DataRow drTotal = dtTempDocList.NewRow();
                            // This total covers only the current currency, because array2 is
                            // allocated afresh for each one.
                            drTotal[dtDocumentList.Columns.Count / 2] = "Grand Total";
                            drTotal["strCurCode"] = dr["strCurCode"].ToString();

                            for (int i = parColCount; i < dtDocumentList.Columns.Count; i++) {
                                if (dtDocumentList.Columns[i].ColumnName != "strCurCode") {
                                    drTotal[i] = array2[0, i - parColCount];
                                }
                            }
                            dtTempDocList.Rows.Add(drTotal);
                        }
                    }
                    dtTempDocList.AcceptChanges();
                }               

                return dtTempDocList;
            }
            catch (Exception) {
                throw;
            }
        }

        // filter button action
        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Creates the options form for the same kind of report, pending or normal, then closes
            // and disposes this report, which keeps none of its data.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (isPendingRpt)
                {
                    rptPendingDocListOptions filterform = new rptPendingDocListOptions();
                    this.Close();
                    this.Dispose();
                    filterform.Activate();
                }
                else
                {
                    rptDocumentListOptions filterform = new rptDocumentListOptions();
                    this.Close();
                    this.Dispose();
                    filterform.Activate();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading filter form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barbtnCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Opens the grid's column chooser. Columns hidden there are later left out of the
                // Excel export.
                grdvwDocumnetList.ShowCustomization();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while customising report columns.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barBtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Only shows the dialog; the export itself runs in saveFileDialog1_FileOk once the
                // user confirms a file name.
                saveFileDialog1.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading exporting report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Saving item details
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Cursor.Current = Cursors.WaitCursor;

                // The grid layout is serialized into memory and kept as a string, which is the
                // form the layout methods below store.
                System.IO.Stream fs = new System.IO.MemoryStream();

                //saving the report
                grdvwDocumnetList.SaveLayoutToStream(fs);
                // Rewinding is needed because writing leaves the position at the end, and the
                // reader would otherwise get an empty string.
                fs.Seek(0, System.IO.SeekOrigin.Begin);
                // StreamReader decodes as UTF-8 by default, matching the UTF-8 encoding
                // getReportDesign uses to turn the stored string back into a stream.
                string reportStreanReader = new System.IO.StreamReader(fs).ReadToEnd();

                DataTable dt = new DataTable();
                ReportLayoutsQueries objRptlay = new ReportLayoutsQueries();
                SaveDialogForm save = new SaveDialogForm();

                // The list is fetched before anything is saved, so it never includes a layout
                // inserted below.
                dt = objRptlay.getReportlayoutsList(string.Empty);
                save.dtRptLayoutList = dt;
                save.ShowDialog();
                string repName = save.rptName;
                // An empty rptName saves nothing.
                if (repName != "")
                {
                    // Looking the name up decides between overwriting an existing layout and
                    // inserting a new one.
                    DataTable isRepNameExsit = objRptlay.getReportlayoutsList(repName);

                    if (isRepNameExsit != null && isRepNameExsit.Rows.Count > 0)
                    {
                        // No is the default button, so pressing Enter keeps the existing layout.
                        if (XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?",
                           ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                           MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The first matching row's Id is the layout that gets overwritten.
                            int rptid = Convert.ToInt32(isRepNameExsit.Rows[0]["Id"]);
                            objRptlay.UpdateLayout(rptid, Convert.ToInt32(save.isDefaultFlag), reportStreanReader);

                            //if user has selected defult layout, all other layout should be assigned inactive as default
                            if (save.isDefaultFlag)
                            {
                                int defaultVal = 0;
                                // Each layout in the earlier list is updated with an empty layout
                                // string and a default flag: 1 only for the Id just replaced, 0
                                // for all others.
                                foreach (DataRow drRptLay in dt.Rows)
                                {
                                    if (Convert.ToInt32(drRptLay["Id"]) == rptid)
                                    {
                                        defaultVal = 1;
                                    }
                                    else
                                    {
                                        defaultVal = 0;
                                    }
                                    objRptlay.UpdateLayout(Convert.ToInt32(drRptLay["Id"]), defaultVal, string.Empty);
                                }
                            }
                        }
                    }
                    else
                    {
                        objRptlay.InsertNewLayout(repName, reportStreanReader, Convert.ToInt32(save.isDefaultFlag));
                        if (save.isDefaultFlag && dt != null && dt.Rows.Count > 0)
                        {
                            // The new layout is not in dt, so setting every listed layout to 0
                            // leaves the inserted one as the only default.
                            foreach (DataRow drRptLay in dt.Rows)
                            {
                                objRptlay.UpdateLayout(Convert.ToInt32(drRptLay["Id"]), 0, string.Empty);
                            }
                        }
                    }
                    save.isDefaultFlag = false; // reset the variable
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving report layout.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barBrnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Errors from getReportDesign, which rethrows, are reported by this handler.
                getReportDesign();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening report layout.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barBtnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Cursor.Current = Cursors.WaitCursor;

                // ps hosts the grid link, and the composite link gets its own printing system; the
                // composite link is the one previewed.
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                CompositeLink composLink = new CompositeLink(new PrintingSystem());

                //Call to create inner page header file
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                // These defaults, 20 on every side and portrait, remain when no customization row
                // is stored.
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = false;

                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100, so 0.5 becomes 50; Convert.ToInt32
                    // then rounds any fraction left over.
                    decimal leftMaring = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMaring = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal TopMaring = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal BottomMaring = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    int Orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                    bool showVatRegNO = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                    // Orientation 0 gives landscape; any other value gives portrait.
                    if (Orientation == 0)
                        composLink.Landscape = true;
                    else
                        composLink.Landscape = false;

                    composLink.Margins.Left = Convert.ToInt32(leftMaring);
                    composLink.Margins.Right = Convert.ToInt32(rightMaring);
                    composLink.Margins.Top = Convert.ToInt32(TopMaring);
                    composLink.Margins.Bottom = Convert.ToInt32(BottomMaring);

                    if (showVatRegNO == true)
                    {
                        //Call to create inner page Footer file
                        composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    }
                }

                //For A4 page size
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                //Printing and page related
                grdvwDocumnetList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                // The grid is printed through its own link inside the composite, with the header
                // and footer drawn by the composite's area handlers.
                link.Component = grdDocumnetList;
                // Turns off the margins warning on the grid link's printing system only.
                ps.ShowMarginsWarning = false;

                composLink.Links.Add(link);
                composLink.ShowPreviewDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report preview.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        private void barBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                //Show print policy
                SelectPrinter objSelctPrinter = new SelectPrinter();
                // The dialog decides whether printing goes ahead and on which printer; fIsPrint
                // false prints nothing.
                objSelctPrinter.ShowDialog();

                if (objSelctPrinter.fIsPrint)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    string printerName = objSelctPrinter.PrinterName;

                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink(ps);
                    CompositeLink composLink = new CompositeLink(new PrintingSystem());

                    //Call to create inner page header file
                    composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                    composLink.Margins.Top = 20;
                    composLink.Margins.Bottom = 20;
                    composLink.Margins.Left = 20;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = false;

                    // Builds the same page setup as the preview, read afresh from the stored
                    // customization.
                    dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal leftMaring = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal rightMaring = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal TopMaring = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal BottomMaring = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                        int Orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                        bool showVatRegNO = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                        if (Orientation == 0)
                            composLink.Landscape = true;
                        else
                            composLink.Landscape = false;

                        composLink.Margins.Left = Convert.ToInt32(leftMaring);
                        composLink.Margins.Right = Convert.ToInt32(rightMaring);
                        composLink.Margins.Top = Convert.ToInt32(TopMaring);
                        composLink.Margins.Bottom = Convert.ToInt32(BottomMaring);

                        if (showVatRegNO == true)
                        {
                            //Call to create inner page Footer file
                            composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                        }
                    }

                    //For A4 page size
                    composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    //Printing and page related
                    grdvwDocumnetList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                    link.Component = grdDocumnetList;
                    ps.ShowMarginsWarning = false;

                    composLink.Links.Add(link);

                    // With an empty printer name, all the setup above is done but only a prompt is
                    // shown.
                    if (printerName != "")
                        composLink.Print(printerName);
                    else
                        XtraMessageBox.Show("Select printer.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while printing report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        //Inner header area size
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // Draws the header from the labels' current text at fixed positions, each 500 wide:
            // company name at 0, report name at 31, other ranges at 56 and date at 81. lblRange is
            // not drawn.
            try
            {
                // Add a Label Header        
                TextBrick brickLblCompanyName = e.Graph.DrawString(lblcompName.Text, Color.Black,
            new RectangleF(0, 0, 500, 30), DevExpress.XtraPrinting.BorderSide.None);

                brickLblCompanyName.Font = new System.Drawing.Font("Arial", 14, System.Drawing.FontStyle.Bold);
                brickLblCompanyName.StringFormat =
                    new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brickReportHeader = e.Graph.DrawString(lblReportName.Text, Color.Black,
            new RectangleF(0, 31, 500, 25), DevExpress.XtraPrinting.BorderSide.None);

                brickReportHeader.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
                brickReportHeader.StringFormat =
                    new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brickLblRange = e.Graph.DrawString(lblOtherRange.Text, Color.Black,
            new RectangleF(0, 56, 500, 20), DevExpress.XtraPrinting.BorderSide.None);

                brickLblRange.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                brickLblRange.StringFormat =
                    new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brickLblDate = e.Graph.DrawString(lblDate.Text, Color.Black,
            new RectangleF(0, 81, 500, 20), DevExpress.XtraPrinting.BorderSide.None);

                brickLblDate.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                brickLblDate.StringFormat =
                    new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex) { throw ex; }
        }

        //Inner footer area size
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            // Draws the company registration text at the left edge and the VAT text at x 550, both
            // taken from the labels' text rather than from the globals.
            try
            {
                TextBrick brickLblCompRegNo = e.Graph.DrawString(lblCompRegNo.Text, Color.Black,
            new RectangleF(1, 1, 300, 20), DevExpress.XtraPrinting.BorderSide.None);

                brickLblCompRegNo.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                brickLblCompRegNo.StringFormat =
                    new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                TextBrick brickReportHeader = e.Graph.DrawString(lblVatRegNo.Text, Color.Black,
            new RectangleF(550, 1, 200, 20), DevExpress.XtraPrinting.BorderSide.None);

                brickReportHeader.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular);
                brickReportHeader.StringFormat =
                    new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex) { throw ex; }
        }

        //get the report design from layout which is saved on to database
        private void getReportDesign()
        {
            try
            {
                int id = 0;
                string reportDesign = string.Empty;

                ReportLayoutsQueries objRptlay = new ReportLayoutsQueries();
                DataTable dt = objRptlay.getReportlayoutsList(string.Empty);
                // With no stored layouts nothing is shown and the grid keeps its current layout.
                if (dt != null && dt.Rows.Count > 0)
                {
                    OpenDialogForm open = new OpenDialogForm();
                    open.dtLayoutList = dt;
                    open.ShowDialog();
                    if (open.isItemSelected)
                    {
                        id = open.rptid;
                        openedRptId = id;
                        // The layout comes back as a string and is encoded to UTF-8, mirroring how
                        // barBtnSave_ItemClick read it from the stream.
                        reportDesign = objRptlay.getReportBytes(id);

                        using (System.IO.Stream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(reportDesign)))
                        {
                            grdvwDocumnetList.RestoreLayoutFromStream(stream);
                        }
                    }
                    open.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                NLAccListProperties objNLProp = new NLAccListProperties();
                string strFilename;
                strFilename = saveFileDialog1.FileName;

                string sheetName = "Ageing(Summary)";
                DataView view = new DataView();
                // Copies the rows behind the grid's DataView, including any SubTotal and Grand
                // Total rows built by setDataList.
                DataTable dtExcel = ((DataView)grdvwDocumnetList.DataSource).ToTable();
                DataTable dtHeader = new DataTable();
                DataTable dtRptData = new DataTable();
                string removeColums = "";

                // Grid column i is taken to be data column i. Each export column is renamed to its
                // caption, or to its field name when the caption is empty.
                for (int i = 0; i < grdvwDocumnetList.Columns.Count; i++)
                {
                    dtExcel.Columns[i].ColumnName = grdvwDocumnetList.Columns[i].Caption == "" ? grdvwDocumnetList.Columns[i].FieldName : grdvwDocumnetList.Columns[i].Caption;
                    // Hidden columns are gathered as a comma-terminated list of their new names,
                    // such as "Currency,Qty,".
                    if (grdvwDocumnetList.Columns[i].Visible == false) { removeColums = removeColums + dtExcel.Columns[i].ColumnName + ","; }
                }

                dtExcel.AcceptChanges();

                // Each pass removes the name before the first comma and cuts it and the comma from
                // the list, until the list is empty.
                while (removeColums != "")
                {
                    int pos = removeColums.IndexOf(',');

                    string colName = removeColums.Substring(0, removeColums.IndexOf(','));
                    dtExcel.Columns.Remove(colName);
                    removeColums = removeColums.Substring(removeColums.IndexOf(',') + 1);
                }

                dtExcel.AcceptChanges();

                DataColumn dc;

                // The header table has a single column and five rows, in order: company name,
                // report name, range, other ranges and date.
                dc = new DataColumn();
                dc.DataType = System.Type.GetType("System.String");
                dc.ColumnName = "Company Name";
                dtHeader.Columns.Add(dc);

                for (int i = 0; i < 5; i++)
                {
                    DataRow drh = dtHeader.NewRow();

                    switch (i)
                    {
                        case 0: drh[0] = ZalmeNia.DataAccess.GlobalVeriables.CompanyName; break;
                        case 1: drh[0] = lblReportName.Text; break;
                        case 2: drh[0] = lblRange.Text; break;
                        case 3: drh[0] = lblOtherRange.Text; break;
                        case 4: drh[0] = lblDate.Text; break;
                            
                    }
                    dtHeader.Rows.Add(drh);
                }

                // A false result and any exception each show an error message; only a true result
                // reports success.
                if (objGlobal.ExportDataToExcel(dtHeader, dtExcel, strFilename, sheetName, false))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Repot exported to excel successfully.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while exporting file.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception) { DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while exporting file.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error); }
            finally { Cursor.Current = Cursors.Default; }
        }

        //keydown event handler for form
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // The exit key is kept in a global as a number string and compared with the whole
                // key value, modifiers included. A value that does not parse is caught and
                // reported, and the key then goes on to normal handling.
                if ((int)keyData == Int32.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit)) // exit
                {
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled, so base processing is skipped.
                    return true;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //print setting
        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Passes the same report type and name that preview and print use as keys when
                // loading their settings.
                PrintCustomizationOptions objPrintSett = new PrintCustomizationOptions();
                objPrintSett.ReportType = PrintReportType;
                objPrintSett.ReportName = ReportName;
                objPrintSett.IsShowCheckEdit = true;
                objPrintSett.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening print setting.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
