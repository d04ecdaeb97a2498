/*
 * Shows an ageing report for the "SL" or "PL" module, chosen by GlobalVeriables.ModuleType, in a
 * DevExpress grid that takes either a summary or a detailed shape depending on IsAgeingSummary.
 * The caller fills dtReport, dtOptions and the public flags before the form loads. The Load
 * handler binds dtReport, formats the columns and stores the freshly formatted layout as a
 * "Default" row in ReportLayout when none exists. It then restores whichever layout is flagged
 * IsDefault. Toolbar handlers save and reopen named grid layouts, print or preview the grid with a
 * header and footer drawn from the form's labels, write a PDF before opening an email dialog, and
 * pass header, grid and footer tables to an Excel export. GlobalVeriables.ReportType and
 * subReportName are shared keys that Load sets, the layout lookup reads and FormClosing clears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Properties;
using System.ComponentModel;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Report form configured through its public fields rather than constructor arguments, so
    /// dtReport, dtOptions, IsAgeingSummary, isFCReport, FCRevalues and IsLandscape must all be set
    /// before the Load event fires.
    /// </summary>
    public class AgeingDataGrid : XtraForm
    {
        /// <summary>
        /// Designer container holding the bar manager and image collection; Dispose releases it
        /// together with everything it owns.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Grid bound to dtReport.DefaultView in Load; the same control is also handed to every
        /// PrintableComponentLink as the component for preview, print and PDF export.
        /// </summary>
        internal GridControl grdControl;

        /// <summary>
        /// Main and only view of grdControl; its serialized layout text is what gets stored in and
        /// restored from ReportLayout.
        /// </summary>
        public GridView grdvwReportGrid1;

        private BarLargeButtonItem barbtnFilter;

        private BarLargeButtonItem barbtnModify;

        private BarLargeButtonItem barbtnSave;

        private BarLargeButtonItem barbtnOpen;

        private BarLargeButtonItem barbtnPart2;

        private BarLargeButtonItem barbtnPart3;

        private BarLargeButtonItem barbtnPart4;

        private BarLargeButtonItem barbtnHolidayEmployee;

        private BarLargeButtonItem barLargeButtonItem1;

        private BarLargeButtonItem barbtnPreview;

        private BarLargeButtonItem barLargeButtonItem2;

        private BarDockControl barDockControlRight;

        private BarLargeButtonItem barbtnPayslip;

        private BarLargeButtonItem barbtnSendEmail;

        private BarLargeButtonItem barbtnPart1;

        /// <summary>
        /// Owns bar1 and the toolbar items whose ItemClick events are wired in InitializeComponent
        /// to the handlers below.
        /// </summary>
        private BarManager barManager1;

        private Bar bar1;

        /// <summary>
        /// "Filter" button; its handler closes this form before creating the filter form.
        /// </summary>
        private BarLargeButtonItem barLargeButFilter;

        /// <summary>
        /// "Modify" button; opens the grid's column customization window.
        /// </summary>
        private BarLargeButtonItem barLargeButtonItem4;

        /// <summary>
        /// "Save" button; stores the current grid layout under a user-chosen name.
        /// </summary>
        private BarLargeButtonItem barLargeButSaveReport;

        /// <summary>
        /// "Open" button; restores a previously saved named layout.
        /// </summary>
        private BarLargeButtonItem barLargeBOpenReport;

        /// <summary>
        /// "Email" button; writes a PDF of the report and then opens the mail dialog.
        /// </summary>
        private BarLargeButtonItem barLargeButEmail;

        /// <summary>
        /// "Print Preview" button; builds the printable document and shows it in a preview window.
        /// </summary>
        private BarLargeButtonItem barLargeButPrintPre;

        /// <summary>
        /// "Print" button; builds the same document as preview but opens the print dialog instead.
        /// </summary>
        private BarLargeButtonItem barLargeBPrint;

        /// <summary>
        /// "Exit" button; closes and disposes the form, which also raises FormClosing.
        /// </summary>
        private BarLargeButtonItem barLargeBuExit;

        private BarDockControl barDockControlTop;

        private BarDockControl barDockControlBottom;

        private BarDockControl barDockControlLeft;

        private BarDockControl barDockControl1;

        private BarLargeButtonItem barLargeButtonItem10;

        /// <summary>
        /// 24x24 images indexed by the toolbar buttons' ImageIndex values.
        /// </summary>
        private ImageCollection imageCollection1;

        /// <summary>
        /// Header panel holding the company, title, printed-on, status, report-date and last-entry
        /// labels shown above the grid.
        /// </summary>
        private PanelControl panelControl1;

        /// <summary>
        /// Status text; printed in the report header and written to the Excel header, but this
        /// class never assigns it beyond the designer default.
        /// </summary>
        internal LabelControl lblStatus;

        /// <summary>
        /// Filled in Load with the current short date and reused as the third row of the Excel
        /// header.
        /// </summary>
        internal LabelControl lblPrintedOn;

        /// <summary>
        /// Report title; drawn in bold in the printed header and exported as the second Excel
        /// header row.
        /// </summary>
        internal LabelControl lblReportHeader;

        /// <summary>
        /// Receives GlobalVeriables.CompanyName during Load.
        /// </summary>
        internal LabelControl lblCompany;

        /// <summary>
        /// Report date text; this class never sets it beyond the designer default, yet it appears
        /// in the printed header and in the Excel header.
        /// </summary>
        internal LabelControl lblReportDate;

        /// <summary>
        /// Set in Load from the highest journal number in the module's invoice detail table, or 0
        /// when none exists.
        /// </summary>
        internal LabelControl lblLastEntryNo;

        /// <summary>
        /// Caption for the future bucket; it keeps its designer text "Future" because
        /// SetAgeingLabels only rewrites the period captions and "Current".
        /// </summary>
        private LabelControl lblFuture;

        /// <summary>
        /// This caption and the four before it are rewritten by SetAgeingLabels as "Over N Days" or
        /// "Over N Months" from dtOptions.
        /// </summary>
        private LabelControl lblAgeingPeriod5;

        private LabelControl lblAgeingPeriod4;

        private LabelControl lblAgeingPeriod3;

        private LabelControl lblAgeingPeriod2;

        private LabelControl lblAgeingPeriod1;

        private LabelControl lblCurrent;

        /// <summary>
        /// This caption and the value labels further down make up the totals panel (panelControl2);
        /// the detailed, non-foreign-currency report prints them as its footer.
        /// </summary>
        private LabelControl lblUnAllocated;

        private LabelControl lblTurnover;

        private LabelControl lblLimit;

        private LabelControl lblBalance;

        private LabelControl lblExcess;

        private LabelControl lblFCRevalue;

        private BarDockControl barDockControl2;

        private BarDockControl barDockControl3;

        /// <summary>
        /// Totals panel that sits below the grid; Load hides it for the summary report and for
        /// foreign-currency detailed reports.
        /// </summary>
        private PanelControl panelControl2;

        /// <summary>
        /// Value labels are internal so other code can fill them; this class only reads their Text
        /// for the printed footer and the Excel footer.
        /// </summary>
        internal LabelControl lblFutureValue;

        internal LabelControl lblAG4Value;

        internal LabelControl lblAG5Value;

        internal LabelControl lblAG3Value;

        internal LabelControl lblAG2Value;

        internal LabelControl lblAG1Value;

        internal LabelControl lblValueCurr;

        internal LabelControl lblUnAllocatedAmt;

        internal LabelControl lblTurnoverAmt;

        internal LabelControl lblLimitAmt;

        internal LabelControl lblBalanceAmt;

        internal LabelControl lblExcessAmt;

        internal LabelControl lblFCRevalueAmt;

        private LabelControl labelControl1;

        /// <summary>
        /// Foreign-currency note panel; shown only in summary mode when FCRevalues is non-zero.
        /// </summary>
        private PanelControl panelControl3;

        private LabelControl labelControl5;

        private LabelControl labelControl7;

        private LabelControl labelControl27;

        /// <summary>
        /// Receives the rounded FCRevalues amount in Load; it is also the first line of the Excel
        /// footer in that mode.
        /// </summary>
        internal LabelControl lblForeignCurrGainLoss;

        private CultureInfo CurrCulture = new CultureInfo("en-GB");

        /// <summary>
        /// Report rows supplied by the caller; Load binds its DefaultView, so sorting or filtering
        /// in the grid acts on that view.
        /// </summary>
        public DataTable dtReport;

        /// <summary>
        /// Option row supplied by the caller; row 0 provides the ageing period lengths, the
        /// days/months switch and the email settings, and Load fails when the table has no rows.
        /// </summary>
        public DataTable dtOptions;

        /// <summary>
        /// True selects the summary columns, captions, layout keys and styling; false selects the
        /// detailed ones.
        /// </summary>
        public bool IsAgeingSummary;

        /// <summary>
        /// Default page orientation for preview and print, used only when no print customization
        /// row is found.
        /// </summary>
        public bool IsLandscape;

        /// <summary>
        /// Foreign-currency gain or loss for the summary report; when it is non-zero the note panel
        /// is shown and the Excel footer switches to the note text.
        /// </summary>
        public decimal FCRevalues;

        /// <summary>
        /// Marks a foreign-currency report; it hides the totals panel and footer in detailed mode
        /// and switches on the special cell drawing in CustomDrawCell.
        /// </summary>
        public bool isFCReport;

        /// <summary>
        /// Data helper that runs the ReportLayout queries for the default layout check, insert and
        /// restore.
        /// </summary>
        private StockProperties objStockProp = new StockProperties();

        /// <summary>
        /// Data helper used to read print customization rows for the current report type and name.
        /// </summary>
        private globalDataSet objGLobal = new globalDataSet();

        private DataSet dsSLPLSetting;

        private BarLargeButtonItem barLargeButExportReport;

        private SaveFileDialog saveFileDialog1;

        private BarLargeButtonItem barBtnPrintSetting;

        /// <summary>
        /// Key passed to the print customization lookup and dialog; Load sets it to the module
        /// type.
        /// </summary>
        public string PrintReportType;

        /// <summary>
        /// Second print customization key; Load sets it to "AgeingSummary" or "AgeingDetailed"
        /// through GlobalVeriables.subReportName.
        /// </summary>
        public string ReportName;

        /// <summary>
        /// Last print customization result; every print, preview and email action reloads it so
        /// changes made in the Print Setting dialog take effect.
        /// </summary>
        private DataSet dsPrintSetting;

        public AgeingDataGrid()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads and sets everything up in a fixed order. Any exception
        /// from the steps, including one rethrown by SetAgeingLabels or setControlGrid, is turned
        /// into a single message box and the remaining steps are skipped. For example, an empty
        /// dtOptions stops the form before the grid is bound.
        /// </summary>
        private void AgeingDataGrid_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Separate data helper used only for the last-entry query below.
                globalDataSet globalDataSet = new globalDataSet();
                DataTable lastEntryTable = new DataTable();
                this.lblPrintedOn.Text = "Report Date:" + DateTime.Now.ToShortDateString();
                this.lblCompany.Text = GlobalVeriables.CompanyName;
                // Needs dtOptions row 0, so it runs first; the labels it fills are later read by
                // the print footer and the Excel export.
                this.SetAgeingLabels();
                // The note panel starts hidden and is only reopened by the summary branch when
                // there is a foreign-currency amount to show.
                this.panelControl3.Visible = false;
                if (this.IsAgeingSummary)
                {
                    // These ReportType and subReportName pairs are the keys Insert_Default and
                    // isDefaultRestoreGrid work with; when ModuleType is neither "SL" nor "PL" the
                    // globals keep whatever values they had before.
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        GlobalVeriables.ReportType = "SLAgeingSumm";
                        GlobalVeriables.subReportName = "AgeingSummary";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        GlobalVeriables.ReportType = "PLAgeingSumm";
                        GlobalVeriables.subReportName = "AgeingSummary";
                    }
                    // The totals panel belongs only to the detailed report, so summary mode always
                    // hides it.
                    this.panelControl2.Visible = false;
                    if (this.FCRevalues != decimal.Zero)
                    {
                        this.panelControl3.Visible = true;
                        // Rounds half away from zero to two places, so 1234.565 shows as 1234.57
                        // and -0.005 as -0.01.
                        this.lblForeignCurrGainLoss.Text = Math.Round(this.FCRevalues, 2, MidpointRounding.AwayFromZero).ToString();
                    }
                }
                else
                {
                    // Detailed rows drop horizontal grid lines both on screen and in print;
                    // CustomDrawCell draws its own rules around sub-total rows instead.
                    this.grdvwReportGrid1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
                    this.grdvwReportGrid1.OptionsPrint.PrintHorzLines = false;
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        GlobalVeriables.ReportType = "SLAgeingDetailed";
                        GlobalVeriables.subReportName = "AgeingDetailed";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        GlobalVeriables.ReportType = "PLAgeingDetailed";
                        GlobalVeriables.subReportName = "AgeingDetailed";
                    }
                    // A foreign-currency detailed report also hides the totals panel; this matches
                    // the print handlers, which add the footer only when the report is neither
                    // summary nor foreign currency.
                    if (this.isFCReport)
                    {
                        this.panelControl2.Visible = false;
                    }
                }
                // MAX always returns one row, holding DBNull when the table has no invoices, which
                // the empty-string check below turns into 0.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    lastEntryTable = globalDataSet.getDataset("select MAX(curSLJrnlNo) as curSLJrnlNo from tblInvoiceDetail").Tables[0];
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    lastEntryTable = globalDataSet.getDataset("select MAX(curSLJrnlNo)  as curSLJrnlNo from tblPLInvoiceDetail").Tables[0];
                }
                // When ModuleType matched neither query, lastEntryTable is still the empty table
                // created above, so this branch falls through to the "0" text.
                if (lastEntryTable.Rows.Count > 0)
                {
                    if (lastEntryTable.Rows[0]["curSLJrnlNo"].ToString() != "")
                    {
                        // For a stored maximum of 1523 the label reads "Last Entry No.
                        // Posted:1523".
                        this.lblLastEntryNo.Text = "Last Entry No. Posted:" + Convert.ToInt32(lastEntryTable.Rows[0]["curSLJrnlNo"]);
                    }
                    else
                    {
                        this.lblLastEntryNo.Text = "Last Entry No. Posted:0";
                    }
                }
                else
                {
                    this.lblLastEntryNo.Text = "Last Entry No. Posted:0";
                }
                // PopulateColumns creates one grid column per DataTable column, in table order;
                // setControlGrid and the Excel export both rely on the names and that order.
                this.grdControl.DataSource = this.dtReport.DefaultView;
                this.grdControl.MainView.PopulateColumns();
                this.setControlGrid();
                // The layout is serialized after setControlGrid so the stored default carries its
                // captions and formats. It happens before the restore so that a user's default
                // layout is not what gets stored.
                Stream stream = new MemoryStream();
                this.grdvwReportGrid1.SaveLayoutToStream(stream);
                stream.Seek(0L, SeekOrigin.Begin);
                // StreamReader reads the layout stream as UTF-8 by default, matching the UTF-8
                // encoding used when layouts are turned back into bytes for restoring.
                string reportBytes = new StreamReader(stream).ReadToEnd();
                this.Insert_Default(reportBytes);
                // Applies the layout flagged IsDefault for the current keys; if none exists the
                // grid keeps the formatting just applied.
                this.isDefaultRestoreGrid();
                this.grdControl.EndUpdate();
                // The print customization keys are taken from the globals set earlier in this
                // method, so they depend on ModuleType being "SL" or "PL".
                this.PrintReportType = GlobalVeriables.ModuleType;
                this.ReportName = GlobalVeriables.subReportName;
                GlobalVeriables.FormName = GlobalVeriables.subReportName;
                this.dsPrintSetting = this.objGLobal.getPrintCustomization(this.PrintReportType, this.ReportName);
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
        /// Applies read-only view options, then captions and number or date formats by field name.
        /// A column absent from dtReport makes Columns[name] return null and throws a
        /// NullReferenceException, which the catch passes on to Load's message box.
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                this.grdvwReportGrid1.OptionsBehavior.Editable = false;
                // The grid footer and filter panel are turned off here, overriding the ShowFooter
                // set in the designer.
                this.grdvwReportGrid1.OptionsView.ShowFooter = false;
                this.grdvwReportGrid1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                // A 40-pixel header row leaves room for the two-line captions built with "\n"
                // below.
                this.grdvwReportGrid1.ColumnPanelRowHeight = 40;
                this.grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 7f, FontStyle.Regular);
                if (this.IsAgeingSummary)
                {
                    this.grdvwReportGrid1.Columns["Code"].Width = 120;
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        // The same Code column is captioned "Customer" for SL and "Supplier" for
                        // PL; the styling handlers still look rows up by the field name "Code".
                        this.grdvwReportGrid1.Columns["Code"].Caption = "Customer";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        this.grdvwReportGrid1.Columns["Code"].Caption = "Supplier";
                    }
                    this.grdvwReportGrid1.Columns["Name"].Width = 180;
                    this.grdvwReportGrid1.Columns["CustBal"].Caption = "Balance";
                    this.grdvwReportGrid1.Columns["CustBal"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["CustBal"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["curUnAdjust"].Caption = "Unsigned";
                    this.grdvwReportGrid1.Columns["curUnAdjust"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["curUnAdjust"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["TurnOver"].Caption = "Turn\nover";
                    this.grdvwReportGrid1.Columns["TurnOver"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["TurnOver"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["CrLimit"].Caption = "Credit\nLimit";
                    this.grdvwReportGrid1.Columns["CrLimit"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["CrLimit"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["LastTranDate"].Caption = "Last\nPosted";
                    // A VisibleIndex of -1 hides LastTranDate, CurFcRevalue and CurExcess without
                    // removing them; the Excel export later drops them because they are not
                    // visible.
                    this.grdvwReportGrid1.Columns["LastTranDate"].VisibleIndex = -1;
                    this.grdvwReportGrid1.Columns["LastTranDate"].DisplayFormat.FormatType = FormatType.DateTime;
                    this.grdvwReportGrid1.Columns["LastTranDate"].DisplayFormat.FormatString = "d";
                    this.grdvwReportGrid1.Columns["CurFcRevalue"].Caption = "FC\nGain\\Loss";
                    this.grdvwReportGrid1.Columns["CurFcRevalue"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["CurFcRevalue"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["CurFcRevalue"].VisibleIndex = -1;
                    this.grdvwReportGrid1.Columns["CurFcRevalue"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["CurFcRevalue"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["CurExcess"].Caption = "Excess\nReceived";
                    this.grdvwReportGrid1.Columns["CurExcess"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["CurExcess"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["CurExcess"].VisibleIndex = -1;
                    this.grdvwReportGrid1.Columns["AgeingBalance1"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["AgeingBalance1"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["AgeingBalance2"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["AgeingBalance2"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["AgeingBalance3"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["AgeingBalance3"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["AgeingBalance4"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["AgeingBalance4"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["AgeingBalance5"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["AgeingBalance5"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["AgeingBalance6"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["AgeingBalance6"].DisplayFormat.FormatString = "n2";
                    this.grdvwReportGrid1.Columns["AgeingBalance7"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["AgeingBalance7"].DisplayFormat.FormatString = "n2";
                    // fIsReqMonthlyAge equal to 1 switches every period caption to months; a
                    // DBNull there makes Convert.ToInt16 throw.
                    string periodUnit = " Days";
                    if (Convert.ToInt16(this.dtOptions.Rows[0]["fIsReqMonthlyAge"]) == 1)
                    {
                        periodUnit = " Months";
                    }
                    // The seven balance columns map to Future, Current and then sngAgePeriod1 to
                    // sngAgePeriod5. For example, with sngAgePeriod1 = 30 in days mode the caption
                    // is "Over 30\n Days", and the leading space of periodUnit starts the second
                    // line.
                    this.grdvwReportGrid1.Columns["AgeingBalance1"].Caption = "Future";
                    this.grdvwReportGrid1.Columns["AgeingBalance2"].Caption = "Current";
                    this.grdvwReportGrid1.Columns["AgeingBalance3"].Caption = "Over " + this.dtOptions.Rows[0]["sngAgePeriod1"] + "\n" + periodUnit;
                    this.grdvwReportGrid1.Columns["AgeingBalance4"].Caption = "Over " + this.dtOptions.Rows[0]["sngAgePeriod2"] + "\n" + periodUnit;
                    this.grdvwReportGrid1.Columns["AgeingBalance5"].Caption = "Over " + this.dtOptions.Rows[0]["sngAgePeriod3"] + "\n" + periodUnit;
                    this.grdvwReportGrid1.Columns["AgeingBalance6"].Caption = "Over " + this.dtOptions.Rows[0]["sngAgePeriod4"] + "\n" + periodUnit;
                    this.grdvwReportGrid1.Columns["AgeingBalance7"].Caption = "Over " + this.dtOptions.Rows[0]["sngAgePeriod5"] + "\n" + periodUnit;
                }
                else
                {
                    // Detailed columns carry display names with spaces, such as "Aged Balances"
                    // and "Due Date", which the export and drawing handlers match exactly.
                    this.grdvwReportGrid1.Columns["Aged Balances"].DisplayFormat.FormatType = FormatType.Numeric;
                    this.grdvwReportGrid1.Columns["Aged Balances"].DisplayFormat.FormatString = "n2";
                    // Amount and Outstanding get two-decimal formatting only for
                    // non-foreign-currency reports; in foreign-currency mode they keep whatever
                    // format their data type gives.
                    if (!this.isFCReport)
                    {
                        this.grdvwReportGrid1.Columns["Amount"].DisplayFormat.FormatType = FormatType.Numeric;
                        this.grdvwReportGrid1.Columns["Amount"].DisplayFormat.FormatString = "n2";
                        this.grdvwReportGrid1.Columns["Outstanding"].DisplayFormat.FormatType = FormatType.Numeric;
                        this.grdvwReportGrid1.Columns["Outstanding"].DisplayFormat.FormatString = "n2";
                    }
                    // Dates show in the short date pattern "d" of the current culture, and the
                    // Excel export later converts them the same way.
                    this.grdvwReportGrid1.Columns["Date"].DisplayFormat.FormatType = FormatType.DateTime;
                    this.grdvwReportGrid1.Columns["Date"].DisplayFormat.FormatString = "d";
                    this.grdvwReportGrid1.Columns["Due Date"].DisplayFormat.FormatType = FormatType.DateTime;
                    this.grdvwReportGrid1.Columns["Due Date"].DisplayFormat.FormatString = "d";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the view's column customization window, where columns can be hidden or restored;
        /// those changes become part of the layout that Save stores.
        /// </summary>
        private void barLargeButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.grdvwReportGrid1.ShowCustomization();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes and disposes this report form before creating the AgedAnalysisFilter form.
        /// </summary>
        private void barLargeButFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                base.Close();
                base.Dispose();
                AgedAnalysisFilter aged_Analysis_Filter = new AgedAnalysisFilter();
                aged_Analysis_Filter.Activate();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Close raises FormClosing, which clears the shared report keys before Dispose runs.
        /// </summary>
        private void barLargeBuExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.Close();
            base.Dispose();
        }

        /// <summary>
        /// Draws the printed report header as stacked rows at y = 0, 31, 56, 75 and 95. It reads
        /// the current label texts, so they must be filled before CreateDocument runs.
        /// </summary>
        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                // The company name is taken from GlobalVeriables directly rather than from
                // lblCompany, in navy 14-point bold across a 500-unit-wide area.
                TextBrick textBrick = e.Graph.DrawString(GlobalVeriables.CompanyName, Color.Navy, new RectangleF(0f, 0f, 500f, 30f), BorderSide.None);
                textBrick.Font = new Font("Arial", 14f, FontStyle.Bold);
                textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick textBrick2 = e.Graph.DrawString(this.lblReportHeader.Text, Color.Black, new RectangleF(0f, 31f, 500f, 25f), BorderSide.None);
                textBrick2.Font = new Font("Arial", 12f, FontStyle.Bold);
                textBrick2.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick textBrick3 = e.Graph.DrawString("Printed On : ", Color.Black, new RectangleF(0f, 56f, 200f, 20f), BorderSide.None);
                textBrick3.Font = new Font("Arial", 10f);
                textBrick3.StringFormat = new BrickStringFormat(StringAlignment.Near);
                // The page-info brick prints the date and time at which the document is generated,
                // placed at x = 80 right after the "Printed On : " caption.
                PageInfoBrick pageInfoBrick = e.Graph.DrawPageInfo(PageInfo.DateTime, "", Color.DarkBlue, new RectangleF(80f, 56f, 400f, 20f), BorderSide.None);
                pageInfoBrick.LineAlignment = BrickAlignment.Near;
                pageInfoBrick.Font = new Font("Arial", 10f);
                pageInfoBrick.Alignment = BrickAlignment.Near;
                pageInfoBrick.AutoWidth = true;
                TextBrick textBrick4 = e.Graph.DrawString(this.lblStatus.Text, Color.Black, new RectangleF(0f, 75f, 400f, 20f), BorderSide.None);
                textBrick4.Font = new Font("Arial", 10f);
                textBrick4.StringFormat = new BrickStringFormat(StringAlignment.Near);
                TextBrick textBrick5 = e.Graph.DrawString(this.lblReportDate.Text, Color.Blue, new RectangleF(0f, 95f, 400f, 20f), BorderSide.None);
                textBrick5.Font = new Font("Arial", 10f);
                textBrick5.StringFormat = new BrickStringFormat(StringAlignment.Near);
                // Last entry number shares the y = 95 row with the report date and starts at x =
                // 200.
                TextBrick textBrick6 = e.Graph.DrawString(this.lblLastEntryNo.Text, Color.Black, new RectangleF(200f, 95f, 350f, 20f), BorderSide.None);
                textBrick6.Font = new Font("Arial", 10f);
                textBrick6.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Draws the totals block under the grid as caption/value pairs. The left column puts
        /// captions at x = 0 and values at x = 170, starting at y = 45 and stepping 15 units per
        /// line. The limit, turnover and unallocated pairs form a right column at x = 300 and 400.
        /// The print handlers only attach it for detailed, non-foreign-currency reports.
        /// </summary>
        private void link_CreateReportFooterArea(object sender, CreateAreaEventArgs e)
        {
            TextBrick textBrick = e.Graph.DrawString(this.lblFuture.Text, Color.Black, new RectangleF(0f, 45f, 300f, 18f), BorderSide.None);
            textBrick.Font = new Font("Arial", 10f);
            textBrick.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick.BackColor = Color.White;
            TextBrick textBrick2 = e.Graph.DrawString(this.lblFutureValue.Text, Color.Black, new RectangleF(170f, 45f, 100f, 18f), BorderSide.None);
            textBrick2.Font = new Font("Arial", 10f);
            textBrick2.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick2.BackColor = Color.White;
            TextBrick textBrick3 = e.Graph.DrawString(this.lblCurrent.Text, Color.Black, new RectangleF(0f, 60f, 300f, 18f), BorderSide.None);
            textBrick3.Font = new Font("Arial", 10f);
            textBrick3.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick3.BackColor = Color.White;
            TextBrick textBrick4 = e.Graph.DrawString(this.lblValueCurr.Text, Color.Black, new RectangleF(170f, 60f, 100f, 18f), BorderSide.None);
            textBrick4.Font = new Font("Arial", 10f);
            textBrick4.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick4.BackColor = Color.White;
            TextBrick textBrick5 = e.Graph.DrawString(this.lblAgeingPeriod1.Text, Color.Black, new RectangleF(0f, 75f, 300f, 18f), BorderSide.None);
            textBrick5.Font = new Font("Arial", 10f);
            textBrick5.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick5.BackColor = Color.White;
            TextBrick textBrick6 = e.Graph.DrawString(this.lblAG1Value.Text, Color.Black, new RectangleF(170f, 75f, 100f, 18f), BorderSide.None);
            textBrick6.Font = new Font("Arial", 10f);
            textBrick6.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick6.BackColor = Color.White;
            // From the second ageing period down, each brick is 25 units tall while the rows are
            // still 15 apart, so neighbouring bricks overlap; the white backgrounds are painted in
            // order, so later bricks cover the earlier ones.
            TextBrick textBrick7 = e.Graph.DrawString(this.lblAgeingPeriod2.Text, Color.Black, new RectangleF(0f, 90f, 300f, 25f), BorderSide.None);
            textBrick7.Font = new Font("Arial", 10f);
            textBrick7.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick7.BackColor = Color.White;
            TextBrick textBrick8 = e.Graph.DrawString(this.lblAG2Value.Text, Color.Black, new RectangleF(170f, 90f, 100f, 25f), BorderSide.None);
            textBrick8.Font = new Font("Arial", 10f);
            textBrick8.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick8.BackColor = Color.White;
            TextBrick textBrick9 = e.Graph.DrawString(this.lblAgeingPeriod3.Text, Color.Black, new RectangleF(0f, 105f, 300f, 25f), BorderSide.None);
            textBrick9.Font = new Font("Arial", 10f);
            textBrick9.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick9.BackColor = Color.White;
            TextBrick textBrick10 = e.Graph.DrawString(this.lblAG3Value.Text, Color.Black, new RectangleF(170f, 105f, 100f, 25f), BorderSide.None);
            textBrick10.Font = new Font("Arial", 10f);
            textBrick10.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick10.BackColor = Color.White;
            TextBrick textBrick11 = e.Graph.DrawString(this.lblAgeingPeriod4.Text, Color.Black, new RectangleF(0f, 120f, 300f, 25f), BorderSide.None);
            textBrick11.Font = new Font("Arial", 10f);
            textBrick11.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick11.BackColor = Color.White;
            TextBrick textBrick12 = e.Graph.DrawString(this.lblAG4Value.Text, Color.Black, new RectangleF(170f, 120f, 100f, 25f), BorderSide.None);
            textBrick12.Font = new Font("Arial", 10f);
            textBrick12.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick12.BackColor = Color.White;
            TextBrick textBrick13 = e.Graph.DrawString(this.lblAgeingPeriod5.Text, Color.Black, new RectangleF(0f, 135f, 300f, 25f), BorderSide.None);
            textBrick13.Font = new Font("Arial", 10f);
            textBrick13.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick13.BackColor = Color.White;
            TextBrick textBrick14 = e.Graph.DrawString(this.lblAG5Value.Text, Color.Black, new RectangleF(170f, 135f, 100f, 25f), BorderSide.None);
            textBrick14.Font = new Font("Arial", 10f);
            textBrick14.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick14.BackColor = Color.White;
            TextBrick textBrick15 = e.Graph.DrawString(this.lblFCRevalue.Text, Color.Black, new RectangleF(0f, 150f, 300f, 25f), BorderSide.None);
            textBrick15.Font = new Font("Arial", 10f);
            textBrick15.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick15.BackColor = Color.White;
            TextBrick textBrick16 = e.Graph.DrawString(this.lblFCRevalueAmt.Text, Color.Black, new RectangleF(170f, 150f, 100f, 25f), BorderSide.None);
            textBrick16.Font = new Font("Arial", 10f);
            textBrick16.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick16.BackColor = Color.White;
            TextBrick textBrick17 = e.Graph.DrawString(this.lblExcess.Text, Color.Black, new RectangleF(0f, 165f, 300f, 25f), BorderSide.None);
            textBrick17.Font = new Font("Arial", 10f);
            textBrick17.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick17.BackColor = Color.White;
            TextBrick textBrick18 = e.Graph.DrawString(this.lblExcessAmt.Text, Color.Black, new RectangleF(170f, 165f, 100f, 25f), BorderSide.None);
            textBrick18.Font = new Font("Arial", 10f);
            textBrick18.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick18.BackColor = Color.White;
            TextBrick textBrick19 = e.Graph.DrawString(this.lblBalance.Text, Color.Black, new RectangleF(0f, 180f, 300f, 25f), BorderSide.None);
            textBrick19.Font = new Font("Arial", 10f);
            textBrick19.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick19.BackColor = Color.White;
            TextBrick textBrick20 = e.Graph.DrawString(this.lblBalanceAmt.Text, Color.Black, new RectangleF(170f, 180f, 100f, 25f), BorderSide.None);
            textBrick20.Font = new Font("Arial", 10f);
            textBrick20.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick20.BackColor = Color.White;
            // The right-hand column restarts at y = 45 alongside Future, so Limit, Turnover and
            // UnAllocated line up with the first three left-hand rows.
            TextBrick textBrick21 = e.Graph.DrawString(this.lblLimit.Text, Color.Black, new RectangleF(300f, 45f, 300f, 18f), BorderSide.None);
            textBrick21.Font = new Font("Arial", 10f);
            textBrick21.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick21.BackColor = Color.White;
            TextBrick textBrick22 = e.Graph.DrawString(this.lblLimitAmt.Text, Color.Black, new RectangleF(400f, 45f, 100f, 18f), BorderSide.None);
            textBrick22.Font = new Font("Arial", 10f);
            textBrick22.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick22.BackColor = Color.White;
            TextBrick textBrick23 = e.Graph.DrawString(this.lblTurnover.Text, Color.Black, new RectangleF(300f, 60f, 300f, 18f), BorderSide.None);
            textBrick23.Font = new Font("Arial", 10f);
            textBrick23.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick23.BackColor = Color.White;
            TextBrick textBrick24 = e.Graph.DrawString(this.lblTurnoverAmt.Text, Color.Black, new RectangleF(400f, 60f, 100f, 18f), BorderSide.None);
            textBrick24.Font = new Font("Arial", 10f);
            textBrick24.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick24.BackColor = Color.White;
            TextBrick textBrick25 = e.Graph.DrawString(this.lblUnAllocated.Text, Color.Black, new RectangleF(300f, 75f, 300f, 18f), BorderSide.None);
            textBrick25.Font = new Font("Arial", 10f);
            textBrick25.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick25.BackColor = Color.White;
            TextBrick textBrick26 = e.Graph.DrawString(this.lblUnAllocatedAmt.Text, Color.Black, new RectangleF(400f, 75f, 100f, 18f), BorderSide.None);
            textBrick26.Font = new Font("Arial", 10f);
            textBrick26.StringFormat = new BrickStringFormat(StringAlignment.Near);
            textBrick26.BackColor = Color.White;
        }

        /// <summary>
        /// Builds a fresh PrintingSystem and link on every click, so no page settings carry over
        /// between previews.
        /// </summary>
        private void barLargeButPrintPre_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem = new PrintingSystem();
                PrintableComponentLink printableComponentLink = new PrintableComponentLink(printingSystem);
                printableComponentLink.Component = this.grdControl;
                // These margins, together with IsLandscape and A4, are the fallback when no print
                // customization row exists for PrintReportType and ReportName.
                printableComponentLink.Margins.Left = 20;
                printableComponentLink.Margins.Right = 20;
                printableComponentLink.Margins.Top = 25;
                printableComponentLink.Margins.Bottom = 20;
                printableComponentLink.Landscape = this.IsLandscape;
                printableComponentLink.PaperKind = PaperKind.A4;
                // Reloaded on each click so that values saved through the Print Setting dialog
                // apply at once; only Tables[0] row 0 is read.
                this.dsPrintSetting = this.objGLobal.getPrintCustomization(this.PrintReportType, this.ReportName);
                if (this.dsPrintSetting != null && this.dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 and then rounded by Convert.ToInt32,
                    // which rounds halves to even: 0.25 becomes 25, and 0.205 becomes 20.5 and
                    // then 20.
                    decimal d = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100m;
                    decimal d2 = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100m;
                    decimal d3 = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100m;
                    decimal d4 = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100m;
                    // Orientation 0 means landscape and any other value portrait; either way it
                    // replaces the IsLandscape choice made above.
                    if (Convert.ToInt32(this.dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        printableComponentLink.Landscape = true;
                    }
                    else
                    {
                        printableComponentLink.Landscape = false;
                    }
                    printableComponentLink.Margins.Left = Convert.ToInt32(d);
                    printableComponentLink.Margins.Right = Convert.ToInt32(d2);
                    printableComponentLink.Margins.Top = Convert.ToInt32(d3);
                    printableComponentLink.Margins.Bottom = Convert.ToInt32(d4);
                }
                // Stops the printing system from warning when the configured margins fall outside
                // the printer's printable area.
                printingSystem.ShowMarginsWarning = false;
                printableComponentLink.CreateReportHeaderArea += new CreateAreaEventHandler(this.link_CreateReportHeaderArea);
                // The totals footer is added only where panelControl2 stays visible: detailed,
                // non-foreign-currency reports.
                if (!this.IsAgeingSummary && !this.isFCReport)
                {
                    printableComponentLink.CreateReportFooterArea += new CreateAreaEventHandler(this.link_CreateReportFooterArea);
                }
                // The area handlers must be attached before CreateDocument, because the header and
                // footer bricks are drawn while the document is generated.
                printableComponentLink.CreateDocument();
                printableComponentLink.ShowPreview();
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
        /// Uses the same page set-up and customization overrides as preview, but sends the
        /// generated document to the print dialog; errors show one message box.
        /// </summary>
        private void barLargeBPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem = new PrintingSystem();
                PrintableComponentLink printableComponentLink = new PrintableComponentLink(printingSystem);
                printableComponentLink.Component = this.grdControl;
                printableComponentLink.Margins.Left = 20;
                printableComponentLink.Margins.Right = 20;
                printableComponentLink.Margins.Top = 25;
                printableComponentLink.Margins.Bottom = 20;
                printableComponentLink.PaperKind = PaperKind.A4;
                printingSystem.ShowMarginsWarning = false;
                printableComponentLink.Landscape = this.IsLandscape;
                this.dsPrintSetting = this.objGLobal.getPrintCustomization(this.PrintReportType, this.ReportName);
                if (this.dsPrintSetting != null && this.dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal d = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100m;
                    decimal d2 = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100m;
                    decimal d3 = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100m;
                    decimal d4 = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100m;
                    if (Convert.ToInt32(this.dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        printableComponentLink.Landscape = true;
                    }
                    else
                    {
                        printableComponentLink.Landscape = false;
                    }
                    printableComponentLink.Margins.Left = Convert.ToInt32(d);
                    printableComponentLink.Margins.Right = Convert.ToInt32(d2);
                    printableComponentLink.Margins.Top = Convert.ToInt32(d3);
                    printableComponentLink.Margins.Bottom = Convert.ToInt32(d4);
                }
                printableComponentLink.CreateReportHeaderArea += new CreateAreaEventHandler(this.link_CreateReportHeaderArea);
                if (!this.IsAgeingSummary && !this.isFCReport)
                {
                    printableComponentLink.CreateReportFooterArea += new CreateAreaEventHandler(this.link_CreateReportFooterArea);
                }
                printableComponentLink.CreateDocument();
                printableComponentLink.PrintDlg();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while print.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs for every visible cell to tint summary totals rows and detailed separator and
        /// sub-total rows; it reads display texts, so the captions and formats from setControlGrid
        /// affect the comparisons.
        /// </summary>
        private void grdvwReportGrid1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;
                if (this.IsAgeingSummary)
                {
                    // In the summary the totals row is recognised only by the Code cell displaying
                    // exactly "Totals".
                    if (gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Code"]) == "Totals")
                    {
                        e.Appearance.BackColor = Color.DarkGray;
                    }
                    // On the focused totals row the text is forced to black, where the designer's
                    // FocusedRow appearance would use white.
                    if (e.RowHandle == gridView.FocusedRowHandle && gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Code"]) == "Totals")
                    {
                        e.Appearance.ForeColor = Color.Black;
                    }
                }
                else
                {
                    string rowCellDisplayText = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Type"]);
                    string rowCellDisplayText2 = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Age Periods"]);
                    string rowCellDisplayText3 = gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Description"]);
                    gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Amount"]).ToString();
                    gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Outstanding"]).ToString();
                    // Outside foreign-currency mode, a detailed row with empty Type and Age
                    // Periods that is not a sub-total is shaded dark grey.
                    if (!this.isFCReport && rowCellDisplayText == "" && rowCellDisplayText2 == "" && rowCellDisplayText3 != "Sub-Total")
                    {
                        e.Appearance.BackColor = Color.DarkGray;
                    }
                    // Only the Description cell of a "Sub-Total" row gets white text; the other
                    // cells of that row keep the normal colour.
                    if (e.Column.FieldName == "Description" && gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Description"]) == "Sub-Total")
                    {
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Picks the layout key pair from IsAgeingSummary and ModuleType and stores the given
        /// layout text only when no "Default" row exists for that pair. The first load of each
        /// report kind therefore fixes its stored default, later loads leave it unchanged, and a
        /// module type other than "SL" or "PL" stores nothing.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                if (this.IsAgeingSummary)
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (!this.ExistReportLayout("SLAgeingSumm", "AgeingSummary"))
                        {
                            this.InsertDefLay("SLAgeingSumm", ReportBytes, "AgeingSummary");
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL" && !this.ExistReportLayout("PLAgeingSumm", "AgeingSummary"))
                    {
                        this.InsertDefLay("PLAgeingSumm", ReportBytes, "AgeingSummary");
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    if (!this.ExistReportLayout("SLAgeingDetailed", "AgeingDetailed"))
                    {
                        this.InsertDefLay("SLAgeingDetailed", ReportBytes, "AgeingDetailed");
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL" && !this.ExistReportLayout("PLAgeingDetailed", "AgeingDetailed"))
                {
                    this.InsertDefLay("PLAgeingDetailed", ReportBytes, "AgeingDetailed");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks up the layout flagged IsDefault='True' for the global ReportType and
        /// subReportName, so Load must set those globals first; a null or empty result leaves the
        /// grid as setControlGrid formatted it.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string reportBytes = "";
                reportBytes = this.objStockProp.getReportLayout(string.Concat(new string[]
				{
					"select * from ReportLayout where reportType='",
					EscapeSql(GlobalVeriables.ReportType),
					"' and subReportName='",
					EscapeSql(GlobalVeriables.subReportName),
					"' and IsDefault='True'"
				}));
                if (reportBytes != null && reportBytes != "")
                {
                    // The stored layout text is turned back into bytes as UTF-8 before the grid
                    // reads it.
                    using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(reportBytes)))
                    {
                        this.grdvwReportGrid1.RestoreLayoutFromStream(memoryStream);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a query that selects the string 'True' or 'False' depending on whether a
        /// "Default" row exists for the pair, and returns whatever IsDefaultReport makes of that
        /// result.
        /// </summary>
        private bool ExistReportLayout(string ReportType, string subReport)
        {
            try
            {
                return this.objStockProp.IsDefaultReport(string.Concat(new string[]
				{
					"if exists (select * from ReportLayout where reportName='Default' and reportType='",
					EscapeSql(ReportType),
					"' and subReportName='",
					EscapeSql(subReport),
					"') select 'True'  else select 'False' return"
				}));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts the layout text as a row named "Default" with IsDefault set to 'False', so
        /// isDefaultRestoreGrid, which only reads rows flagged 'True', does not restore this row as
        /// stored.
        /// </summary>
        private void InsertDefLay(string ReportType, string ReportBytes, string subReport)
        {
            try
            {
                // All three values go through EscapeSql because the layout text is XML-like and
                // may contain single quotes that would otherwise end the SQL literal.
                string insertQuery = string.Concat(new string[]
				{
					"insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','",
					EscapeSql(ReportType),
					"','",
					EscapeSql(subReport),
					"','",
					EscapeSql(ReportBytes),
					"','False')"
				});
                this.objStockProp.insertReport(insertQuery);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Doubles each single quote for use inside a SQL string literal, so "it's" becomes
        /// "it''s"; null is returned as null, and string.Concat then treats it as empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves the current grid layout under a name chosen in SaveDialogForm. It replaces an
        /// existing layout of that name only after the user confirms, and otherwise inserts a new
        /// one. Errors end in one message box.
        /// </summary>
        private void barLargeButSaveReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ReportLayoutsQueries reportLayoutsQueries = new ReportLayoutsQueries();
                SaveDialogForm saveDialogForm = new SaveDialogForm();
                // The dialog receives the full layout list, fetched with an empty name filter, to
                // show the existing names.
                saveDialogForm.dtRptLayoutList = reportLayoutsQueries.getReportlayoutsList(string.Empty);
                saveDialogForm.ShowDialog();
                string rptName = saveDialogForm.rptName;
                // An empty rptName means no name was chosen in the dialog, and nothing is saved.
                if (rptName != "")
                {
                    Connection.getDbConn().Open();
                    Stream stream = new MemoryStream();
                    // The layout is serialized the same way Load does it, so saved and default
                    // layouts share one text format.
                    this.grdvwReportGrid1.SaveLayoutToStream(stream);
                    stream.Seek(0L, SeekOrigin.Begin);
                    string pReportBytes = new StreamReader(stream).ReadToEnd();
                    DataTable reportlayoutsList = reportLayoutsQueries.getReportlayoutsList(rptName);
                    if (reportlayoutsList != null && reportlayoutsList.Rows.Count > 0)
                    {
                        // The replace question defaults to No (Button2), so pressing Enter keeps
                        // the existing layout.
                        DialogResult dialogResult = XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dialogResult == DialogResult.Yes)
                        {
                            int id = Convert.ToInt32(reportlayoutsList.Rows[0]["Id"]);
                            // The default flag is stored as 1 or 0 via Convert.ToInt32 on the
                            // dialog's bool.
                            reportLayoutsQueries.UpdateLayout(id, Convert.ToInt32(saveDialogForm.isDefaultFlag), pReportBytes);
                        }
                    }
                    else
                    {
                        if (saveDialogForm.isDefaultFlag)
                        {
                            // When the new layout is marked default, updateRestReport is called
                            // before the insert.
                            reportLayoutsQueries.updateRestReport();
                        }
                        reportLayoutsQueries.InsertNewLayout(rptName, pReportBytes, Convert.ToInt32(saveDialogForm.isDefaultFlag));
                    }
                    saveDialogForm.isDefaultFlag = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user pick a saved layout and applies it to the grid. Nothing happens when no
        /// layouts are stored, no item is selected, or the stored text is empty. Unlike Save,
        /// exceptions here are rethrown after the cursor is reset.
        /// </summary>
        private void barLargeBOpenReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int pLayoutId = 0;
                string layoutText = string.Empty;
                ReportLayoutsQueries reportLayoutsQueries = new ReportLayoutsQueries();
                DataTable reportlayoutsList = reportLayoutsQueries.getReportlayoutsList(string.Empty);
                if (reportlayoutsList != null && reportlayoutsList.Rows.Count > 0)
                {
                    OpenDialogForm openDialogForm = new OpenDialogForm();
                    openDialogForm.dtLayoutList = reportlayoutsList;
                    openDialogForm.ShowDialog();
                    if (openDialogForm.isItemSelected)
                    {
                        pLayoutId = openDialogForm.rptid;
                        layoutText = reportLayoutsQueries.getReportBytes(pLayoutId);
                        if (layoutText != "" && layoutText != null)
                        {
                            using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(layoutText)))
                            {
                                this.grdvwReportGrid1.RestoreLayoutFromStream(memoryStream);
                            }
                        }
                    }
                    // Clears the selection flag on the dialog instance after its result has been
                    // read.
                    openDialogForm.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the two shared keys set in Load, so other code reading them after this form
        /// closes gets empty strings.
        /// </summary>
        private void AgeingDataGrid_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalVeriables.ReportType = "";
            GlobalVeriables.subReportName = "";
        }

        private void grdvwReportGrid1_RowStyle(object sender, RowStyleEventArgs e)
        {
        }

        /// <summary>
        /// Renders the grid to a PDF named after the report kind and then opens the mail dialog.
        /// This path starts in landscape with default margins, ignoring IsLandscape, unless a print
        /// customization row overrides them.
        /// </summary>
        private void barLargeButEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string reportName = "";
                if (this.IsAgeingSummary)
                {
                    reportName = "AgeingSummary";
                }
                else
                {
                    reportName = "AgeingDetailed";
                }
                PrintingSystem printingSystem = new PrintingSystem();
                PrintableComponentLink printableComponentLink = new PrintableComponentLink(printingSystem);
                printableComponentLink.Component = this.grdControl;
                printableComponentLink.Landscape = true;
                printableComponentLink.PaperKind = PaperKind.A4;
                printingSystem.ShowMarginsWarning = false;
                this.dsPrintSetting = this.objGLobal.getPrintCustomization(this.PrintReportType, this.ReportName);
                if (this.dsPrintSetting != null && this.dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal d = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100m;
                    decimal d2 = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100m;
                    decimal d3 = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100m;
                    decimal d4 = Convert.ToDecimal(this.dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100m;
                    if (Convert.ToInt32(this.dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        printableComponentLink.Landscape = true;
                    }
                    else
                    {
                        printableComponentLink.Landscape = false;
                    }
                    printableComponentLink.Margins.Left = Convert.ToInt32(d);
                    printableComponentLink.Margins.Right = Convert.ToInt32(d2);
                    printableComponentLink.Margins.Top = Convert.ToInt32(d3);
                    printableComponentLink.Margins.Bottom = Convert.ToInt32(d4);
                }
                printableComponentLink.CreateReportHeaderArea += new CreateAreaEventHandler(this.link_CreateReportHeaderArea);
                if (!this.IsAgeingSummary && !this.isFCReport)
                {
                    printableComponentLink.CreateReportFooterArea += new CreateAreaEventHandler(this.link_CreateReportFooterArea);
                }
                printableComponentLink.CreateDocument();
                // The PDF is written to the application's start-up folder, for example
                // "...\AgeingSummary.pdf", before the email settings are checked, so the file is
                // written even when the dialog never opens.
                printableComponentLink.ExportToPdf(Application.StartupPath + "\\" + reportName + ".pdf");
                // Both strSMTPPWD and strReplyAddress in dtOptions row 0 must be non-empty;
                // otherwise an information box is shown and the method returns.
                if (this.dtOptions.Rows.Count > 0)
                {
                    if (this.dtOptions.Rows[0]["strSMTPPWD"].ToString() == "" || this.dtOptions.Rows[0]["strReplyAddress"].ToString() == "")
                    {
                        XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                SendMailDialogForm sendMailDialogForm = new SendMailDialogForm();
                // Only the report name is passed to the dialog; the PDF path is built from that
                // name and the start-up folder.
                sendMailDialogForm.ReportName = reportName;
                sendMailDialogForm.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the single-line period captions for the totals panel from dtOptions row 0; for
        /// example, sngAgePeriod2 = 60 in months mode gives "Over 60 Months". The grid captions in
        /// setControlGrid break the same text onto two lines instead.
        /// </summary>
        private void SetAgeingLabels()
        {
            try
            {
                string periodUnit = " Days";
                if (Convert.ToInt16(this.dtOptions.Rows[0]["fIsReqMonthlyAge"]) == 1)
                {
                    periodUnit = " Months";
                }
                this.lblAgeingPeriod1.Text = "Over " + this.dtOptions.Rows[0]["sngAgePeriod1"] + periodUnit;
                this.lblAgeingPeriod2.Text = "Over " + this.dtOptions.Rows[0]["sngAgePeriod2"] + periodUnit;
                this.lblAgeingPeriod3.Text = "Over " + this.dtOptions.Rows[0]["sngAgePeriod3"] + periodUnit;
                this.lblAgeingPeriod4.Text = "Over " + this.dtOptions.Rows[0]["sngAgePeriod4"] + periodUnit;
                this.lblAgeingPeriod5.Text = "Over " + this.dtOptions.Rows[0]["sngAgePeriod5"] + periodUnit;
                // Only "Current" is set here; the Future caption keeps its designer text.
                this.lblCurrent.Text = "Current";
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void grdvwReportGrid1_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
        }

        /// <summary>
        /// Runs when the save dialog is confirmed and builds three tables for ExportToExel: a
        /// five-row header, the visible grid data and a footer whose content depends on the report
        /// mode. A true result shows a success message; false or any exception shows an error
        /// message.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties nLAccListProperties = new NLAccListProperties();
                string fileName = this.saveFileDialog1.FileName;
                // The same sheet label "Ageing(Summary)" is passed for both summary and detailed
                // exports.
                string expr = "Ageing(Summary)";
                new DataView();
                // The view's data source is the DefaultView bound in Load; ToTable copies its rows
                // in the view's current sort and filter order into a new table.
                DataTable reportTable = ((DataView)this.grdvwReportGrid1.DataSource).ToTable();
                DataTable headerTable = new DataTable();
                DataTable footerTable = new DataTable();
                string hiddenColumns = "";
                // Assumes grid column i matches table column i, which holds because
                // PopulateColumns created the columns in table order; each column is renamed to
                // its caption, or to its field name when the caption is empty.
                for (int i = 0; i < this.grdvwReportGrid1.Columns.Count; i++)
                {
                    reportTable.Columns[i].ColumnName = ((this.grdvwReportGrid1.Columns[i].Caption == "") ? this.grdvwReportGrid1.Columns[i].FieldName : this.grdvwReportGrid1.Columns[i].Caption);
                    if (!this.grdvwReportGrid1.Columns[i].Visible)
                    {
                        hiddenColumns = hiddenColumns + reportTable.Columns[i].ColumnName + ",";
                    }
                }
                reportTable.AcceptChanges();
                // Removes hidden columns one at a time from the comma list. For example,
                // "Last\nPosted,FC\nGain\\Loss," first removes "Last\nPosted", leaves
                // "FC\nGain\\Loss," and then ends with an empty string.
                while (hiddenColumns != "")
                {
                    hiddenColumns.IndexOf(',');
                    string columnName = hiddenColumns.Substring(0, hiddenColumns.IndexOf(','));
                    reportTable.Columns.Remove(columnName);
                    hiddenColumns = hiddenColumns.Substring(hiddenColumns.IndexOf(',') + 1);
                }
                reportTable.AcceptChanges();
                // Date and Due Date cells that are not empty are rewritten through
                // ToShortDateString, so the sheet uses the short date pattern of the current
                // culture.
                if (reportTable != null && reportTable.Rows.Count > 0)
                {
                    foreach (DataRow reportRow in reportTable.Rows)
                    {
                        if (reportTable.Columns.Contains("Date") && reportRow["Date"].ToString() != "")
                        {
                            reportRow["Date"] = Convert.ToDateTime(reportRow["Date"]).ToShortDateString();
                        }
                        if (reportTable.Columns.Contains("Due Date") && reportRow["Due Date"].ToString() != "")
                        {
                            reportRow["Due Date"] = Convert.ToDateTime(reportRow["Due Date"]).ToShortDateString();
                        }
                    }
                }
                reportTable.AcceptChanges();
                // The header table has a single string column and one row per header line, in the
                // order the printed header uses.
                DataColumn headerColumn = new DataColumn();
                headerColumn.DataType = Type.GetType("System.String");
                headerColumn.ColumnName = "Company Name";
                headerTable.Columns.Add(headerColumn);
                for (int j = 0; j < 5; j++)
                {
                    DataRow headerRow = headerTable.NewRow();
                    switch (j)
                    {
                        case 0:
                            headerRow[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            headerRow[0] = this.lblReportHeader.Text;
                            break;
                        case 2:
                            headerRow[0] = this.lblPrintedOn.Text;
                            break;
                        case 3:
                            headerRow[0] = this.lblStatus.Text;
                            break;
                        case 4:
                            // The report date and last entry number share the fifth header row,
                            // separated by two spaces.
                            headerRow[0] = this.lblReportDate.Text + "  " + this.lblLastEntryNo.Text;
                            break;
                    }
                    headerTable.Rows.Add(headerRow);
                }
                DataColumn footerColumn = new DataColumn();
                footerColumn.DataType = Type.GetType("System.String");
                footerColumn.ColumnName = "Company Name";
                footerTable.Columns.Add(footerColumn);
                int footerRowCount;
                // A summary with a foreign-currency amount gets a four-row note footer; every
                // other case loops 13 times.
                if (this.IsAgeingSummary && this.FCRevalues != decimal.Zero)
                {
                    footerRowCount = 4;
                }
                else
                {
                    footerRowCount = 13;
                }
                for (int k = 0; k < footerRowCount; k++)
                {
                    if (this.IsAgeingSummary && this.FCRevalues != decimal.Zero)
                    {
                        // Rows 0 to 2 carry the gain/loss line and the two explanatory sentences;
                        // the fourth row is added with no text.
                        DataRow fcNoteRow = footerTable.NewRow();
                        switch (k)
                        {
                            case 0:
                                fcNoteRow[0] = this.labelControl27.Text + "\t" + this.lblForeignCurrGainLoss.Text;
                                break;
                            case 1:
                                fcNoteRow[0] = this.labelControl5.Text;
                                break;
                            case 2:
                                fcNoteRow[0] = this.labelControl7.Text;
                                break;
                        }
                        footerTable.Rows.Add(fcNoteRow);
                    }
                    else if (!this.IsAgeingSummary && !this.isFCReport)
                    {
                        DataRow totalsRow = footerTable.NewRow();
                        switch (k)
                        {
                            case 0:
                                totalsRow[0] = this.lblFuture.Text + "     " + this.lblFutureValue.Text;
                                break;
                            case 1:
                                totalsRow[0] = this.lblCurrent.Text + "     " + this.lblValueCurr.Text;
                                break;
                            case 2:
                                totalsRow[0] = this.lblAgeingPeriod1.Text + "     " + this.lblAG1Value.Text;
                                break;
                            case 3:
                                totalsRow[0] = this.lblAgeingPeriod2.Text + "     " + this.lblAG2Value.Text;
                                break;
                            case 4:
                                totalsRow[0] = this.lblAgeingPeriod3.Text + "     " + this.lblAG3Value.Text;
                                break;
                            case 5:
                                totalsRow[0] = this.lblAgeingPeriod4.Text + "     " + this.lblAG4Value.Text;
                                break;
                            case 6:
                                totalsRow[0] = this.lblAgeingPeriod5.Text + "     " + this.lblAG5Value.Text;
                                break;
                            case 7:
                                totalsRow[0] = this.lblFCRevalue.Text + "     " + this.lblFCRevalueAmt.Text;
                                break;
                            case 8:
                                totalsRow[0] = this.lblExcess.Text + "     " + this.lblExcessAmt.Text;
                                break;
                            case 9:
                                totalsRow[0] = this.lblBalance.Text + "     " + this.lblBalanceAmt.Text;
                                break;
                            case 10:
                                totalsRow[0] = this.lblLimit.Text + "     " + this.lblLimitAmt.Text;
                                break;
                            case 11:
                                totalsRow[0] = this.lblTurnover.Text + "     " + this.lblTurnoverAmt.Text;
                                break;
                            case 12:
                                totalsRow[0] = this.lblUnAllocated.Text + "     " + this.lblUnAllocatedAmt.Text;
                                break;
                        }
                        footerTable.Rows.Add(totalsRow);
                    }
                }
                if (nLAccListProperties.ExportToExel(headerTable, reportTable, footerTable, fileName, expr))
                {
                    XtraMessageBox.Show("Report exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Only opens the save dialog; the export itself runs in saveFileDialog1_FileOk once the
        /// user confirms a file name.
        /// </summary>
        private void barLargeButExportReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.saveFileDialog1.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Custom-paints cells for sub-total rows and, in foreign-currency mode, for currency,
        /// total, percentage and separator rows. Wherever it sets e.Handled the grid skips its own
        /// drawing of that cell, so only the text and lines drawn here appear.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;
                Rectangle bounds = e.Bounds;
                // For the listed detailed columns of a "Sub-Total" row, the handler draws a rule
                // along the bottom edge and another along the top edge (from right to left) and
                // then the cell text, giving the sub-total a boxed look.
                if ((e.Column.FieldName == "Description" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Date" || e.Column.FieldName == "Type" || e.Column.FieldName == "Ref" || e.Column.FieldName == "Outstanding" || e.Column.FieldName == "Due Date") && gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Description"]).ToString() == "Sub-Total")
                {
                    e.Graphics.DrawLine(Pens.Black, bounds.Left - 1, bounds.Bottom, bounds.Right, bounds.Bottom);
                    e.Graphics.DrawLine(Pens.Black, bounds.Right, bounds.Top, bounds.X - 1, bounds.Y);
                    e.Appearance.DrawString(e.Cache, e.DisplayText, bounds);
                    e.Handled = true;
                }
                if (this.isFCReport)
                {
                    // The summary checks run in order: a Code containing "Currency" is drawn bold,
                    // else one containing "Total" gets a top rule, else one containing
                    // "Percentage" gets a bottom rule, so only the first match applies.
                    if (this.IsAgeingSummary)
                    {
                        string codeText = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Code"]).ToString();
                        if (codeText.Contains("Currency"))
                        {
                            e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, new Font(e.Appearance.Font, FontStyle.Bold), e.Appearance.TextOptions.GetStringFormat());
                            e.Handled = true;
                        }
                        else if (codeText.Contains("Total"))
                        {
                            e.Graphics.DrawLine(Pens.Black, bounds.Right, bounds.Top, bounds.X - 1, bounds.Y);
                            e.Appearance.DrawString(e.Cache, e.DisplayText, bounds);
                            e.Handled = true;
                        }
                        else if (codeText.Contains("Percentage"))
                        {
                            e.Graphics.DrawLine(Pens.Black, bounds.Left - 1, bounds.Bottom, bounds.Right, bounds.Bottom);
                            e.Appearance.DrawString(e.Cache, e.DisplayText, bounds);
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        string accountsText = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Accounts"]).ToString();
                        string agePeriodsText = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Age Periods"]).ToString();
                        string agedBalancesText = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Aged Balances"]).ToString();
                        string amountText = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Amount"]).ToString();
                        string outstandingText = gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Outstanding"]).ToString();
                        // A foreign-currency detailed row whose five value columns are all empty
                        // is treated as a separator and gets a bottom rule in every cell.
                        if (accountsText == "" && agePeriodsText == "" && agedBalancesText == "" && amountText == "" && outstandingText == "")
                        {
                            e.Graphics.DrawLine(Pens.Black, bounds.Left - 1, bounds.Bottom, bounds.Right, bounds.Bottom);
                            e.Appearance.DrawString(e.Cache, e.DisplayText, bounds);
                            e.Handled = true;
                        }
                        // Amount and Outstanding cells whose Amount value contains the word
                        // "Amount" are drawn with both top and bottom rules.
                        if (e.Column.FieldName == "Amount" || e.Column.FieldName == "Outstanding")
                        {
                            if (amountText.Contains("Amount"))
                            {
                                e.Graphics.DrawLine(Pens.Black, bounds.Left - 1, bounds.Bottom, bounds.Right, bounds.Bottom);
                                e.Graphics.DrawLine(Pens.Black, bounds.Right, bounds.Top, bounds.X - 1, bounds.Y);
                                e.Appearance.DrawString(e.Cache, e.DisplayText, bounds);
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Applies the sub-total rules to footer cells; setControlGrid turns ShowFooter off, so
        /// this runs only while the footer is shown again.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            try
            {
                GridView gridView = sender as GridView;
                Rectangle bounds = e.Bounds;
                if ((e.Column.FieldName == "Description" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Date" || e.Column.FieldName == "Type" || e.Column.FieldName == "Ref" || e.Column.FieldName == "Outstanding" || e.Column.FieldName == "Due Date") && gridView.GetRowCellValue(e.RowHandle, gridView.Columns["Description"]).ToString() == "Sub-Total")
                {
                    e.Graphics.DrawLine(Pens.Black, bounds.Left - 1, bounds.Bottom, bounds.Right, bounds.Bottom);
                    e.Graphics.DrawLine(Pens.Black, bounds.Right, bounds.Top, bounds.X - 1, bounds.Y);
                    e.Appearance.DrawString(e.Cache, e.ToString(), bounds);
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void grdControl_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Opens the print customization dialog for the current report keys; print, preview and
        /// email reload its stored values on their next run.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions printCustomizationOptions = new PrintCustomizationOptions();
                printCustomizationOptions.ReportType = this.PrintReportType;
                printCustomizationOptions.ReportName = this.ReportName;
                printCustomizationOptions.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It creates and positions the grid, the header and totals panels
        /// and the toolbar, and wires the grid drawing and styling events, the toolbar ItemClick
        /// handlers, the save dialog's FileOk, and the form's Load and FormClosing events.
        /// panelControl3 sits over roughly the same area as panelControl2 and starts hidden, so
        /// Load decides which of the two shows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DevExpress.Utils.SuperToolTip toolTipController = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTipController2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTipController3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTipController4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip toolTipController5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AgeingDataGrid));
            this.grdControl = new GridControl();
            this.grdvwReportGrid1 = new GridView();
            this.barbtnFilter = new BarLargeButtonItem();
            this.barbtnModify = new BarLargeButtonItem();
            this.barbtnSave = new BarLargeButtonItem();
            this.barbtnOpen = new BarLargeButtonItem();
            this.barbtnPart2 = new BarLargeButtonItem();
            this.barbtnPart3 = new BarLargeButtonItem();
            this.barbtnPart4 = new BarLargeButtonItem();
            this.barbtnHolidayEmployee = new BarLargeButtonItem();
            this.barLargeButtonItem1 = new BarLargeButtonItem();
            this.barbtnPreview = new BarLargeButtonItem();
            this.barLargeButtonItem2 = new BarLargeButtonItem();
            this.barDockControlRight = new BarDockControl();
            this.barbtnPayslip = new BarLargeButtonItem();
            this.barbtnSendEmail = new BarLargeButtonItem();
            this.barbtnPart1 = new BarLargeButtonItem();
            this.barManager1 = new BarManager(this.components);
            this.bar1 = new Bar();
            this.barLargeButFilter = new BarLargeButtonItem();
            this.barLargeButtonItem4 = new BarLargeButtonItem();
            this.barLargeButSaveReport = new BarLargeButtonItem();
            this.barLargeBOpenReport = new BarLargeButtonItem();
            this.barLargeButEmail = new BarLargeButtonItem();
            this.barLargeButExportReport = new BarLargeButtonItem();
            this.barLargeButPrintPre = new BarLargeButtonItem();
            this.barLargeBPrint = new BarLargeButtonItem();
            this.barLargeBuExit = new BarLargeButtonItem();
            this.barBtnPrintSetting = new BarLargeButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControl1 = new BarDockControl();
            this.imageCollection1 = new ImageCollection(this.components);
            this.barLargeButtonItem10 = new BarLargeButtonItem();
            this.panelControl1 = new PanelControl();
            this.lblLastEntryNo = new LabelControl();
            this.lblReportDate = new LabelControl();
            this.lblStatus = new LabelControl();
            this.lblPrintedOn = new LabelControl();
            this.lblReportHeader = new LabelControl();
            this.lblCompany = new LabelControl();
            this.lblAG4Value = new LabelControl();
            this.lblAG5Value = new LabelControl();
            this.lblAG3Value = new LabelControl();
            this.lblAG2Value = new LabelControl();
            this.lblAG1Value = new LabelControl();
            this.lblValueCurr = new LabelControl();
            this.lblAgeingPeriod5 = new LabelControl();
            this.lblAgeingPeriod4 = new LabelControl();
            this.lblAgeingPeriod3 = new LabelControl();
            this.lblAgeingPeriod2 = new LabelControl();
            this.lblAgeingPeriod1 = new LabelControl();
            this.lblCurrent = new LabelControl();
            this.lblFutureValue = new LabelControl();
            this.lblFuture = new LabelControl();
            this.lblFCRevalueAmt = new LabelControl();
            this.lblFCRevalue = new LabelControl();
            this.lblExcessAmt = new LabelControl();
            this.lblExcess = new LabelControl();
            this.lblBalanceAmt = new LabelControl();
            this.lblBalance = new LabelControl();
            this.lblLimitAmt = new LabelControl();
            this.lblLimit = new LabelControl();
            this.lblTurnoverAmt = new LabelControl();
            this.lblTurnover = new LabelControl();
            this.barDockControl2 = new BarDockControl();
            this.lblUnAllocatedAmt = new LabelControl();
            this.lblUnAllocated = new LabelControl();
            this.barDockControl3 = new BarDockControl();
            this.panelControl2 = new PanelControl();
            this.labelControl1 = new LabelControl();
            this.panelControl3 = new PanelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl27 = new LabelControl();
            this.lblForeignCurrGainLoss = new LabelControl();
            this.saveFileDialog1 = new SaveFileDialog();
            ((ISupportInitialize)this.grdControl).BeginInit();
            ((ISupportInitialize)this.grdvwReportGrid1).BeginInit();
            ((ISupportInitialize)this.barManager1).BeginInit();
            ((ISupportInitialize)this.imageCollection1).BeginInit();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.panelControl2).BeginInit();
            this.panelControl2.SuspendLayout();
            ((ISupportInitialize)this.panelControl3).BeginInit();
            this.panelControl3.SuspendLayout();
            base.SuspendLayout();
            this.grdControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left | AnchorStyles.Right);
            this.grdControl.Location = new Point(0, 188);
            this.grdControl.MainView = this.grdvwReportGrid1;
            this.grdControl.Name = "grdControl";
            this.grdControl.Size = new Size(939, 329);
            this.grdControl.TabIndex = 292;
            this.grdControl.ViewCollection.AddRange(new BaseView[]
            {
                this.grdvwReportGrid1
            });
            this.grdControl.Paint += new PaintEventHandler(this.grdControl_Paint);
            this.grdvwReportGrid1.Appearance.DetailTip.BackColor = Color.White;
            this.grdvwReportGrid1.Appearance.DetailTip.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.DetailTip.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Empty.BackColor = Color.White;
            this.grdvwReportGrid1.Appearance.Empty.ForeColor = Color.White;
            this.grdvwReportGrid1.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Empty.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.EvenRow.Font = new Font("Arial", 8.25f);
            this.grdvwReportGrid1.Appearance.EvenRow.ForeColor = Color.Black;
            this.grdvwReportGrid1.Appearance.EvenRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.BackColor = Color.Gray;
            this.grdvwReportGrid1.Appearance.FilterPanel.Font = new Font("Arial", 9f);
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.BackColor = Color.White;
            this.grdvwReportGrid1.Appearance.FocusedCell.Font = new Font("Arial", 8.25f);
            this.grdvwReportGrid1.Appearance.FocusedCell.ForeColor = Color.Black;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.BackColor = Color.Blue;
            this.grdvwReportGrid1.Appearance.FocusedRow.Font = new Font("Arial", 8.25f);
            this.grdvwReportGrid1.Appearance.FocusedRow.ForeColor = Color.White;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.BackColor = Color.Silver;
            this.grdvwReportGrid1.Appearance.FooterPanel.BorderColor = Color.Silver;
            this.grdvwReportGrid1.Appearance.FooterPanel.ForeColor = Color.HotPink;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.BackColor = Color.Gray;
            this.grdvwReportGrid1.Appearance.GroupRow.BorderColor = Color.Gray;
            this.grdvwReportGrid1.Appearance.GroupRow.ForeColor = Color.Black;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.BackColor = Color.White;
            this.grdvwReportGrid1.Appearance.HeaderPanel.BorderColor = Color.Gray;
            this.grdvwReportGrid1.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.TextOptions.HAlignment = HorzAlignment.Near;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.BackColor = Color.Blue;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.BorderColor = Color.White;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.ForeColor = Color.White;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HorzLine.BackColor = Color.Silver;
            this.grdvwReportGrid1.Appearance.HorzLine.ForeColor = Color.Gray;
            this.grdvwReportGrid1.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HorzLine.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.OddRow.BackColor = Color.White;
            this.grdvwReportGrid1.Appearance.OddRow.ForeColor = Color.Black;
            this.grdvwReportGrid1.Appearance.OddRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.OddRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Preview.BackColor = Color.White;
            this.grdvwReportGrid1.Appearance.Preview.ForeColor = Color.Navy;
            this.grdvwReportGrid1.Appearance.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Preview.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Row.BackColor = Color.White;
            this.grdvwReportGrid1.Appearance.Row.ForeColor = Color.Black;
            this.grdvwReportGrid1.Appearance.Row.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Row.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.BackColor = Color.FromArgb(10, 10, 138);
            this.grdvwReportGrid1.Appearance.SelectedRow.ForeColor = Color.White;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.VertLine.BackColor = Color.Silver;
            this.grdvwReportGrid1.Appearance.VertLine.ForeColor = Color.Gray;
            this.grdvwReportGrid1.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.VertLine.Options.UseForeColor = true;
            this.grdvwReportGrid1.AppearancePrint.FooterPanel.BackColor = Color.Transparent;
            this.grdvwReportGrid1.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.GroupFooter.BackColor = Color.FromArgb(224, 224, 224);
            this.grdvwReportGrid1.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.GroupRow.BackColor = Color.FromArgb(224, 224, 224);
            this.grdvwReportGrid1.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.Preview.BackColor = Color.FromArgb(224, 224, 224);
            this.grdvwReportGrid1.AppearancePrint.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid1.GridControl = this.grdControl;
            this.grdvwReportGrid1.Name = "grdvwReportGrid1";
            this.grdvwReportGrid1.OptionsSelection.MultiSelect = true;
            this.grdvwReportGrid1.OptionsView.ColumnAutoWidth = false;
            this.grdvwReportGrid1.OptionsView.RowAutoHeight = true;
            this.grdvwReportGrid1.OptionsView.ShowFooter = true;
            this.grdvwReportGrid1.OptionsView.ShowGroupPanel = false;
            this.grdvwReportGrid1.CustomDrawCell += new RowCellCustomDrawEventHandler(this.grdvwReportGrid1_CustomDrawCell);
            this.grdvwReportGrid1.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(this.grdvwReportGrid1_CustomDrawFooterCell);
            this.grdvwReportGrid1.RowCellStyle += new RowCellStyleEventHandler(this.grdvwReportGrid1_RowCellStyle);
            this.grdvwReportGrid1.RowStyle += new RowStyleEventHandler(this.grdvwReportGrid1_RowStyle);
            this.grdvwReportGrid1.CalcRowHeight += new RowHeightEventHandler(this.grdvwReportGrid1_CalcRowHeight);
            this.barbtnFilter.Caption = "Filter";
            this.barbtnFilter.Id = 3;
            this.barbtnFilter.ImageOptions.ImageIndex = 5;
            this.barbtnFilter.Name = "barbtnFilter";
            this.barbtnModify.Caption = "Modify";
            this.barbtnModify.Id = 4;
            this.barbtnModify.ImageOptions.ImageIndex = 7;
            this.barbtnModify.Name = "barbtnModify";
            this.barbtnSave.Caption = "Save";
            this.barbtnSave.Id = 6;
            this.barbtnSave.ImageOptions.ImageIndex = 6;
            this.barbtnSave.Name = "barbtnSave";
            this.barbtnOpen.Caption = "Open";
            this.barbtnOpen.Id = 7;
            this.barbtnOpen.ImageOptions.ImageIndex = 9;
            this.barbtnOpen.Name = "barbtnOpen";
            this.barbtnPart2.Caption = "Part-II";
            this.barbtnPart2.Id = 9;
            this.barbtnPart2.ImageOptions.ImageIndex = 11;
            this.barbtnPart2.Name = "barbtnPart2";
            toolTipItem.Text = "Tax";
            toolTipController.Items.Add(toolTipItem);
            this.barbtnPart2.SuperTip = toolTipController;
            this.barbtnPart3.Caption = "Part-III";
            this.barbtnPart3.Id = 10;
            this.barbtnPart3.ImageOptions.ImageIndex = 12;
            this.barbtnPart3.Name = "barbtnPart3";
            toolTipItem2.Text = "NI";
            toolTipController2.Items.Add(toolTipItem2);
            this.barbtnPart3.SuperTip = toolTipController2;
            this.barbtnPart4.Caption = "Part-IV";
            this.barbtnPart4.Id = 11;
            this.barbtnPart4.ImageOptions.ImageIndex = 13;
            this.barbtnPart4.Name = "barbtnPart4";
            toolTipItem3.Text = "Pension";
            toolTipController3.Items.Add(toolTipItem3);
            this.barbtnPart4.SuperTip = toolTipController3;
            this.barbtnHolidayEmployee.Caption = " Employees\r\n on Holiday";
            this.barbtnHolidayEmployee.Id = 13;
            this.barbtnHolidayEmployee.ImageOptions.ImageIndex = 14;
            this.barbtnHolidayEmployee.Name = "barbtnHolidayEmployee";
            this.barLargeButtonItem1.Caption = "  Print\r\nPreview";
            this.barLargeButtonItem1.Id = 15;
            this.barLargeButtonItem1.ImageOptions.ImageIndex = 8;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barbtnPreview.Caption = "Print";
            this.barbtnPreview.Id = 5;
            this.barbtnPreview.ImageOptions.ImageIndex = 16;
            this.barbtnPreview.Name = "barbtnPreview";
            this.barLargeButtonItem2.Caption = "Exit";
            this.barLargeButtonItem2.Id = 16;
            this.barLargeButtonItem2.ImageOptions.ImageIndex = 17;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = DockStyle.Right;
            this.barDockControlRight.Location = new Point(940, 69);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new Size(0, 677);
            this.barbtnPayslip.Caption = "Payslip";
            this.barbtnPayslip.Id = 12;
            this.barbtnPayslip.ImageOptions.ImageIndex = 4;
            this.barbtnPayslip.Name = "barbtnPayslip";
            this.barbtnSendEmail.Caption = "Email";
            this.barbtnSendEmail.Id = 14;
            this.barbtnSendEmail.ImageOptions.ImageIndex = 15;
            this.barbtnSendEmail.Name = "barbtnSendEmail";
            this.barbtnPart1.Caption = "Part-I";
            this.barbtnPart1.Id = 8;
            this.barbtnPart1.ImageOptions.ImageIndex = 10;
            this.barbtnPart1.Name = "barbtnPart1";
            toolTipItem4.Text = "NetPay";
            toolTipController4.Items.Add(toolTipItem4);
            this.barbtnPart1.SuperTip = toolTipController4;
            this.barManager1.Bars.AddRange(new Bar[]
            {
                this.bar1
            });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new BarItem[]
            {
                this.barLargeButFilter,
                this.barLargeButtonItem4,
                this.barLargeBPrint,
                this.barLargeButSaveReport,
                this.barLargeBOpenReport,
                this.barLargeButtonItem10,
                this.barLargeButEmail,
                this.barLargeButPrintPre,
                this.barLargeBuExit,
                this.barLargeButExportReport,
                this.barBtnPrintSetting
            });
            this.barManager1.MaxItemId = 20;
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Top;
            LinkPersistInfo[] collection = new LinkPersistInfo[]
            {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barLargeButFilter, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barLargeButtonItem4, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barLargeButSaveReport, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barLargeBOpenReport, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barLargeButEmail, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barLargeButExportReport, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barLargeButPrintPre, "", true, true, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barLargeBPrint, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, this.barLargeBuExit, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(this.barBtnPrintSetting)
            };
            this.bar1.LinksPersistInfo.AddRange(collection);
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Custom 2";
            this.barLargeButFilter.Caption = "Filter";
            this.barLargeButFilter.Id = 3;
            this.barLargeButFilter.ImageOptions.ImageIndex = 0;
            this.barLargeButFilter.Name = "barLargeButFilter";
            this.barLargeButFilter.ItemClick += new ItemClickEventHandler(this.barLargeButFilter_ItemClick);
            this.barLargeButtonItem4.Caption = "Modify";
            this.barLargeButtonItem4.Id = 4;
            this.barLargeButtonItem4.ImageOptions.ImageIndex = 1;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            this.barLargeButtonItem4.ItemClick += new ItemClickEventHandler(this.barLargeButtonItem4_ItemClick);
            this.barLargeButSaveReport.Caption = "Save";
            this.barLargeButSaveReport.Id = 6;
            this.barLargeButSaveReport.ImageOptions.ImageIndex = 5;
            this.barLargeButSaveReport.Name = "barLargeButSaveReport";
            this.barLargeButSaveReport.ItemClick += new ItemClickEventHandler(this.barLargeButSaveReport_ItemClick);
            this.barLargeBOpenReport.Caption = "Open";
            this.barLargeBOpenReport.Id = 7;
            this.barLargeBOpenReport.ImageOptions.ImageIndex = 4;
            this.barLargeBOpenReport.Name = "barLargeBOpenReport";
            this.barLargeBOpenReport.ItemClick += new ItemClickEventHandler(this.barLargeBOpenReport_ItemClick);
            this.barLargeButEmail.Caption = "Email";
            this.barLargeButEmail.Id = 14;
            this.barLargeButEmail.ImageOptions.ImageIndex = 6;
            this.barLargeButEmail.Name = "barLargeButEmail";
            this.barLargeButEmail.ItemClick += new ItemClickEventHandler(this.barLargeButEmail_ItemClick);
            this.barLargeButExportReport.Caption = "Export";
            this.barLargeButExportReport.Id = 18;
            this.barLargeButExportReport.ImageOptions.Image = Resources.Export_Exel;
            this.barLargeButExportReport.Name = "barLargeButExportReport";
            this.barLargeButExportReport.ItemClick += new ItemClickEventHandler(this.barLargeButExportReport_ItemClick);
            this.barLargeButPrintPre.Caption = "  Print\r\nPreview";
            this.barLargeButPrintPre.Id = 15;
            this.barLargeButPrintPre.ImageOptions.ImageIndex = 3;
            this.barLargeButPrintPre.Name = "barLargeButPrintPre";
            this.barLargeButPrintPre.ItemClick += new ItemClickEventHandler(this.barLargeButPrintPre_ItemClick);
            this.barLargeBPrint.Caption = "Print";
            this.barLargeBPrint.Id = 5;
            this.barLargeBPrint.ImageOptions.ImageIndex = 2;
            this.barLargeBPrint.Name = "barLargeBPrint";
            this.barLargeBPrint.ItemClick += new ItemClickEventHandler(this.barLargeBPrint_ItemClick);
            this.barLargeBuExit.Caption = "Exit";
            this.barLargeBuExit.Id = 16;
            this.barLargeBuExit.ImageOptions.ImageIndex = 7;
            this.barLargeBuExit.Name = "barLargeBuExit";
            this.barLargeBuExit.ItemClick += new ItemClickEventHandler(this.barLargeBuExit_ItemClick);
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 19;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barDockControlTop.Location = new Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new Size(940, 69);
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = DockStyle.Bottom;
            this.barDockControlBottom.Location = new Point(0, 746);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new Size(940, 0);
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = DockStyle.Left;
            this.barDockControlLeft.Location = new Point(0, 69);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new Size(0, 677);
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = DockStyle.Right;
            this.barDockControl1.Location = new Point(940, 69);
            this.barDockControl1.Manager = this.barManager1;
            this.barDockControl1.Size = new Size(0, 677);
            this.imageCollection1.ImageSize = new Size(24, 24);
            this.imageCollection1.ImageStream = (ImageCollectionStreamer)componentResourceManager.GetObject("imageCollection1.ImageStream");
            this.imageCollection1.Images.SetKeyName(0, "funnel.png");
            this.imageCollection1.Images.SetKeyName(1, "notebook_edit.png");
            this.imageCollection1.Images.SetKeyName(2, "printer 24.png");
            this.imageCollection1.Images.SetKeyName(3, "printer_view.png");
            this.imageCollection1.Images.SetKeyName(4, "folder_document.png");
            this.imageCollection1.Images.SetKeyName(5, "save_as.png");
            this.imageCollection1.Images.SetKeyName(6, "mail_attachment.png");
            this.imageCollection1.Images.SetKeyName(7, "exit24.png");
            this.barLargeButtonItem10.Caption = "Part-II";
            this.barLargeButtonItem10.Id = 9;
            this.barLargeButtonItem10.ImageOptions.ImageIndex = 11;
            this.barLargeButtonItem10.Name = "barLargeButtonItem10";
            toolTipItem5.Text = "Tax";
            toolTipController5.Items.Add(toolTipItem5);
            this.barLargeButtonItem10.SuperTip = toolTipController5;
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblLastEntryNo);
            this.panelControl1.Controls.Add(this.lblReportDate);
            this.panelControl1.Controls.Add(this.lblStatus);
            this.panelControl1.Controls.Add(this.lblPrintedOn);
            this.panelControl1.Controls.Add(this.lblReportHeader);
            this.panelControl1.Controls.Add(this.lblCompany);
            this.panelControl1.Location = new Point(1, 79);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(936, 103);
            this.panelControl1.TabIndex = 298;
            this.lblLastEntryNo.Appearance.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblLastEntryNo.Appearance.Options.UseFont = true;
            this.lblLastEntryNo.Location = new Point(174, 86);
            this.lblLastEntryNo.Name = "lblLastEntryNo";
            this.lblLastEntryNo.Size = new Size(107, 14);
            this.lblLastEntryNo.TabIndex = 320;
            this.lblLastEntryNo.Text = "Last Entry No. Posted:";
            this.lblReportDate.Appearance.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblReportDate.Appearance.Options.UseFont = true;
            this.lblReportDate.Location = new Point(5, 86);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Size = new Size(32, 14);
            this.lblReportDate.TabIndex = 13;
            this.lblReportDate.Text = "lblDate";
            this.lblStatus.Appearance.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new Point(5, 70);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(41, 14);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Text = "lblStatus";
            this.lblPrintedOn.Appearance.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPrintedOn.Appearance.Options.UseFont = true;
            this.lblPrintedOn.Location = new Point(5, 56);
            this.lblPrintedOn.Name = "lblPrintedOn";
            this.lblPrintedOn.Size = new Size(57, 14);
            this.lblPrintedOn.TabIndex = 11;
            this.lblPrintedOn.Text = "lblPrintedOn";
            this.lblReportHeader.Appearance.Font = new Font("Arial", 12f, FontStyle.Bold);
            this.lblReportHeader.Appearance.Options.UseFont = true;
            this.lblReportHeader.Location = new Point(5, 31);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Size = new Size(206, 19);
            this.lblReportHeader.TabIndex = 10;
            this.lblReportHeader.Text = "Ageing Analysis(Summary)";
            this.lblCompany.Appearance.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new Point(5, 3);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new Size(100, 22);
            this.lblCompany.TabIndex = 9;
            this.lblCompany.Text = "lblCompany";
            this.lblAG4Value.Location = new Point(143, 99);
            this.lblAG4Value.Name = "lblAG4Value";
            this.lblAG4Value.Size = new Size(56, 13);
            this.lblAG4Value.TabIndex = 315;
            this.lblAG4Value.Text = "lblAG4Value";
            this.lblAG5Value.Location = new Point(144, 116);
            this.lblAG5Value.Name = "lblAG5Value";
            this.lblAG5Value.Size = new Size(56, 13);
            this.lblAG5Value.TabIndex = 314;
            this.lblAG5Value.Text = "lblAG5Value";
            this.lblAG3Value.Location = new Point(143, 80);
            this.lblAG3Value.Name = "lblAG3Value";
            this.lblAG3Value.Size = new Size(56, 13);
            this.lblAG3Value.TabIndex = 313;
            this.lblAG3Value.Text = "lblAG3Value";
            this.lblAG2Value.Location = new Point(144, 61);
            this.lblAG2Value.Name = "lblAG2Value";
            this.lblAG2Value.Size = new Size(56, 13);
            this.lblAG2Value.TabIndex = 312;
            this.lblAG2Value.Text = "lblAG2Value";
            this.lblAG1Value.Location = new Point(144, 42);
            this.lblAG1Value.Name = "lblAG1Value";
            this.lblAG1Value.Size = new Size(56, 13);
            this.lblAG1Value.TabIndex = 311;
            this.lblAG1Value.Text = "lblAG1Value";
            this.lblValueCurr.Location = new Point(143, 23);
            this.lblValueCurr.Name = "lblValueCurr";
            this.lblValueCurr.Size = new Size(57, 13);
            this.lblValueCurr.TabIndex = 310;
            this.lblValueCurr.Text = "lblValueCurr";
            this.lblAgeingPeriod5.Location = new Point(9, 115);
            this.lblAgeingPeriod5.Name = "lblAgeingPeriod5";
            this.lblAgeingPeriod5.Size = new Size(79, 13);
            this.lblAgeingPeriod5.TabIndex = 309;
            this.lblAgeingPeriod5.Text = "lblAgeingPeriod5";
            this.lblAgeingPeriod4.Location = new Point(9, 98);
            this.lblAgeingPeriod4.Name = "lblAgeingPeriod4";
            this.lblAgeingPeriod4.Size = new Size(79, 13);
            this.lblAgeingPeriod4.TabIndex = 308;
            this.lblAgeingPeriod4.Text = "lblAgeingPeriod4";
            this.lblAgeingPeriod3.Location = new Point(9, 80);
            this.lblAgeingPeriod3.Name = "lblAgeingPeriod3";
            this.lblAgeingPeriod3.Size = new Size(79, 13);
            this.lblAgeingPeriod3.TabIndex = 307;
            this.lblAgeingPeriod3.Text = "lblAgeingPeriod3";
            this.lblAgeingPeriod2.Location = new Point(9, 61);
            this.lblAgeingPeriod2.Name = "lblAgeingPeriod2";
            this.lblAgeingPeriod2.Size = new Size(79, 13);
            this.lblAgeingPeriod2.TabIndex = 306;
            this.lblAgeingPeriod2.Text = "lblAgeingPeriod2";
            this.lblAgeingPeriod1.Location = new Point(9, 42);
            this.lblAgeingPeriod1.Name = "lblAgeingPeriod1";
            this.lblAgeingPeriod1.Size = new Size(79, 13);
            this.lblAgeingPeriod1.TabIndex = 305;
            this.lblAgeingPeriod1.Text = "lblAgeingPeriod1";
            this.lblCurrent.Location = new Point(9, 23);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new Size(47, 13);
            this.lblCurrent.TabIndex = 304;
            this.lblCurrent.Text = "lblCurrent";
            this.lblFutureValue.Location = new Point(143, 4);
            this.lblFutureValue.Name = "lblFutureValue";
            this.lblFutureValue.Size = new Size(68, 13);
            this.lblFutureValue.TabIndex = 317;
            this.lblFutureValue.Text = "lblFutureValue";
            this.lblFuture.Location = new Point(9, 6);
            this.lblFuture.Name = "lblFuture";
            this.lblFuture.Size = new Size(32, 13);
            this.lblFuture.TabIndex = 316;
            this.lblFuture.Text = "Future";
            this.lblFCRevalueAmt.Location = new Point(144, 133);
            this.lblFCRevalueAmt.Name = "lblFCRevalueAmt";
            this.lblFCRevalueAmt.Size = new Size(81, 13);
            this.lblFCRevalueAmt.TabIndex = 319;
            this.lblFCRevalueAmt.Text = "lblFCRevalueAmt";
            this.lblFCRevalue.Location = new Point(9, 133);
            this.lblFCRevalue.Name = "lblFCRevalue";
            this.lblFCRevalue.Size = new Size(55, 13);
            this.lblFCRevalue.TabIndex = 318;
            this.lblFCRevalue.Text = "FC Revalue";
            this.lblExcessAmt.Location = new Point(144, 149);
            this.lblExcessAmt.Name = "lblExcessAmt";
            this.lblExcessAmt.Size = new Size(62, 13);
            this.lblExcessAmt.TabIndex = 321;
            this.lblExcessAmt.Text = "lblExcessAmt";
            this.lblExcess.Location = new Point(9, 149);
            this.lblExcess.Name = "lblExcess";
            this.lblExcess.Size = new Size(33, 13);
            this.lblExcess.TabIndex = 320;
            this.lblExcess.Text = "Excess";
            this.lblBalanceAmt.Location = new Point(144, 165);
            this.lblBalanceAmt.Name = "lblBalanceAmt";
            this.lblBalanceAmt.Size = new Size(66, 13);
            this.lblBalanceAmt.TabIndex = 323;
            this.lblBalanceAmt.Text = "lblBalanceAmt";
            this.lblBalance.Location = new Point(9, 165);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new Size(37, 13);
            this.lblBalance.TabIndex = 322;
            this.lblBalance.Text = "Balance";
            this.lblLimitAmt.Location = new Point(394, 6);
            this.lblLimitAmt.Name = "lblLimitAmt";
            this.lblLimitAmt.Size = new Size(50, 13);
            this.lblLimitAmt.TabIndex = 325;
            this.lblLimitAmt.Text = "lblLimitAmt";
            this.lblLimit.Location = new Point(260, 6);
            this.lblLimit.Name = "lblLimit";
            this.lblLimit.Size = new Size(21, 13);
            this.lblLimit.TabIndex = 324;
            this.lblLimit.Text = "Limit";
            this.lblTurnoverAmt.Location = new Point(394, 23);
            this.lblTurnoverAmt.Name = "lblTurnoverAmt";
            this.lblTurnoverAmt.Size = new Size(73, 13);
            this.lblTurnoverAmt.TabIndex = 328;
            this.lblTurnoverAmt.Text = "lblTurnoverAmt";
            this.lblTurnover.Location = new Point(260, 23);
            this.lblTurnover.Name = "lblTurnover";
            this.lblTurnover.Size = new Size(44, 13);
            this.lblTurnover.TabIndex = 327;
            this.lblTurnover.Text = "Turnover";
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = DockStyle.Left;
            this.barDockControl2.Location = new Point(0, 69);
            this.barDockControl2.Manager = null;
            this.barDockControl2.Size = new Size(0, 677);
            this.lblUnAllocatedAmt.Location = new Point(394, 39);
            this.lblUnAllocatedAmt.Name = "lblUnAllocatedAmt";
            this.lblUnAllocatedAmt.Size = new Size(76, 13);
            this.lblUnAllocatedAmt.TabIndex = 332;
            this.lblUnAllocatedAmt.Text = "UnAllocatedAmt";
            this.lblUnAllocated.Location = new Point(260, 39);
            this.lblUnAllocated.Name = "lblUnAllocated";
            this.lblUnAllocated.Size = new Size(57, 13);
            this.lblUnAllocated.TabIndex = 331;
            this.lblUnAllocated.Text = "UnAllocated";
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = DockStyle.Left;
            this.barDockControl3.Location = new Point(0, 69);
            this.barDockControl3.Manager = null;
            this.barDockControl3.Size = new Size(0, 677);
            this.panelControl2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.panelControl2.Appearance.BackColor = Color.White;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.lblAG3Value);
            this.panelControl2.Controls.Add(this.lblUnAllocatedAmt);
            this.panelControl2.Controls.Add(this.lblCurrent);
            this.panelControl2.Controls.Add(this.lblUnAllocated);
            this.panelControl2.Controls.Add(this.lblAgeingPeriod1);
            this.panelControl2.Controls.Add(this.lblTurnoverAmt);
            this.panelControl2.Controls.Add(this.lblAgeingPeriod2);
            this.panelControl2.Controls.Add(this.lblTurnover);
            this.panelControl2.Controls.Add(this.lblAgeingPeriod3);
            this.panelControl2.Controls.Add(this.lblLimitAmt);
            this.panelControl2.Controls.Add(this.lblAgeingPeriod4);
            this.panelControl2.Controls.Add(this.lblLimit);
            this.panelControl2.Controls.Add(this.lblAgeingPeriod5);
            this.panelControl2.Controls.Add(this.lblBalanceAmt);
            this.panelControl2.Controls.Add(this.lblValueCurr);
            this.panelControl2.Controls.Add(this.lblBalance);
            this.panelControl2.Controls.Add(this.lblAG1Value);
            this.panelControl2.Controls.Add(this.lblExcessAmt);
            this.panelControl2.Controls.Add(this.lblAG2Value);
            this.panelControl2.Controls.Add(this.lblExcess);
            this.panelControl2.Controls.Add(this.lblAG5Value);
            this.panelControl2.Controls.Add(this.lblFCRevalueAmt);
            this.panelControl2.Controls.Add(this.lblAG4Value);
            this.panelControl2.Controls.Add(this.lblFCRevalue);
            this.panelControl2.Controls.Add(this.lblFuture);
            this.panelControl2.Controls.Add(this.lblFutureValue);
            this.panelControl2.Location = new Point(1, 520);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(935, 180);
            this.panelControl2.TabIndex = 340;
            this.labelControl1.Location = new Point(394, 71);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(14, 13);
            this.labelControl1.TabIndex = 333;
            this.labelControl1.Text = "jsd";
            this.labelControl1.Visible = false;
            this.panelControl3.Appearance.BackColor = Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.BorderStyle = BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.labelControl7);
            this.panelControl3.Controls.Add(this.labelControl27);
            this.panelControl3.Controls.Add(this.lblForeignCurrGainLoss);
            this.panelControl3.Location = new Point(1, 523);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new Size(937, 93);
            this.panelControl3.TabIndex = 341;
            this.panelControl3.Visible = false;
            this.labelControl5.Location = new Point(9, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(296, 13);
            this.labelControl5.TabIndex = 304;
            this.labelControl5.Text = "This represent the gain / loss due exchange rate fluctuations.";
            this.labelControl7.Location = new Point(9, 53);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(568, 13);
            this.labelControl7.TabIndex = 305;
            this.labelControl7.Text = "The balance on this report will match with that on the Nominal Control A/C , after foreign currency revaluation is done.";
            this.labelControl27.Location = new Point(9, 6);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new Size(141, 13);
            this.labelControl27.TabIndex = 316;
            this.labelControl27.Text = "Foreign Currency Gain / Loss ";
            this.lblForeignCurrGainLoss.Location = new Point(189, 6);
            this.lblForeignCurrGainLoss.Name = "lblForeignCurrGainLoss";
            this.lblForeignCurrGainLoss.Size = new Size(52, 13);
            this.lblForeignCurrGainLoss.TabIndex = 317;
            this.lblForeignCurrGainLoss.Text = "Gain / Loss";
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new CancelEventHandler(this.saveFileDialog1_FileOk);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(940, 746);
            base.Controls.Add(this.panelControl3);
            base.Controls.Add(this.panelControl2);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.grdControl);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControl2);
            base.Controls.Add(this.barDockControl3);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControl1);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.LookAndFeel.SkinName = "The Asphalt World";
            base.LookAndFeel.UseDefaultLookAndFeel = false;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "AgeingDataGrid";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ageing Data";
            base.WindowState = FormWindowState.Maximized;
            base.FormClosing += new FormClosingEventHandler(this.AgeingDataGrid_FormClosing);
            base.Load += new EventHandler(this.AgeingDataGrid_Load);
            ((ISupportInitialize)this.grdControl).EndInit();
            ((ISupportInitialize)this.grdvwReportGrid1).EndInit();
            ((ISupportInitialize)this.barManager1).EndInit();
            ((ISupportInitialize)this.imageCollection1).EndInit();
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)this.panelControl2).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((ISupportInitialize)this.panelControl3).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
