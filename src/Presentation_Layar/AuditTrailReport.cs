/*
 * Shows an audit trail report in a read-only grid, draws its printed header, and lets the user
 * open the grid's column customization window. On load it picks sales or purchase ledger settings
 * by the global module type. For report type 0 it also enables one toolbar button per result table
 * that has rows. It then fills the header labels and binds the first table of dsGridList to the
 * grid. Column display is set in code, then trimmed by columnVisibleFalse, and then replaced by
 * any default layout stored in ReportLayout under the names Load writes to GlobalVeriables just
 * before that lookup. The labels Load fills are read back when the print header area is drawn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraPrinting;
using System.Management;
using Newtonsoft.Json;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailReport : DevExpress.XtraEditors.XtraForm
    {
        public bool btnclicked = false;
        private int openedRptId = 0;
        public decimal INVAmount = 0.00M, VATAmount = 0.00M, GrossAmount = 0.00M;
        private int tableNo = 0;
        public int decimalPlaces = 2;
        /// <summary>
        /// Used as the last step of Load to fetch print customization for the module type and
        /// report name.
        /// </summary>
        private globalDataSet objGlobal = new globalDataSet();
        private AddJournalEntry adNominal = new AddJournalEntry();
        /// <summary>
        /// Supplies the sales ledger settings in Load and also runs the ReportLayout query that
        /// returns the saved default grid layout.
        /// </summary>
        private StockProperties objStockProp = new StockProperties();
        /// <summary>
        /// Supplies the purchase ledger settings when the module type is PL.
        /// </summary>
        private POPProperties pop = new POPProperties();
        /// <summary>
        /// Read in Load to switch printed horizontal and vertical grid lines on or off, so it has
        /// to be set before the form loads; left at its default of false, no grid lines are
        /// printed.
        /// </summary>
        public bool IsShowGridLines;
        /// <summary>
        /// Set in Load from GlobalVeriables.ModuleType and passed as the report type for the print
        /// customization lookup.
        /// </summary>
        public string PrintReportType;
        /// <summary>
        /// Print customization rows for PrintReportType and ReportName, filled at the end of a Load
        /// that ran without error.
        /// </summary>
        DataSet dsPrintSetting;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        internal DevExpress.XtraEditors.LabelControl lblDate;
        internal DevExpress.XtraEditors.LabelControl lblReportName;
        internal DevExpress.XtraEditors.LabelControl lblNames;
        internal DevExpress.XtraEditors.LabelControl lblTransactionBy;
        internal DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSaveLayout;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnOpenLayout;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnEmail;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintPreview;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnInvoices;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPayments;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnCreditNote;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnInvoiceAdjustment;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPaymentAdjustment;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPostDatedCheque;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
        private DevExpress.XtraBars.BarButtonItem barBtnAllTransaction;
        internal ZalmeNia.Report_GridView.CustomGridControl grdReportGrid;
        public ZalmeNia.Report_GridView.CustomGridView grdvwReportGrid;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAlltransactions;
        public AuditTrailReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Any exception raised here is caught and shown as one generic message, and the finally
        /// block restores the cursor. Examples are dsGridList holding fewer than seven tables or a
        /// non-numeric last journal number.
        /// </summary>
        private void AuditTrailReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Text = FormName;

                DataSet dsSetup = null;
                // FormName is copied to the global as well, so the global holds this form's name
                // while it loads.
                GlobalVeriables.FormName = FormName;

                globalDataSet gb = new globalDataSet();
                 // Refreshes the global company name from the current company id; the header label
                 // and the printed header both read it later.
                 GlobalVeriables.CompanyName = gb.getCompName(GlobalVeriables.CompanyId);

                // Module type chooses which settings set is loaded and sets ReportType, which
                // later keys the layout lookup. For any other module type dsSetup stays null,
                // ReportType keeps its earlier value and the last entry number shows as 0.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsSetup = objStockProp.getSLSettings();
                    GlobalVeriables.ReportType = "SL";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    dsSetup = pop.getPLSettings();
                    GlobalVeriables.ReportType = "PL";
                }

                // Printed grid lines follow IsShowGridLines directly, while the on-screen line
                // settings are given the opposite value in each branch.
                if (IsShowGridLines == false)
                {
                    grdvwReportGrid.OptionsPrint.PrintHorzLines = grdvwReportGrid.OptionsPrint.PrintVertLines = IsShowGridLines;
                    grdvwReportGrid.OptionsView.ShowHorizontalLines = grdvwReportGrid.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    grdvwReportGrid.OptionsPrint.PrintHorzLines = grdvwReportGrid.OptionsPrint.PrintVertLines = IsShowGridLines;
                    grdvwReportGrid.OptionsView.ShowHorizontalLines = grdvwReportGrid.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                }
                // For report type 0, each of the seven result tables drives its own toolbar
                // button: rows enable it, an empty table disables it. The invoices button is only
                // ever enabled here, so with an empty first table or a null dsGridList it keeps
                // the state set at design time.
                if (ReportType == 0)
                {
                    this.tableNo = 0;
                    if (dsGridList != null)
                        if (dsGridList.Tables[0].Rows.Count > 0)
                            this.barBtnInvoices.Enabled = true;

                    // With dsGridList null the && stops before the table index, so this and the
                    // following buttons take their disabling branches instead of throwing.
                    if (dsGridList != null && dsGridList.Tables[1].Rows.Count > 0)
                            this.barBtnPayments.Enabled = true;
                        else
                            this.barBtnPayments.Enabled = false;

                    if (dsGridList != null && dsGridList.Tables[2].Rows.Count > 0)
                            this.barBtnCreditNote.Enabled = true;
                        else
                            this.barBtnCreditNote.Enabled = false;

                    if (dsGridList != null && dsGridList.Tables[3].Rows.Count > 0)
                            this.barBtnInvoiceAdjustment.Enabled = true;
                        else
                            this.barBtnInvoiceAdjustment.Enabled = false;

                    if (dsGridList != null && dsGridList.Tables[4].Rows.Count > 0)
                            this.barBtnPaymentAdjustment.Enabled = true;
                        else
                            this.barBtnPaymentAdjustment.Enabled = false;

                    if (dsGridList != null && dsGridList.Tables[5].Rows.Count > 0)
                            this.barBtnPostDatedCheque.Enabled = true;
                        else
                            this.barBtnPostDatedCheque.Enabled = false;

                    // When the seventh table has rows, the all-transactions button is also given
                    // the system highlight color.
                    if (dsGridList != null && dsGridList.Tables[6].Rows.Count > 0)
                        {
                            this.barBtnAlltransactions.ItemAppearance.Normal.BackColor = SystemColors.Highlight;
                            this.barBtnAlltransactions.Enabled = true;
                        }
                        else
                            this.barBtnAlltransactions.Enabled = false;
                }
                else
                {
                    // Any other report type gets no per-table navigation, so all seven buttons are
                    // disabled regardless of the data.
                    this.barBtnInvoices.Enabled = false;
                    this.barBtnPayments.Enabled = false;
                    this.barBtnCreditNote.Enabled = false;
                    this.barBtnInvoiceAdjustment.Enabled = false;
                    this.barBtnPaymentAdjustment.Enabled = false;
                    this.barBtnPostDatedCheque.Enabled = false;
                    this.barBtnAlltransactions.Enabled = false;
                }

                // String.Concat on a single value turns null into empty text, so a missing name
                // leaves its label blank.
                this.lblCompany.Text = String.Concat(GlobalVeriables.CompanyName);
                this.lblReportName.Text = String.Concat(AuditTrailReport.ReportName);
                this.lblNames.Text = String.Concat(AuditTrailReport.labelNames);
                this.lblTransactionBy.Text = String.Concat(AuditTrailReport.grpLevel);

                string dt = string.Empty;
                dt = "Date :" + DateTime.Now.ToShortDateString();
                // Both globals have to be set before the layout query below, which filters on
                // them. The child name joins labelNames and ChildReportName with " - ", so
                // "Customer" and "Detail" give "Customer - Detail".
                GlobalVeriables.subReportName = AuditTrailReport.ReportName;
                GlobalVeriables.ChildReportName = AuditTrailReport.labelNames + " - " + AuditTrailReport.ChildReportName;
                // ln stays 0 unless the settings exist, have a first row and hold a non-blank
                // curLastSLJrnlNo; that same column name is read for both SL and PL settings.
                var ln = 0;
                if (dsSetup != null && dsSetup.Tables[0].Rows.Count > 0 && dsSetup.Tables[0].Rows[0]["curLastSLJrnlNo"].ToString().Trim() != "")
                {
                    // Convert.ToInt32 throws on a non-numeric value, which ends Load in the
                    // generic error message.
                    ln = Convert.ToInt32(dsSetup.Tables[0].Rows[0]["curLastSLJrnlNo"]);
                }

                // Example: with a last number of 1520 the label reads "Date :" plus today's short
                // date, followed by "  -- Last Entry No. Posted  1520".
                dt = dt + @"  -- Last Entry No. Posted  " + ln.ToString().Trim();
                this.lblDate.Text = dt ;
                // The grid is bound and formatted only when the first table has rows; otherwise it
                // keeps its design-time state and only the labels and print settings are updated.
                if (dsGridList != null)
                {
                    if (dsGridList.Tables[0].Rows.Count > 0)
                    {
                        // BeginUpdate holds back repainting while columns are rebuilt and
                        // formatted; the EndUpdate below releases it once the layout restore has
                        // run.
                        grdReportGrid.BeginUpdate();
                        this.grdReportGrid.DataSource = dsGridList.Tables[0].DefaultView;
                        // PopulateColumns rebuilds the columns from the bound view's schema, so
                        // every column setting below has to come after it.
                        this.grdReportGrid.MainView.PopulateColumns();
                        // Each column is made sortable, sized to its content and locked against
                        // editing and focus; together with Editable false this keeps the grid
                        // read-only.
                        foreach (DevExpress.XtraGrid.Columns.GridColumn column in this.grdvwReportGrid.Columns)
                        {
                            this.grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                            this.grdvwReportGrid.Columns[column.ColumnHandle].BestFit();
                            this.grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                            this.grdvwReportGrid.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                        }
                        this.grdvwReportGrid.OptionsBehavior.Editable = false;
                        this.grdvwReportGrid.OptionsView.ShowFooter = false;

                        // Columns[name] yields null when no such column exists and Contains(null)
                        // is false, so each of these checks skips names the current table lacks.
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["NLAccount"]))
                        {
                            this.grdvwReportGrid.Columns["NLAccount"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                        }
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["LineDetail"]))
                        {
                            this.grdvwReportGrid.Columns["LineDetail"].Visible = false;
                        }
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["IsDeleted"]))
                        {
                            this.grdvwReportGrid.Columns["IsDeleted"].Visible = false;
                        }
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["UserName"]))
                        {
                            this.grdvwReportGrid.Columns["UserName"].Visible = false;
                        }
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["DateOfModification"]))
                        {
                            this.grdvwReportGrid.Columns["DateOfModification"].Visible = false;
                        }
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Period"]))
                        {
                            this.grdvwReportGrid.Columns["Period"].Width = 60;
                            this.grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        }
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["TransactionDate"]))
                        {
                            this.grdvwReportGrid.Columns["TransactionDate"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                        }

                        // Net, Vat and Total get right-aligned headers and the n2 numeric format,
                        // two decimals with group separators, so 1234.5 shows as 1,234.50 under a
                        // culture using comma grouping.
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Net"]))
                        {
                            this.grdvwReportGrid.Columns["Net"].Caption = "NET";
                            this.grdvwReportGrid.Columns["Net"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            this.grdvwReportGrid.Columns["Net"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            this.grdvwReportGrid.Columns["Net"].DisplayFormat.FormatString = "n2";
                        }
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Entry"]))
                        {
                            this.grdvwReportGrid.Columns["Entry"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        }
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Vat"]))
                        {
                            this.grdvwReportGrid.Columns["Vat"].Caption = "VAT";
                            this.grdvwReportGrid.Columns["Vat"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            this.grdvwReportGrid.Columns["Vat"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            this.grdvwReportGrid.Columns["Vat"].DisplayFormat.FormatString = "n2";
                        }
                        if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Total"]))
                        {
                            this.grdvwReportGrid.Columns["Total"].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                            this.grdvwReportGrid.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            this.grdvwReportGrid.Columns["Total"].DisplayFormat.FormatString = "n2";
                        }

                        // columnVisibleFalse hides a longer list of columns, including NLAccount
                        // aligned just above, and forces Net, Vat and Total visible.
                        columnVisibleFalse();
                        bindGridtotal();

                        string strXml = "";
                        // Looks up the default saved layout for the report type, sub-report name
                        // and child report name set earlier. Each value goes through SqlText, so
                        // an apostrophe in a name does not close the quoted literal early.
                        strXml = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + SqlText(GlobalVeriables.ReportType) +
                                                            "' and subReportName='" + SqlText(GlobalVeriables.subReportName) +
                                                            "' and childReportName= '" + SqlText(GlobalVeriables.ChildReportName) + "' and IsDefault='True'");
                        // A null or empty result means there is no default layout and the code-set
                        // columns stand. Because the restore runs after all the settings above,
                        // whatever the stored layout holds replaces them.
                        if (strXml != null && strXml != "")
                        {
                            // The layout text is turned into UTF-8 bytes for the stream. The using
                            // block disposes the stream after the restore.
                            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(strXml)))
                            {
                                grdvwReportGrid.RestoreLayoutFromStream(ms);
                            }
                        }
                        grdReportGrid.EndUpdate();
                    }
                }
                // Print customization is fetched whether or not any grid data was bound.
                PrintReportType = GlobalVeriables.ModuleType;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                Cursor.Current = Cursors.Default;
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
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, for example
        /// Sales 'A' becomes Sales ''A''. A null stays null, and concatenating null into the query
        /// adds nothing, so that filter compares against empty quotes.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        private void bindGridtotal()
        {
        }
        /// <summary>
        /// Sets final column visibility after the grid has been populated. Sixteen named columns
        /// are hidden when present, Net, Vat and Total are made visible, and Period is fixed at
        /// width 60 and centered. The catch only rethrows, so any failure reaches the handler in
        /// Load.
        /// </summary>
        private void columnVisibleFalse()
        {
            try
            {
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["LineDetail"]))
                {
                    this.grdvwReportGrid.Columns["LineDetail"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["IsDeleted"]))
                {
                    this.grdvwReportGrid.Columns["IsDeleted"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["UserName"]))
                {
                    this.grdvwReportGrid.Columns["UserName"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["DateOfModification"]))
                {
                    this.grdvwReportGrid.Columns["DateOfModification"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["ExchangeRate"]))
                {
                    this.grdvwReportGrid.Columns["ExchangeRate"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["SettlementDiscount"]))
                {
                    this.grdvwReportGrid.Columns["SettlementDiscount"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Classification"]))
                {
                    this.grdvwReportGrid.Columns["Classification"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["VatCode"]))
                {
                    this.grdvwReportGrid.Columns["VatCode"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Currency"]))
                {
                    this.grdvwReportGrid.Columns["Currency"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["GroupId"]))
                {
                    this.grdvwReportGrid.Columns["GroupId"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["NLAnalysis"]))
                {
                    this.grdvwReportGrid.Columns["NLAnalysis"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["NLAccount"]))
                {
                    this.grdvwReportGrid.Columns["NLAccount"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Type"]))
                {
                    this.grdvwReportGrid.Columns["Type"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["LocalAnalysis"]))
                {
                    this.grdvwReportGrid.Columns["LocalAnalysis"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["DueDate"]))
                {
                    this.grdvwReportGrid.Columns["DueDate"].Visible = false;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["JournalNo"]))
                {
                    this.grdvwReportGrid.Columns["JournalNo"].Visible = false;
                }
                // Forced visible so they show even if something earlier had hidden them; the
                // default layout restored later in Load can still change this.
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Net"]))
                {
                    this.grdvwReportGrid.Columns["Net"].Visible = true;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Vat"]))
                {
                    this.grdvwReportGrid.Columns["Vat"].Visible = true;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Total"]))
                {
                    this.grdvwReportGrid.Columns["Total"].Visible = true;
                }
                if (this.grdvwReportGrid.Columns.Contains(this.grdvwReportGrid.Columns["Period"]))
                {
                    this.grdvwReportGrid.Columns["Period"].Width = 60;
                    this.grdvwReportGrid.Columns["Period"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Opens the grid's column customization window, where the user can drag columns into and
        /// out of view; a failure is shown as a message instead of propagating.
        /// </summary>
        private void barBtnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                grdvwReportGrid.ShowCustomization();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while modifying report.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Draws the printed report header as five stacked text bricks: the company name in
        /// 14-point bold, the report name in 12-point bold, then the names line, the grouping line
        /// and the date line in 10-point regular. They sit at y offsets 0, 31, 56, 80 and 100 and
        /// are 700 units wide, except the date, which is 500. Apart from the company name, taken
        /// from GlobalVeriables, the text comes from labels Load filled.
        /// </summary>
        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick brick = e.Graph.DrawString(GlobalVeriables.CompanyName, System.Drawing.Color.Black,
                new RectangleF(0, 0, 700, 30), BorderSide.None);

                brick.Font = new Font("Arial", 14, System.Drawing.FontStyle.Bold);
                brick.StringFormat = new BrickStringFormat(System.Drawing.StringAlignment.Near);


                TextBrick brick1 = e.Graph.DrawString(this.lblReportName.Text, System.Drawing.Color.Black,
                new RectangleF(0, 31, 700, 25), BorderSide.None);
                brick1.Font = new Font("Arial", 12, System.Drawing.FontStyle.Bold);
                brick1.StringFormat = new BrickStringFormat(System.Drawing.StringAlignment.Near);


                TextBrick brick2 = e.Graph.DrawString(this.lblNames.Text, System.Drawing.Color.Black,
                new RectangleF(0, 56, 700, 25), BorderSide.None);
                brick2.Font = new Font("Arial", 10, System.Drawing.FontStyle.Regular);
                brick2.StringFormat = new BrickStringFormat(System.Drawing.StringAlignment.Near);
                TextBrick brick3 = e.Graph.DrawString(this.lblTransactionBy.Text, System.Drawing.Color.Black,
                new RectangleF(0, 80, 700, 25), BorderSide.None);
                brick3.Font = new Font("Arial", 10, System.Drawing.FontStyle.Regular);
                brick3.StringFormat = new BrickStringFormat(System.Drawing.StringAlignment.Near);

                // The date label also carries the last posted entry number that Load appended, so
                // both print as one string.
                string date = this.lblDate.Text;
                TextBrick brick4 = e.Graph.DrawString(date, System.Drawing.Color.Black,
                new RectangleF(0, 100, 500, 25), BorderSide.None);
                brick4.Font = new Font("Arial", 10, System.Drawing.FontStyle.Regular);
                brick4.StringFormat = new BrickStringFormat(System.Drawing.StringAlignment.Near);
            }
            catch
            {
                // A drawing error is shown as a message and not rethrown, so the handler returns
                // normally.
                XtraMessageBox.Show("An error occurred while Header preview.", GlobalVeriables.CompanyName);
            }
        }
    }
}
