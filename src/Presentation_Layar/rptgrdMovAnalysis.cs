/*
 * Shows a stock movement or adjustment analysis table, supplied by the caller in dtRpt, in a
 * read-only DevExpress grid, with a toolbar for customising columns, saving and reopening named
 * grid layouts, exporting to Excel, print preview and printing. On load it fills the company and
 * registration labels from GlobalVeriables and reads the currency decimal places. It then chooses
 * the layout keys from the form's Text, binds and styles the grid, stores the untouched layout
 * once as the 'Default' ReportLayout row, and applies any layout flagged IsDefault. Print preview
 * and Print build the same CompositeLink: composLink_CreateInnerPageHeaderArea draws the label
 * texts at the top of each page, and composLink_CreateInnerPageFooterArea adds the registration
 * numbers only when the saved print customization asks for it. GlobalVeriables.ReportType and
 * subReportName are shared state: they are set during Load, read by every layout query, and
 * cleared on FormClosing.
 */
namespace ZalmeNia.Presentation_Layar
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraPrintingLinks;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;


    public class rptgrdMovAnalysis : XtraForm
    {
        /// <summary>
        /// Report rows supplied by the caller. Load binds its DefaultView and loops over its
        /// columns, so it must be set before the form loads; otherwise Load fails into its generic
        /// error message.
        /// </summary>
        public DataTable dtRpt;
        public DataTable dtSummary;
        /// <summary>
        /// When this equals "Warehouse", setControlGrid changes the "Product/Warehouse" column
        /// caption to "Warehouse/Product"; any other value keeps the caption from the data.
        /// </summary>
        public string strSortBy;
        /// <summary>
        /// Numeric display mask for the "Cost Value" column. It is built in Load from curDecPlaces
        /// and must exist before setControlGrid attaches it.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Copied from GlobalVeriables at the end of Load. Together with ReportName it is the key
        /// for the print customization lookup and for the Print Setting dialog.
        /// </summary>
        public string PrintReportType;
        public string ReportName;
        /// <summary>
        /// Saved print customization. It is reloaded on every preview and print, so changes made in
        /// the Print Setting dialog apply without reopening the form.
        /// </summary>
        private DataSet dsPrintSetting = null;
        globalDataSet objGlobal = new globalDataSet();
        StockProperties objStockProp = new StockProperties();
        /// <summary>
        /// A fixed en-GB culture for the numeric mask, so the decimal and grouping separators do
        /// not follow the machine's regional settings.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        private DataTable dtStockOption = new DataTable();
        /// <summary>
        /// Starts at 2 and is overwritten in Load from intCurrencyDecPlaces in the first stock
        /// options row; a stored 3 gives the mask "n3".
        /// </summary>
        private int curDecPlaces = 2;
        private IContainer components = null;
        private BarManager barManager1;
        private Bar bar2;
        private BarLargeButtonItem barLargBtnFilter;
        private BarLargeButtonItem barLBtnModify;
        private BarLargeButtonItem barLBtnSave;
        private BarLargeButtonItem barLBtnCallReport;
        private BarLargeButtonItem barLBtnPrintPrev;
        private BarLargeButtonItem barLBtnPrint;
        private BarLargeButtonItem barLBtnExit;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barbtnFilter;
        private BarLargeButtonItem barlargebtnFilter;
        private BarLargeButtonItem barlargebtnModify;
        private BarLargeButtonItem barlagBtnSave;
        private BarLargeButtonItem barLarBtnExport;
        private BarLargeButtonItem barLargeBtnPrint;
        private BarLargeButtonItem barLargeButtonItem1;
        internal GridControl grdControl;
        public GridView grdvwReportGrid1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        internal LabelControl lblStatus;
        internal LabelControl lblPrintedOn;
        internal LabelControl lblReportHeader;
        internal LabelControl lblCompany;
        private BarLargeButtonItem barLBtnExport;
        private SaveFileDialog saveFileDialog1;
        private LabelControl lblVatRegNo;
        private LabelControl lblCompRegNo;
        private BarLargeButtonItem barBtnPrintSetting;

        public rptgrdMovAnalysis()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once as the form opens. Any exception in these steps shows a single generic
        /// message, and the form stays open with whatever steps had already completed.
        /// </summary>
        private void rptgrdMovAnalysis_Load(object sender, EventArgs e)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;


                // Clears the child report and report part globals so values left by an earlier
                // report do not carry into this one.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                this.lblPrintedOn.Text = "Date:" + System.DateTime.Now.ToShortDateString();
                this.lblCompany.Text = GlobalVeriables.CompanyName;
           

                // An empty registration number hides its label instead of showing a bare caption.
                // Only Visible changes, so the label's Text keeps its designer value.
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


                // Only the first stock options row is read. An empty table throws here and ends in
                // the catch below.
                this.dtStockOption = this.objStockProp.getStockOptions().Tables[0];
                this.curDecPlaces = Convert.ToInt32(this.dtStockOption.Rows[0]["intCurrencyDecPlaces"]);

                this.repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                this.repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                this.repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
                // Under en-GB, curDecPlaces 2 gives "n2", so 1234.5 is shown as 1,234.50.
                // UseMaskAsDisplayFormat applies the mask to display, not only to editing.
                this.repositoryItemTextEdit2.Mask.EditMask = "n" + curDecPlaces.ToString(); ;
                this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;


                // Must run before Insert_Default and isDefaultRestoreGrid, because both build
                // their ReportLayout queries from the ReportType and subReportName set here.
                setReportGlobalName();


                // PopulateColumns creates one grid column per dtRpt column. setControlGrid then
                // looks columns up by name, so names such as "Cost Value" and "Quantity Adjusted"
                // must be present in dtRpt for the non-Options title.
                this.grdControl.DataSource = this.dtRpt.DefaultView;
                this.grdControl.MainView.PopulateColumns();
                this.setControlGrid();

                // The layout is captured after styling and before any saved layout is applied, so
                // the 'Default' row holds this baseline. StreamReader reads it as UTF-8, which
                // matches the UTF8.GetBytes used when layouts are restored.
                Stream layoutStream = new MemoryStream();
                this.grdvwReportGrid1.SaveLayoutToStream(layoutStream);
                layoutStream.Seek(0, SeekOrigin.Begin);
                string layout = new StreamReader(layoutStream).ReadToEnd();
                Insert_Default(layout);
                // A layout flagged IsDefault overrides the captions, visibility and order set
                // above; with no such row, the grid keeps the baseline.
                isDefaultRestoreGrid();
                this.grdControl.EndUpdate();
                // Runs after the restore, so every dtRpt column is refitted to its content and any
                // widths stored in the restored layout are replaced.
                foreach (DataColumn dc in this.dtRpt.Columns)
                {
                    this.grdvwReportGrid1.Columns[dc.ColumnName].BestFit();
                }

                // The print customization key is taken from the module type and sub report name
                // current at load time. The preview and print handlers reload settings with this
                // same key.
                this.PrintReportType = GlobalVeriables.ModuleType;
                this.ReportName = GlobalVeriables.subReportName;
                this.dsPrintSetting = objGlobal.getPrintCustomization(this.PrintReportType, this.ReportName);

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
        /// Makes the grid read-only and sets the header style, then sets captions and alignment by
        /// report kind. The Options title renames the opening and closing stock captions. Any other
        /// title attaches the Cost Value mask and right-aligns Cost Value and Quantity Adjusted.
        /// Those columns are indexed directly, so a missing one throws to the caller.
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                this.grdvwReportGrid1.OptionsView.ShowFooter = false;
                this.grdvwReportGrid1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                this.grdvwReportGrid1.ColumnPanelRowHeight = 40;
                this.grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 8F, FontStyle.Bold);
                this.grdvwReportGrid1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
                this.grdvwReportGrid1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;

                // Turning off focus as well as edit on each column stops cells from being entered,
                // even from the keyboard.
                for (int i = 0; i < this.grdvwReportGrid1.Columns.Count; i++)
                {
                    this.grdvwReportGrid1.Columns[i].OptionsColumn.AllowFocus = false;
                    this.grdvwReportGrid1.Columns[i].OptionsColumn.AllowEdit = false;
                }

                if (strSortBy == "Warehouse")
                {
                    this.grdvwReportGrid1.Columns["Product/Warehouse"].Caption = "Warehouse/Product";
                }

                // This is the same title test used in setReportGlobalName, so captions and layout
                // keys always switch together.
                if (this.Text == "Movement Analysis-Options")
                {
                    this.grdvwReportGrid1.Columns["OpenStock"].Caption = "Opening Stock";
                    this.grdvwReportGrid1.Columns["CloseStock"].Caption = "Closing Stock";
                }
                else
                {
                    this.grdvwReportGrid1.Columns["Cost Value"].ColumnEdit = repositoryItemTextEdit2;
                    this.grdvwReportGrid1.Columns["Cost Value"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    this.grdvwReportGrid1.Columns["Quantity Adjusted"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                }
                // For a name that is not present, Columns[name] returns null and Contains(null) is
                // false. The five total columns are therefore right-aligned only when the data has
                // them, and are skipped otherwise.
                if (this.grdvwReportGrid1.Columns.Contains(this.grdvwReportGrid1.Columns["OpenStock"])) this.grdvwReportGrid1.Columns["OpenStock"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (this.grdvwReportGrid1.Columns.Contains(this.grdvwReportGrid1.Columns["TotalIssued"])) this.grdvwReportGrid1.Columns["TotalIssued"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (this.grdvwReportGrid1.Columns.Contains(this.grdvwReportGrid1.Columns["TotalReceived"])) this.grdvwReportGrid1.Columns["TotalReceived"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (this.grdvwReportGrid1.Columns.Contains(this.grdvwReportGrid1.Columns["TotalAdjusted"])) this.grdvwReportGrid1.Columns["TotalAdjusted"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (this.grdvwReportGrid1.Columns.Contains(this.grdvwReportGrid1.Columns["CloseStock"])) this.grdvwReportGrid1.Columns["CloseStock"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;



            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Seeds one 'Default' ReportLayout row per ReportType and subReportName, holding the given
        /// layout XML text with IsDefault 'False'. It is a stored baseline, not the layout restored
        /// automatically. The existence query returns 'True' or 'False' through IsDefaultReport, so
        /// later loads find the row and insert nothing.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                string sqlStr1 = "if exists (select * from ReportLayout where reportName='Default' and reportType='" + EscapeSql(GlobalVeriables.ReportType) + "' and subReportName='" + EscapeSql(GlobalVeriables.subReportName) + "') select 'True'  else select 'False' return";
                bool IsDefaultReport = objStockProp.IsDefaultReport(sqlStr1);
                if (!IsDefaultReport)
                {

                    string sqlStr = "";
                    sqlStr = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','" + EscapeSql(GlobalVeriables.ReportType) + "','" + EscapeSql(GlobalVeriables.subReportName) + "','" + EscapeSql(ReportBytes) + "','False')";
                    objStockProp.insertReport(sqlStr);
                }
            }

            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string; for example it's becomes it''s.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return (value ?? "").Replace("'", "''");
        }
        /// <summary>
        /// Reads the ReportLayout row flagged IsDefault='True' for the current report keys and
        /// restores the grid from its text. A null or empty result means there is no default, and
        /// the grid is left as it is. The local named sqlStr holds the returned layout text, not a
        /// query.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string sqlStr = "";

                sqlStr = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + EscapeSql(GlobalVeriables.ReportType) + "' and subReportName='" + EscapeSql(GlobalVeriables.subReportName) + "' and IsDefault='True'");


                if (sqlStr != null && sqlStr != "")
                {

                    using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(sqlStr)))
                    {
                        this.grdvwReportGrid1.RestoreLayoutFromStream(ms);
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Both branches set the same ReportType, so only subReportName separates saved movement
        /// layouts from saved adjustment layouts.
        /// </summary>
        private void setReportGlobalName()
        {
            try
            {
                if (this.Text == "Movement Analysis-Options")
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "MovementAnalysis";
                }
                else
                {
                    GlobalVeriables.ReportType = "DORREVIK";
                    GlobalVeriables.subReportName = "AdjustmentAnalysis";
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Opens the grid's column customization window, where columns can be hidden or shown
        /// before a layout is saved.
        /// </summary>
        private void barLBtnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                grdvwReportGrid1.ShowCustomization();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while customising columns.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// Passes this form's Text on, so the filter form carries the same report title that later
        /// decides captions and layout keys.
        /// </summary>
        private void barLargBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                MovmentAnalysisFilter frm = new MovmentAnalysisFilter() { Text = this.Text };
                frm.Activate();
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
        /// SaveDialogForm returns the chosen name in rptName, which is empty when there is nothing
        /// to save. An existing name is overwritten only after a Yes answer, and No is the default
        /// button. A new name is inserted, and when it is flagged as default, updateRestReport is
        /// called before the insert.
        /// </summary>
        private void barLBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ReportLayoutsQueries objrept = new ReportLayoutsQueries();
                SaveDialogForm frm = new SaveDialogForm();
                frm.dtRptLayoutList = objrept.getReportlayoutsList(string.Empty);
                frm.ShowDialog();

                string rptName = frm.rptName;
                if (rptName != "")
                {
                    Connection.getDbConn().Open();
                    // Serializes the current grid layout to XML text in the same way Load does, so
                    // Open and the IsDefault restore can read it back.
                    Stream layoutStream = new MemoryStream();
                    this.grdvwReportGrid1.SaveLayoutToStream(layoutStream);
                    layoutStream.Seek(0, SeekOrigin.Begin);
                    string layout = new StreamReader(layoutStream).ReadToEnd();
                    DataTable dt = objrept.getReportlayoutsList(rptName);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            int rptid = Convert.ToInt32(dt.Rows[0]["Id"]);
                            objrept.UpdateLayout(rptid, Convert.ToInt32(frm.isDefaultFlag), layout);
                        }
                    }
                    else
                    {
                        if (frm.isDefaultFlag)
                        {
                            objrept.updateRestReport();
                        }
                        objrept.InsertNewLayout(rptName, layout, Convert.ToInt32(frm.isDefaultFlag));
                    }
                    frm.isDefaultFlag = false;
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
        /// Lists every saved layout (an empty name filter) and opens the chooser only when at least
        /// one exists. The chosen layout is fetched by id and applied; an empty or null body leaves
        /// the grid unchanged.
        /// </summary>
        private void barLBtnCallReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int selectedRptid = 0;
                string reportBytes = string.Empty;
                ReportLayoutsQueries objrept = new ReportLayoutsQueries();
                DataTable dt = objrept.getReportlayoutsList(string.Empty);
                if (dt != null && dt.Rows.Count > 0)
                {
                    OpenDialogForm frm = new OpenDialogForm();
                    frm.dtLayoutList = dt;
                    frm.ShowDialog();
                    if (frm.isItemSelected)
                    {
                        selectedRptid = frm.rptid;
                        reportBytes = objrept.getReportBytes(selectedRptid);
                        if (reportBytes != "" && reportBytes != null)
                        {
                            using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(reportBytes)))
                            {
                                this.grdvwReportGrid1.RestoreLayoutFromStream(ms);
                            }
                        }
                    }
                    frm.isItemSelected = false;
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
        /// Builds a CompositeLink around the grid with the page header handler, 20-unit margins and
        /// landscape orientation. These are replaced when a print customization row exists. The
        /// setup is the same as in barLBtnPrint_ItemClick, so any page change must be made in both.
        /// </summary>
        private void barLBtnPrintPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintingSystem printing = new PrintingSystem();
                PrintableComponentLink printablecomponentlnk = new PrintableComponentLink(printing);
                CompositeLink composlink = new CompositeLink(new PrintingSystem());
                composlink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composlink.Margins.Top = 20;
                composlink.Margins.Bottom = 20;
                composlink.Margins.Left = 20;
                composlink.Margins.Right = 20;
                composlink.Landscape = true;
                this.dsPrintSetting = objGlobal.getPrintCustomization(this.PrintReportType, this.ReportName);
                if (this.dsPrintSetting != null && this.dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Print margins are in hundredths of an inch, so the stored values are
                    // multiplied by 100; a stored 0.5 becomes 50, which is half an inch.
                    decimal leftmargin = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightmargin = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topmargin = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottommargin = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    int orientation = Convert.ToInt32(this.dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                    bool fIsShowVatRegnNo = Convert.ToBoolean(this.dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                    // An orientation of 0 means landscape, and any other stored value means
                    // portrait.
                    if (orientation == 0)
                        composlink.Landscape = true;
                    else
                        composlink.Landscape = false;
                    composlink.Margins.Left = Convert.ToInt32(leftmargin);
                    composlink.Margins.Right = Convert.ToInt32(rightmargin);
                    composlink.Margins.Top = Convert.ToInt32(topmargin);
                    composlink.Margins.Bottom = Convert.ToInt32(bottommargin);
                    // The footer handler is attached only when the setting asks for registration
                    // numbers. With no settings row, pages get a header and no footer.
                    if (fIsShowVatRegnNo)
                    {
                        composlink.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    }
                }
                composlink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                // Column headers print on one line without wrapping, whatever the on-screen header
                // style.
                grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                printablecomponentlnk.Component = grdControl;
                printing.ShowMarginsWarning = false;
                composlink.Links.Add(printablecomponentlnk);
                composlink.ShowPreviewDialog();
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
        /// Same page setup as the preview, but it sends the output straight to the printer picked
        /// in SelectPrinter. Nothing happens unless fIsPrint is set, and an empty printer name
        /// shows a prompt instead of printing.
        /// </summary>
        private void barLBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SelectPrinter frmPrinter = new SelectPrinter();
                frmPrinter.ShowDialog();

                if (frmPrinter.fIsPrint)
                {
                    string printerName = frmPrinter.PrinterName;

                    PrintingSystem printing = new PrintingSystem();
                    PrintableComponentLink printablecomponentlnk = new PrintableComponentLink(printing);
                    CompositeLink composlink = new CompositeLink(new PrintingSystem());
                    composlink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    composlink.Margins.Top = 20;
                    composlink.Margins.Bottom = 20;
                    composlink.Margins.Left = 20;
                    composlink.Margins.Right = 20;
                    composlink.Landscape = true;
                    this.dsPrintSetting = objGlobal.getPrintCustomization(this.PrintReportType, this.ReportName);
                    if (this.dsPrintSetting != null && this.dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal leftmargin = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal rightmargin = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal topmargin = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal bottommargin = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                        int orientation = Convert.ToInt32(this.dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                        bool fIsShowVatRegnNo = Convert.ToBoolean(this.dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                        if (orientation == 0)
                            composlink.Landscape = true;
                        else
                            composlink.Landscape = false;
                        composlink.Margins.Left = Convert.ToInt32(leftmargin);
                        composlink.Margins.Right = Convert.ToInt32(rightmargin);
                        composlink.Margins.Top = Convert.ToInt32(topmargin);
                        composlink.Margins.Bottom = Convert.ToInt32(bottommargin);
                        if (fIsShowVatRegnNo)
                        {
                            composlink.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                        }
                    }
                    composlink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                    grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
                    printablecomponentlnk.Component = grdControl;
                
                    printing.ShowMarginsWarning = false;
                    composlink.Links.Add(printablecomponentlnk);
                    if (printerName != "")
                        composlink.Print(printerName);
                    else
                        XtraMessageBox.Show("Please select a printer.", GlobalVeriables.CompanyName);
                }

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws four left-aligned lines on every page, from top to bottom: the company name in
        /// 14pt bold, the report header in 10pt bold, the status text and the printed-on date. They
        /// sit at vertical offsets 0, 31, 56 and 71.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraPrinting.BrickGraphics graphics = e.Graph;
                DevExpress.XtraPrinting.TextBrick tbPageHeader = graphics.DrawString(GlobalVeriables.CompanyName, Color.Black, new RectangleF(0, 0, 500, 30), DevExpress.XtraPrinting.BorderSide.None);
                tbPageHeader.Font = new Font("Arial", 14, FontStyle.Bold);
                tbPageHeader.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                DevExpress.XtraPrinting.TextBrick tbPageHeader1 = graphics.DrawString(this.lblReportHeader.Text, Color.Black, new RectangleF(0, 31, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                tbPageHeader1.Font = new Font("Arial", 10, FontStyle.Bold);
                tbPageHeader1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                DevExpress.XtraPrinting.TextBrick tbPageHeader2= graphics.DrawString(this.lblStatus.Text, Color.Black, new RectangleF(0, 56, 800, 25),DevExpress.XtraPrinting.BorderSide.None);
                tbPageHeader2.Font = new Font("Arial", 8, FontStyle.Regular);
                tbPageHeader2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                DevExpress.XtraPrinting.TextBrick tbPageHeader3 = graphics.DrawString(this.lblPrintedOn.Text, Color.Black, new RectangleF(0, 71, 400, 20), DevExpress.XtraPrinting.BorderSide.None);
                tbPageHeader3.Font = new Font("Arial", 8, FontStyle.Regular);
                tbPageHeader3.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch
            {
                throw;
            }

        }
        /// <summary>
        /// Draws the company registration label at the left edge (x 1) and the VAT label from x
        /// 550, reading the label texts set in Load.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraPrinting.BrickGraphics graphics1 = e.Graph;
                DevExpress.XtraPrinting.TextBrick tbPageHeader4 = graphics1.DrawString(this.lblCompRegNo.Text, Color.Black, new RectangleF(1, 1, 150, 20), DevExpress.XtraPrinting.BorderSide.None);
                tbPageHeader4.Font = new Font("Arial", 8, FontStyle.Regular);
                tbPageHeader4.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
                DevExpress.XtraPrinting.TextBrick tbPageHeader3 = graphics1.DrawString(this.lblVatRegNo.Text, Color.Black, new RectangleF(550, 1, 200, 20), DevExpress.XtraPrinting.BorderSide.None);
                tbPageHeader3.Font = new Font("Arial", 8, FontStyle.Regular);
                tbPageHeader3.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Closes the form; FormClosing then clears the shared layout keys.
        /// </summary>
        private void barLBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Clears the layout keys so a later report does not query ReportLayout with this form's
        /// type and sub report name.
        /// </summary>
        private void rptgrdMovAnalysis_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalVeriables.subReportName = "";
            GlobalVeriables.ReportType = "";
        }

        /// <summary>
        /// Runs only after the user confirms a file name in the save dialog. The report title
        /// selects the file prefix, and a title that matches neither case leaves the prefix empty.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objNL = new NLAccListProperties();
                string path = this.saveFileDialog1.FileName;

                string filePrefix = "";
                string reportNameTitle = this.lblReportHeader.Text;
                switch (reportNameTitle)
                {

                    case "Movement Analysis-standard Report":
                        filePrefix = "MovementAnalysis";
                        break;
                    case "Adjustment Analysis-standard Report":
                        filePrefix = "Adjustment Analysis";
                        break;
                }
                
                DataView dvFilterData = new DataView();
                DataTable dtFilterData = new DataTable();
                // The view's DataSource is the DataView bound in Load. ToTable copies its rows and
                // columns into a new table for export.
                dvFilterData = (DataView)grdvwReportGrid1.DataSource;
                dtFilterData = dvFilterData.ToTable();
                DataTable dtPageHeaderInfo = new DataTable();
                DataColumn dcPageHeaderInfo = new DataColumn();
                dcPageHeaderInfo.DataType = System.Type.GetType("System.String");
                dcPageHeaderInfo.ColumnName = "Company Name";
                dtPageHeaderInfo.Columns.Add(dcPageHeaderInfo);

                // Builds a one-column table of four header lines in the same order as the printed
                // page header: company, report title, status and printed-on date.
                for (int j = 0; j < 4; j++)
                {
                    DataRow dr = dtPageHeaderInfo.NewRow();
                    switch (j)
                    {
                        case 0:
                            dr[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            dr[0] = this.lblReportHeader.Text;
                            break;
                        case 2:
                            dr[0] = this.lblStatus.Text;
                            break;
                        case 3:
                            dr[0] = this.lblPrintedOn.Text;
                            break;
                    }
                    dtPageHeaderInfo.Rows.Add(dr);
                }

                // ExportDataToExcel reports success as a boolean, so a false result shows the same
                // message as an exception, but with an information icon.
                if (objGlobal.ExportDataToExcel(dtPageHeaderInfo, dtFilterData, path, filePrefix, false, null))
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
        /// Only opens the dialog; the export itself happens in saveFileDialog1_FileOk, which fires
        /// only when the user confirms.
        /// </summary>
        private void barLBtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.saveFileDialog1.ShowDialog();
            }
            catch(Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting the report.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// GlobalVeriables.Exit holds a key code as integer text, and a matching key press closes
        /// the form. If the text is not a number, int.Parse throws on every key press, an error is
        /// shown, and the key still goes to the base handler.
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
        /// Opens the print settings for the same type and name key used by preview and print.
        /// Because those handlers reload settings each time, changes apply on the next run.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions objPrintSetting = new PrintCustomizationOptions();
                objPrintSetting.ReportType = this.PrintReportType;
                objPrintSetting.ReportName = this.ReportName;
                objPrintSetting.IsShowCheckEdit = true;
                objPrintSetting.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the bar manager and image collection,
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: creates the toolbar, grid, header and registration labels, and the Excel
        /// save dialog. It wires the toolbar clicks, FileOk, Load and FormClosing. The grid sits
        /// below the header labels and is anchored on all sides, so it grows with the maximized
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptgrdMovAnalysis));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barLargBtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnCallReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.grdControl = new DevExpress.XtraGrid.GridControl();
            this.grdvwReportGrid1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblPrintedOn = new DevExpress.XtraEditors.LabelControl();
            this.lblReportHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblVatRegNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCompRegNo = new DevExpress.XtraEditors.LabelControl();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).BeginInit();
            this.SuspendLayout();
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
            this.barLBtnExport,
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
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnExport),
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
            // barLBtnExport
            // 
            this.barLBtnExport.Caption = "Export";
            this.barLBtnExport.Id = 15;
            this.barLBtnExport.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barLBtnExport.Name = "barLBtnExport";
            this.barLBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnExport_ItemClick);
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
            this.barDockControlTop.Size = new System.Drawing.Size(800, 57);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 475);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 57);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 418);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 57);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 418);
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
            // grdControl
            // 
            this.grdControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdControl.Location = new System.Drawing.Point(12, 148);
            this.grdControl.MainView = this.grdvwReportGrid1;
            this.grdControl.Name = "grdControl";
            this.grdControl.Size = new System.Drawing.Size(776, 299);
            this.grdControl.TabIndex = 299;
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
            this.grdvwReportGrid1.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.Transparent;
            this.grdvwReportGrid1.AppearancePrint.FooterPanel.Options.UseBackColor = true;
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
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(12, 107);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 14);
            this.lblStatus.TabIndex = 298;
            this.lblStatus.Text = "lblStatus";
            // 
            // lblPrintedOn
            // 
            this.lblPrintedOn.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintedOn.Appearance.Options.UseFont = true;
            this.lblPrintedOn.Location = new System.Drawing.Point(12, 131);
            this.lblPrintedOn.Name = "lblPrintedOn";
            this.lblPrintedOn.Size = new System.Drawing.Size(57, 14);
            this.lblPrintedOn.TabIndex = 297;
            this.lblPrintedOn.Text = "lblPrintedOn";
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportHeader.Appearance.Options.UseFont = true;
            this.lblReportHeader.Location = new System.Drawing.Point(12, 83);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Size = new System.Drawing.Size(105, 16);
            this.lblReportHeader.TabIndex = 296;
            this.lblReportHeader.Text = "lblReportHeader";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(12, 57);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(111, 22);
            this.lblCompany.TabIndex = 295;
            this.lblCompany.Text = "lblCompany";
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
            this.lblVatRegNo.Location = new System.Drawing.Point(601, 453);
            this.lblVatRegNo.Name = "lblVatRegNo";
            this.lblVatRegNo.Size = new System.Drawing.Size(49, 14);
            this.lblVatRegNo.TabIndex = 306;
            this.lblVatRegNo.Text = "VatRegNo";
            // 
            // lblCompRegNo
            // 
            this.lblCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompRegNo.Appearance.Options.UseFont = true;
            this.lblCompRegNo.Location = new System.Drawing.Point(12, 453);
            this.lblCompRegNo.Name = "lblCompRegNo";
            this.lblCompRegNo.Size = new System.Drawing.Size(59, 14);
            this.lblCompRegNo.TabIndex = 307;
            this.lblCompRegNo.Text = "CompRegNo";
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 16;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // rptgrdMovAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 475);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "rptgrdMovAnalysis";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movement Analysis";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.rptgrdMovAnalysis_FormClosing);
            this.Load += new System.EventHandler(this.rptgrdMovAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
