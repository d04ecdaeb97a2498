/*
 * Shows an ageing analysis in a grid, in summary or detailed form, using tables the caller
 * supplies. The same grid is printed, previewed, sent by email as a PDF, exported to Excel, and
 * saved or reloaded as a named layout. Before the form loads, the caller sets dtReport, dtOptions
 * and IsAgeingSummary. Load builds the period captions from dtOptions, binds dtReport and formats
 * the columns. It then stores the new layout as a 'Default' row if none exists, and applies any
 * layout flagged as default. Report type names go into shared GlobalVeriables state, which the
 * layout queries and print setting lookups read later.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.IO;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using ZalmeNia.Report_GridView;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgeingReportForm : DevExpress.XtraEditors.XtraForm
    {
        #region Variable Declarations

        /// <summary>
        /// Data helper used by the toolbar handlers. Load declares a local with the same name, so
        /// the lookups made there go through a separate instance.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Rows to show, set by the caller before the form loads. The grid binds to its
        /// DefaultView, and the detailed drawing code checks its column names before reading cells.
        /// </summary>
        public DataTable dtReport;
        /// <summary>
        /// Ageing options set by the caller. Load and setControlGrid read row 0 without checking
        /// the row count, so at least one row must exist. That row holds the period lengths, the
        /// monthly flag and the email settings.
        /// </summary>
        public DataTable dtOptions;
        /// <summary>
        /// True selects the summary layout, with fixed AgeingBalance columns keyed by Code. False
        /// selects the detailed layout, whose period columns are named by Aged1 to Aged5.
        /// </summary>
        public bool IsAgeingSummary;
        /// <summary>
        /// Starting orientation for Print and Print Preview; a stored print setting replaces it.
        /// Email ignores it and always starts in landscape.
        /// </summary>
        public bool IsLandscape;

        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// Layout store that the Report Layout functions use to read, test and insert ReportLayout
        /// rows.
        /// </summary>
        StockProperties objStockProp = new StockProperties();
        /// <summary>
        /// Aged1 to Aged5 are filled in Load with text such as "Over 30 Days". In detailed mode
        /// these strings are the field names of the period columns, so they must equal dtReport's
        /// column names exactly.
        /// </summary>
        string Aged1 = string.Empty;
        string Aged2 = string.Empty;
        string Aged3 = string.Empty;
        string Aged4 = string.Empty;
        string Aged5 = string.Empty;
        public decimal FCRevalues = 0;
        public bool isFCReport = false;
        DataSet dsSLPLSetting;
        /// <summary>
        /// Module type captured in Load. Together with ReportName it keys the stored print
        /// customization that every print path reads and that the Print Setting dialog edits.
        /// </summary>
        public string PrintReportType;
        /// <summary>
        /// Report name captured in Load from GlobalVeriables.subReportName. Email declares a local
        /// with the same name, so only this.ReportName there refers to this field.
        /// </summary>
        public string ReportName;
        /// <summary>
        /// Last print customization read. Each print path reads it again, so edits made in the
        /// Print Setting dialog take effect on the next print.
        /// </summary>
        DataSet dsPrintSetting;
        #endregion

        #region Constructor
        public AgeingReportForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Events Functions

        /// <summary>
        /// Runs once when the form opens, and the order of steps matters. Aged1..Aged5 must be
        /// built before setControlGrid looks columns up by them. The grid must be configured before
        /// its layout is serialized for the Default row. The stored default layout is restored last
        /// so it overrides the formatting set in code. Any failure shows one message and the form
        /// stays open with whatever was set up to that point.
        /// </summary>
        private void AgeingReportForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                globalDataSet objGlobal = new globalDataSet();

                GlobalVeriables.CompanyName = objGlobal.getCompName(GlobalVeriables.CompanyId);

                // The unit suffix starts with a space, so the text reads "Over 30 Days". A monthly
                // flag of 1 switches the suffix to " Months".
                string dayMonth=" Days";
                if (Convert.ToInt16(dtOptions.Rows[0]["fIsReqMonthlyAge"]) == 1)
                {
                    dayMonth = " Months";
                }
                Aged1 = "Over " + dtOptions.Rows[0]["sngAgePeriod1"] + dayMonth;
                Aged2 = "Over " + dtOptions.Rows[0]["sngAgePeriod2"] + dayMonth;
                Aged3 = "Over " + dtOptions.Rows[0]["sngAgePeriod3"] + dayMonth;

                // A zero period 4 gets two spaces after "Over" and a zero period 5 gets three, so
                // the two strings still differ when both are zero ("Over  0 Days" and "Over   0
                // Days"). A blank value skips the conversion and takes the else branch, where
                // DBNull adds no text, giving "Over  Days".
                if (dtOptions.Rows[0]["sngAgePeriod4"].ToString() != "" && Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]) == 0)
                {
                    Aged4 = "Over  " + dtOptions.Rows[0]["sngAgePeriod4"] + dayMonth;
                }
                else
                {
                    Aged4 = "Over " + dtOptions.Rows[0]["sngAgePeriod4"] + dayMonth;
                }
                if (dtOptions.Rows[0]["sngAgePeriod5"].ToString() != "" && Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]) == 0)
                {
                    Aged5 = "Over   " + dtOptions.Rows[0]["sngAgePeriod5"] + dayMonth;
                }
                else
                {
                    Aged5 = "Over " + dtOptions.Rows[0]["sngAgePeriod5"] + dayMonth;
                }
                globalDataSet objData = new globalDataSet();
                DataTable dtInvoiceDetail = new DataTable();
                // Uses the machine's current date in its short date format.
                lblPrintedOn.Text = "Report Date:" + DateTime.Now.ToShortDateString();

                lblCompany.Text = GlobalVeriables.CompanyName;

                // The report type and sub-report name go into global state, and
                // isDefaultRestoreGrid queries by them. A module type other than SL or PL leaves
                // whatever values an earlier report set.
                if (IsAgeingSummary == true)
                {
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
                }
                else
                {
                    // Detailed mode turns off horizontal row lines on screen and in print. The
                    // only rules left are those drawn in grdvwAgeingReport_CustomDrawCell.
                    grdvwAgeingReport.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
                    grdvwAgeingReport.OptionsPrint.PrintHorzLines = false;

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
                }

                // MAX returns one row even when the table is empty, and the value in it is then
                // null. Null converts to empty text, which the checks below show as 0. Any other
                // module type leaves the new table with no rows, which also shows 0.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dtInvoiceDetail = objData.getDataset("select MAX(curSLJrnlNo) as curSLJrnlNo from tblInvoiceDetail").Tables[0];
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    dtInvoiceDetail = objData.getDataset("select MAX(curSLJrnlNo)  as curSLJrnlNo from tblPLInvoiceDetail").Tables[0];
                }

                if (dtInvoiceDetail.Rows.Count > 0)
                {
                    if (dtInvoiceDetail.Rows[0]["curSLJrnlNo"].ToString() != "")
                    {
                        // Convert.ToInt32 drops any decimal part only by rounding, so a stored
                        // journal number is shown as a whole number.
                        lblLastEntryNo.Text = "Last Entry No. Posted:" + Convert.ToInt32(dtInvoiceDetail.Rows[0]["curSLJrnlNo"]);
                    }
                    else
                    {
                        lblLastEntryNo.Text = "Last Entry No. Posted:" + 0;
                    }
                }
                else
                {
                    lblLastEntryNo.Text = "Last Entry No. Posted:" + 0;
                }

                // Binding to DefaultView and then calling PopulateColumns creates one grid column
                // per table column, in table order. The Excel export later relies on this match by
                // position.
                grdAgeingReport.DataSource = dtReport.DefaultView;
                grdAgeingReport.MainView.PopulateColumns();

                setControlGrid();

                // The configured layout is serialized to text here so Insert_Default can store it
                // as this report's Default row.
                Stream memoryStream = new MemoryStream();
                grdvwAgeingReport.SaveLayoutToStream(memoryStream);
                memoryStream.Seek(0, System.IO.SeekOrigin.Begin);

                // StreamReader decodes the layout as UTF-8 by default. This matches the
                // Encoding.UTF8.GetBytes used whenever a layout is restored.
                string ReportBytes = new StreamReader(memoryStream).ReadToEnd();
                Insert_Default(ReportBytes);
                // Restores the layout flagged IsDefault='True', if one exists, over the formatting
                // set in code.
                isDefaultRestoreGrid();
                grdAgeingReport.EndUpdate();

                // Copies the module and report names into fields for the print setting lookups.
                // Later changes to the globals by other forms do not alter these fields.
                PrintReportType = GlobalVeriables.ModuleType;
                ReportName = GlobalVeriables.subReportName;
                GlobalVeriables.FormName = GlobalVeriables.subReportName;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception ex)
            {
                // The exception is not rethrown; the user sees only this generic message.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Makes the grid read-only, unsorted and without footer or filter panel, then sets
        /// captions and formats for the current mode. A name lookup for a missing column returns
        /// null, so if dtReport lacks an expected column this method throws. The catch rethrows the
        /// error to Load's handler.
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                #region Grid Properties
                grdvwAgeingReport.OptionsBehavior.Editable = false;
                // Turns the footer off at run time even though the designer enables it.
                grdvwAgeingReport.OptionsView.ShowFooter = false;
                grdvwAgeingReport.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;

                foreach (var column in grdvwAgeingReport.Columns)
                    ((GridColumn)column).OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

                // A header height of 40 leaves room for the two-line captions built below, which
                // contain a line break.
                grdvwAgeingReport.ColumnPanelRowHeight = 40;
                // The Code width set below replaces whatever width best-fit gives that column.
                grdvwAgeingReport.BestFitColumns();

                #endregion

                #region Summary Period
                // Summary mode expects these fixed field names: Code, CustBal, curUnAdjust,
                // TurnOver, CrLimit, LastTranDate, CurFcRevalue, CurExcess, and AgeingBalance1 to
                // AgeingBalance7.
                if (IsAgeingSummary == true)
                {
                    grdvwAgeingReport.Columns["Code"].Width = 120;
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        grdvwAgeingReport.Columns["Code"].Caption = "Customer";
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        grdvwAgeingReport.Columns["Code"].Caption = "Supplier";
                    }
                    grdvwAgeingReport.Columns["CustBal"].Caption = "Balance";
                    // "n2" shows two decimal places with group separators; for example, 12345.6
                    // appears as 12,345.60 in English cultures.
                    grdvwAgeingReport.Columns["CustBal"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["CustBal"].DisplayFormat.FormatString = "n2";

                    grdvwAgeingReport.Columns["curUnAdjust"].Caption = "Unsigned";
                    grdvwAgeingReport.Columns["curUnAdjust"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["curUnAdjust"].DisplayFormat.FormatString = "n2";

                    grdvwAgeingReport.Columns["TurnOver"].Caption = "Turn\nover";
                    grdvwAgeingReport.Columns["TurnOver"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["TurnOver"].DisplayFormat.FormatString = "n2";

                    grdvwAgeingReport.Columns["CrLimit"].Caption = "Credit\nLimit";
                    grdvwAgeingReport.Columns["CrLimit"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["CrLimit"].DisplayFormat.FormatString = "n2";

                    grdvwAgeingReport.Columns["LastTranDate"].Caption = "Last\nPosted";
                    // VisibleIndex -1 hides the column but keeps it in the Columns collection. The
                    // Excel export therefore still sees the column, finds it not visible, and
                    // drops it.
                    grdvwAgeingReport.Columns["LastTranDate"].VisibleIndex = -1;
                    grdvwAgeingReport.Columns["LastTranDate"].DisplayFormat.FormatType = FormatType.DateTime;
                    grdvwAgeingReport.Columns["LastTranDate"].DisplayFormat.FormatString = "d";

                    grdvwAgeingReport.Columns["CurFcRevalue"].Caption = "FC\nGain\\Loss";
                    grdvwAgeingReport.Columns["CurFcRevalue"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["CurFcRevalue"].DisplayFormat.FormatString = "n2";
                    grdvwAgeingReport.Columns["CurFcRevalue"].VisibleIndex = -1;
                    grdvwAgeingReport.Columns["CurFcRevalue"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["CurFcRevalue"].DisplayFormat.FormatString = "n2";

                    grdvwAgeingReport.Columns["CurExcess"].Caption = "Excess\nReceived";
                    grdvwAgeingReport.Columns["CurExcess"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["CurExcess"].DisplayFormat.FormatString = "n2";
                    grdvwAgeingReport.Columns["CurExcess"].VisibleIndex = -1;

                    grdvwAgeingReport.Columns["AgeingBalance1"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["AgeingBalance1"].DisplayFormat.FormatString = "n2";
                    grdvwAgeingReport.Columns["AgeingBalance2"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["AgeingBalance2"].DisplayFormat.FormatString = "n2";
                    grdvwAgeingReport.Columns["AgeingBalance3"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["AgeingBalance3"].DisplayFormat.FormatString = "n2";
                    grdvwAgeingReport.Columns["AgeingBalance4"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["AgeingBalance4"].DisplayFormat.FormatString = "n2";
                    grdvwAgeingReport.Columns["AgeingBalance5"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["AgeingBalance5"].DisplayFormat.FormatString = "n2";
                    grdvwAgeingReport.Columns["AgeingBalance6"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["AgeingBalance6"].DisplayFormat.FormatString = "n2";
                    grdvwAgeingReport.Columns["AgeingBalance7"].DisplayFormat.FormatType = FormatType.Numeric;
                    grdvwAgeingReport.Columns["AgeingBalance7"].DisplayFormat.FormatString = "n2";
                    string dayMonth=" Days";
                    if (Convert.ToInt16(dtOptions.Rows[0]["fIsReqMonthlyAge"]) == 1)
                    {
                        dayMonth = " Months";
                    }
                    // AgeingBalance1 and 2 hold the future and current buckets, and 3 to 7 map to
                    // periods 1 to 5. For example, sngAgePeriod1 = 30 with monthly flag 0 gives
                    // "Over 30\n Days", shown on two lines.
                    grdvwAgeingReport.Columns["AgeingBalance1"].Caption = "Future";
                    grdvwAgeingReport.Columns["AgeingBalance2"].Caption = "Current";
                    grdvwAgeingReport.Columns["AgeingBalance3"].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod1"].ToString() +"\n"+ dayMonth;
                    grdvwAgeingReport.Columns["AgeingBalance4"].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod2"].ToString() +"\n"+ dayMonth;
                    grdvwAgeingReport.Columns["AgeingBalance5"].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod3"].ToString() +"\n"+ dayMonth;
                    // A zero period 4 hides its column. The caption is still set, with the same
                    // extra spacing Load uses.
                    if (dtOptions.Rows[0]["sngAgePeriod4"].ToString() != "" && Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]) == 0)
                    {
                        grdvwAgeingReport.Columns["AgeingBalance6"].Visible = false;
                        grdvwAgeingReport.Columns["AgeingBalance6"].Caption = "Over  " + dtOptions.Rows[0]["sngAgePeriod4"].ToString() +"\n"+ dayMonth;
                    }
                    else
                    {
                        grdvwAgeingReport.Columns["AgeingBalance6"].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod4"].ToString() +"\n"+ dayMonth;
                    }
                    // Same rule as above for period 5 and AgeingBalance7.
                    if (dtOptions.Rows[0]["sngAgePeriod5"].ToString() != "" && Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]) == 0)
                    {
                        grdvwAgeingReport.Columns["AgeingBalance7"].Visible = false;
                        grdvwAgeingReport.Columns["AgeingBalance7"].Caption = "Over   " + dtOptions.Rows[0]["sngAgePeriod5"].ToString() +"\n"+ dayMonth;
                    }
                    else
                    {
                        grdvwAgeingReport.Columns["AgeingBalance7"].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod5"].ToString()+"\n"+ dayMonth;
                    }
                }
                else
                {
                    // Detailed mode finds the period columns by the Aged strings built in Load.
                    // For example, the field "Over 30 Days" gets the caption "Over 30\n Days".
                    string dayMonth=" Days";
                    if (Convert.ToInt16(dtOptions.Rows[0]["fIsReqMonthlyAge"]) == 1)
                    {
                        dayMonth = " Months";
                    }
                    grdvwAgeingReport.Columns[Aged1].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod1"].ToString() + "\n" + dayMonth;
                    grdvwAgeingReport.Columns[Aged2].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod2"].ToString() + "\n" + dayMonth;
                    grdvwAgeingReport.Columns[Aged3].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod3"].ToString() + "\n" + dayMonth;

                    // A zero period 4 hides its column. The lookup uses the extra-spaced name, so
                    // dtReport's column must carry the same spacing.
                    if (dtOptions.Rows[0]["sngAgePeriod4"].ToString() != "" && Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]) == 0)
                    {
                        grdvwAgeingReport.Columns[Aged4].Visible = false;
                        grdvwAgeingReport.Columns[Aged4].Caption = "Over  " + dtOptions.Rows[0]["sngAgePeriod4"].ToString()  +"\n"+ dayMonth;
                    }
                    else
                    {
                        grdvwAgeingReport.Columns[Aged4].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod4"].ToString() + "\n"+ dayMonth;
                    }
                    if (dtOptions.Rows[0]["sngAgePeriod5"].ToString() != "" && Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]) == 0)
                    {
                        grdvwAgeingReport.Columns[Aged5].Visible = false;
                        grdvwAgeingReport.Columns[Aged5].Caption = "Over   " + dtOptions.Rows[0]["sngAgePeriod5"].ToString()  +"\n"+ dayMonth;
                    }
                    else
                    {
                        grdvwAgeingReport.Columns[Aged5].Caption = "Over " + dtOptions.Rows[0]["sngAgePeriod5"].ToString()  +"\n"+ dayMonth;
                    }
                }
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Insert Default Report Layout
        /// <summary>
        /// Stores the new layout as the 'Default' row for the current module and report mode, but
        /// only when no such row exists, so later runs never overwrite it. The row is written with
        /// IsDefault='False', so the restore that follows in Load does not pick it up. Module types
        /// other than SL and PL store nothing.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                if (IsAgeingSummary == true)
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (!ExistReportLayout("SLAgeingSumm", "AgeingSummary"))
                        {
                            InsertDefLay("SLAgeingSumm", ReportBytes, "AgeingSummary");
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (!ExistReportLayout("PLAgeingSumm", "AgeingSummary"))
                        {
                            InsertDefLay("PLAgeingSumm", ReportBytes, "AgeingSummary");
                        }
                    }


                }
                else
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        if (!ExistReportLayout("SLAgeingDetailed", "AgeingDetailed"))
                        {
                            InsertDefLay("SLAgeingDetailed", ReportBytes, "AgeingDetailed");
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "PL")
                    {
                        if (!ExistReportLayout("PLAgeingDetailed", "AgeingDetailed"))
                        {
                            InsertDefLay("PLAgeingDetailed", ReportBytes, "AgeingDetailed");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region Report Layout Related Functions
        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL string literal; for
        /// example, it's becomes it''s. Null stays null and adds no text when concatenated.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the layout text flagged IsDefault='True' for the report type and sub-report name
        /// held in GlobalVeriables. A null or empty result means none is stored, and the grid is
        /// left as it is.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string reportBytes = "";
                reportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + EscapeSql(GlobalVeriables.ReportType) + "' and subReportName='" + EscapeSql(GlobalVeriables.subReportName) + "' and IsDefault='True'");
                if (reportBytes != null && reportBytes != "")
                {
                    // Turns the layout text back into UTF-8 bytes, the same encoding used when the
                    // text was read at save time.
                    using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(reportBytes)))
                    {
                        grdvwAgeingReport.RestoreLayoutFromStream(ms);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Asks whether a 'Default' row exists for this report type and sub-report pair. The SQL
        /// batch returns the text 'True' or 'False', and IsDefaultReport's result is returned
        /// unchanged.
        /// </summary>
        private bool ExistReportLayout(string ReportType, string subReport)
        {
            try
            {
                return objStockProp.IsDefaultReport("if exists (select * from ReportLayout where reportName='Default' and reportType='" + EscapeSql(ReportType) + "' and subReportName='" + EscapeSql(subReport) + "') select 'True'  else select 'False' return");
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts the Default row. The whole serialized layout goes into the statement as a quoted
        /// literal, which is why every quote in it is doubled by EscapeSql.
        /// </summary>
        private void InsertDefLay(string ReportType, string ReportBytes, string subReport)
        {
            try
            {
                string insrtquery = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','" + EscapeSql(ReportType) + "','" + EscapeSql(subReport) + "','" + EscapeSql(ReportBytes) + "','False')";
                objStockProp.insertReport(insrtquery);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region Filter ICon
        /// <summary>
        /// Closes and disposes this report before creating the filter form.
        /// </summary>
        private void barLargeButFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                AgedAnalysisFilter frm = new AgedAnalysisFilter();
                frm.Activate();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion

        #region Modify Layout
        /// <summary>
        /// Opens the grid's column customization window, where columns can be hidden or shown. The
        /// changes last only for this session unless saved as a layout.
        /// </summary>
        private void barLargeButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                grdvwAgeingReport.ShowCustomization();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region Save Report Layout
        /// <summary>
        /// Asks for a layout name and saves the current grid layout under it. An empty name does
        /// nothing. An existing name is replaced only after the user answers Yes, with No as the
        /// default button. A new name is inserted, and if it is marked as default, updateRestReport
        /// runs first. Errors show a message and are not rethrown.
        /// </summary>
        private void barLargeButSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ReportLayoutsQueries objLayout = new ReportLayoutsQueries();
                SaveDialogForm objSaveDialog = new SaveDialogForm();
                objSaveDialog.dtRptLayoutList = objLayout.getReportlayoutsList(string.Empty);
                objSaveDialog.ShowDialog();
                string rptName = objSaveDialog.rptName;

                if (rptName != "")
                {
                    Connection.getDbConn().Open();
                    Stream memoryStream = new MemoryStream();
                    grdvwAgeingReport.SaveLayoutToStream(memoryStream);
                    memoryStream.Seek(0, System.IO.SeekOrigin.Begin);

                    string ReportBytes = new StreamReader(memoryStream).ReadToEnd();

                    // Any row matching the chosen name counts as existing, and the Id in row 0 is
                    // the one updated.
                    DataTable dt = objLayout.getReportlayoutsList(rptName);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            int ReportId = Convert.ToInt32(dt.Rows[0]["Id"]);
                            // The default flag is passed as 0 or 1.
                            objLayout.UpdateLayout(ReportId, Convert.ToInt32(objSaveDialog.isDefaultFlag), ReportBytes);
                        }
                    }
                    else
                    {

                        if (objSaveDialog.isDefaultFlag == true)
                        {
                            objLayout.updateRestReport();
                        }
                        objLayout.InsertNewLayout(rptName, ReportBytes, Convert.ToInt32(objSaveDialog.isDefaultFlag));
                    }

                    objSaveDialog.isDefaultFlag = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Open Report Layout
        /// <summary>
        /// Lists the stored layouts and applies the one the user picks. With no stored layouts, no
        /// dialog opens. A picked layout whose text is empty or null leaves the grid unchanged.
        /// </summary>
        private void barLargeBOpenReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int rptid = 0;
                string ReportStr = string.Empty;
                ReportLayoutsQueries objLayout = new ReportLayoutsQueries();
                DataTable dtLayoutList = objLayout.getReportlayoutsList(string.Empty);
                if (dtLayoutList != null && dtLayoutList.Rows.Count > 0)
                {
                    OpenDialogForm objOpenDialogForm = new OpenDialogForm();
                    objOpenDialogForm.dtLayoutList = dtLayoutList;
                    objOpenDialogForm.ShowDialog();

                    if (objOpenDialogForm.isItemSelected == true)
                    {
                        rptid = objOpenDialogForm.rptid;
                        ReportStr = objLayout.getReportBytes(rptid);
                        if (ReportStr != "" && ReportStr !=null)
                        {
                            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ReportStr)))
                            {
                                // Restoring a layout can change column visibility and order on
                                // screen. The Excel export follows these changes because it reads
                                // each column's Visible flag.
                                grdvwAgeingReport.RestoreLayoutFromStream(ms);
                            }
                        }
                    }
                    objOpenDialogForm.isItemSelected = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Export
        private void barLargeButExportReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only shows the dialog. The export itself runs in saveFileDialog1_FileOk, which
                // fires only when the user confirms a file name.
                saveFileDialog1.ShowDialog();
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Link Events
        /// <summary>
        /// Draws the printed page header from the form's labels, so it matches what Load put on
        /// screen. The text rows sit at y 0, 31, 56, 75 and 95. The page-info date sits at x 80
        /// beside the "Printed On : " label, and the last entry number sits at x 200 beside the
        /// report date.
        /// </summary>
        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick textBrick1;

                textBrick1 = e.Graph.DrawString(GlobalVeriables.CompanyName, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 0, 500, 30), BorderSide.None);
                textBrick1.Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold);
                textBrick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                textBrick1 = e.Graph.DrawString(lblReportHeader.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 31, 500, 25), BorderSide.None);
                textBrick1.Font = new System.Drawing.Font("Arial", 12, FontStyle.Bold);
                textBrick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);


                textBrick1 = e.Graph.DrawString("Printed On : ", System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 56, 200, 20), BorderSide.None);
                textBrick1.Font = new System.Drawing.Font("Arial", 10);
                textBrick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                // PageInfo.DateTime prints the date and time at which the document is built, not
                // the label text set in Load.
                PageInfoBrick brick1 = e.Graph.DrawPageInfo(PageInfo.DateTime, "", System.Drawing.Color.DarkBlue, new System.Drawing.RectangleF(80, 56, 400, 20), BorderSide.None);
                brick1.LineAlignment = BrickAlignment.Near;
                brick1.Font = new System.Drawing.Font("Arial", 10);
                brick1.Alignment = BrickAlignment.Near;
                brick1.AutoWidth = true;

                textBrick1 = e.Graph.DrawString(lblStatus.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(0, 75, 400, 20), BorderSide.None);
                textBrick1.Font = new System.Drawing.Font("Arial", 10);
                textBrick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                textBrick1 = e.Graph.DrawString(lblReportDate.Text, System.Drawing.Color.Blue, new System.Drawing.RectangleF(0, 95, 400, 20), BorderSide.None);
                textBrick1.Font = new System.Drawing.Font("Arial", 10);
                textBrick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);


                textBrick1 = e.Graph.DrawString(lblLastEntryNo.Text, System.Drawing.Color.Black, new System.Drawing.RectangleF(200, 95, 350, 20), BorderSide.None);
                textBrick1.Font = new System.Drawing.Font("Arial", 10);
                textBrick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region Email
        /// <summary>
        /// Builds the grid into a PDF in the application folder, then opens the mail dialog. The
        /// local ReportName hides the field: this.ReportName keys the print settings, while the
        /// local names the file and is passed to the mail dialog. The PDF is written before the
        /// email settings are checked, so it exists even when the method stops with "No email
        /// setting for company."
        /// </summary>
        private void barLargeButEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string ReportName = "";
                if (IsAgeingSummary == true)
                {
                    ReportName = "AgeingSummary";
                }
                else
                {
                    ReportName = "AgeingDetailed";
                }
                PrintingSystem printingSystem = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(printingSystem);
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Margins.Top = 25;
                link.Margins.Bottom = 20;
                grdvwAgeingReport.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                link.Component = grdAgeingReport;
                // Landscape is the starting orientation here, whatever IsLandscape says; a stored
                // setting can still change it.
                link.Landscape = true;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                printingSystem.ShowMarginsWarning = false;

                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, this.ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 and rounded to whole units, so a stored
                    // 0.5 becomes a margin of 50. Orientation 0 means landscape; any other value
                    // means portrait.
                    decimal decLeftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal decRightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal decTopMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal decBottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link.Landscape = true;
                    }
                    else
                    {
                        link.Landscape = false;
                    }
                    link.Margins.Left = Convert.ToInt32(decLeftMargin);
                    link.Margins.Right = Convert.ToInt32(decRightMargin);
                    link.Margins.Top = Convert.ToInt32(decTopMargin);
                    link.Margins.Bottom = Convert.ToInt32(decBottomMargin);
                }

                // The header handler must be attached before CreateDocument so the header is part
                // of the built pages.
                link.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateDocument();

                StockProperties objStockProp = new StockProperties();
                System.Data.DataTable dtDocPass = null;
                string strPassword = string.Empty;
                PdfExportOptions pdfExportOptions = new PdfExportOptions();
                // Modules SL, IN and SO read the open password through getSLDocPass, and PL and PO
                // read it through getPLDocPass. Any other module type, or an empty password table,
                // exports without a password.
                if ((GlobalVeriables.ModuleType == "SL") || (GlobalVeriables.ModuleType == "IN") || (GlobalVeriables.ModuleType == "SO"))
                {
                    dtDocPass = objStockProp.getSLDocPass().Tables[0];
                    if (dtDocPass.Rows.Count > 0)
                    {
                        strPassword = dtDocPass.Rows[0]["strDocPassword"].ToString().Trim();
                        pdfExportOptions.PasswordSecurityOptions.OpenPassword = strPassword;
                    }
                }
                if ((GlobalVeriables.ModuleType == "PL") || (GlobalVeriables.ModuleType == "PO"))
                {
                    dtDocPass = objStockProp.getPLDocPass().Tables[0];
                    if (dtDocPass.Rows.Count > 0)
                    {
                        strPassword = dtDocPass.Rows[0]["strDocPassword"].ToString().Trim();
                        pdfExportOptions.PasswordSecurityOptions.OpenPassword = strPassword;
                    }
                }
                // The file name joins the module type and the report name. For example, SL with
                // the summary report writes SLAgeingSummary.pdf in the startup folder.
                link.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + ReportName + ".pdf", pdfExportOptions);
                if (dtOptions.Rows.Count > 0)
                {
                    // The SMTP password and the reply address must both be non-empty, or the mail
                    // dialog is not shown.
                    if (dtOptions.Rows[0]["strSMTPPWD"].ToString() == "" || dtOptions.Rows[0]["strReplyAddress"].ToString() == "")
                    {
                        XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SendMailDialogForm frm = new SendMailDialogForm();
                // The dialog gets the same report name that appears in the PDF file name.
                frm.ReportName = ReportName;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while emailing report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Print Preview
        /// <summary>
        /// Builds the same document as Print and Email: it starts from IsLandscape and fixed
        /// margins of 20, 20, 25 and 20, which stored print settings replace. It then shows the
        /// preview window.
        /// </summary>
        private void barLargeButPrintPre_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(printingSystem);

                grdvwAgeingReport.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                link.Component = grdAgeingReport;
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Margins.Top = 25;
                link.Margins.Bottom = 20;
                link.Landscape = IsLandscape;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;

                // Uses the ReportName field set in Load, because no local hides it in this method.
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal decLeftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal decRightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal decTopMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal decBottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link.Landscape = true;
                    }
                    else
                    {
                        link.Landscape = false;
                    }
                    link.Margins.Left = Convert.ToInt32(decLeftMargin);
                    link.Margins.Right = Convert.ToInt32(decRightMargin);
                    link.Margins.Top = Convert.ToInt32(decTopMargin);
                    link.Margins.Bottom = Convert.ToInt32(decBottomMargin);
                }

                printingSystem.ShowMarginsWarning = false;
                // Attached before CreateDocument so the page header is included in the preview.
                link.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateDocument();

                int Pagecnt = printingSystem.Pages.Count;
                link.ShowPreview();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while print preview report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Print
        /// <summary>
        /// Builds the same document as Print Preview but opens the print dialog instead of the
        /// preview.
        /// </summary>
        private void barLargeBPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(printingSystem);

                grdvwAgeingReport.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                link.Component = grdAgeingReport;
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Margins.Top = 25;
                link.Margins.Bottom = 20;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                printingSystem.ShowMarginsWarning = false;

                // Stored orientation, when present, replaces this value in the block below.
                link.Landscape = IsLandscape;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal decLeftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal decRightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal decTopMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal decBottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link.Landscape = true;
                    }
                    else
                    {
                        link.Landscape = false;
                    }
                    link.Margins.Left = Convert.ToInt32(decLeftMargin);
                    link.Margins.Right = Convert.ToInt32(decRightMargin);
                    link.Margins.Top = Convert.ToInt32(decTopMargin);
                    link.Margins.Bottom = Convert.ToInt32(decBottomMargin);
                }

                link.CreateReportHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateDocument();
                int Pagecnt = printingSystem.Pages.Count;
                link.PrintDlg();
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
        #endregion

        #region Exit Button
        /// <summary>
        /// Close followed by Dispose also releases the grid and toolbar components held in the
        /// designer's container.
        /// </summary>
        private void barLargeBuExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region Export to Excel
        /// <summary>
        /// Writes the grid's rows to the chosen file through ExportDataToExcel, with a five-line
        /// header table above them. It works on a copy made by DataView.ToTable, so renaming
        /// columns, dropping columns and reformatting dates leave dtReport and the grid untouched.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objNlaccListProp = new NLAccListProperties();

                string path = saveFileDialog1.FileName;
                string strRpt = "AgeingReport";
                DataView dv = new DataView();
                // The view's data source is the DefaultView bound in Load, so the cast holds.
                // ToTable copies the rows as filtered and sorted in that view.
                DataTable dt = ((DataView)grdvwAgeingReport.DataSource).ToTable();
                DataTable dtMain = new DataTable();
                DataTable dtMain2 = new DataTable();
                string strHideColNames = "";
                // Pairs grid column i with table column i by position. Each table column is
                // renamed to the grid caption, or to the field name when the caption is empty, so
                // exported headers match the screen, line breaks included, as in "Over 30\n Days".
                for (int i = 0; i < grdvwAgeingReport.Columns.Count; i++)
                {
                    dt.Columns[i].ColumnName = grdvwAgeingReport.Columns[i].Caption == "" ? grdvwAgeingReport.Columns[i].FieldName : grdvwAgeingReport.Columns[i].Caption;

                    if (grdvwAgeingReport.Columns[i].Visible == false)
                    {
                        strHideColNames = strHideColNames + dt.Columns[i].ColumnName + ",";
                    }
                }
                dt.AcceptChanges();
                // Hidden names are collected as "A,B," and removed one at a time. Each pass cuts
                // at the first comma, removes that column, and keeps the rest, until the string is
                // empty.
                while (strHideColNames != "")
                {
                    int ind = strHideColNames.IndexOf(',');
                    string strColumnName = strHideColNames.Substring(0, strHideColNames.IndexOf(','));
                    dt.Columns.Remove(strColumnName);
                    strHideColNames = strHideColNames.Substring(strHideColNames.IndexOf(',') + 1);
                }
                dt.AcceptChanges();

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow drCol in dt.Rows)
                    {
                        // After renaming, columns named Date or Due Date have each non-empty value
                        // replaced by its short date text. Empty cells are left as they are.
                        if (dt.Columns.Contains("Date"))
                        {
                            if (drCol["Date"].ToString() != "")
                            {
                                drCol["Date"] = Convert.ToDateTime(drCol["Date"]).ToShortDateString();
                            }
                        }
                        if (dt.Columns.Contains("Due Date"))
                        {
                            if (drCol["Due Date"].ToString() != "")
                            {
                                drCol["Due Date"] = Convert.ToDateTime(drCol["Due Date"]).ToShortDateString();
                            }
                        }
                    }
                }
                dt.AcceptChanges();
                DataColumn cName;
                cName = new DataColumn();

                cName.DataType = System.Type.GetType("System.String");
                cName.ColumnName = "Company Name";
                dtMain.Columns.Add(cName);
                // Builds the header block as five single-column rows: company, report title,
                // printed-on text, status, and the report date joined with the last entry number.
                for (int i = 0; i < 5; i++)
                {
                    DataRow dr = dtMain.NewRow();
                    switch (i)
                    {
                        case 0:
                            dr[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            dr[0] = lblReportHeader.Text;
                            break;
                        case 2:
                            dr[0] = lblPrintedOn.Text;
                            break;
                        case 3:
                            dr[0] = lblStatus.Text;
                            break;
                        case 4:
                            dr[0] = lblReportDate.Text + "  " + lblLastEntryNo.Text;
                            break;

                    }
                    dtMain.Rows.Add(dr);
                }

                cName = new DataColumn();
                cName.DataType = System.Type.GetType("System.String");
                cName.ColumnName = "Company Name";
                dtMain2.Columns.Add(cName);

                // The boolean result chooses between the success and failure messages. The last
                // two arguments are fixed as false and null.
                bool status = objGlobal.ExportDataToExcel(dtMain, dt, path, strRpt, false, null);
                if (status == true)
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
        #endregion

        #region Custom Events
        /// <summary>
        /// Draws every cell itself: Handled is set first, then the background and text are drawn.
        /// Rules and emphasis are then added based on marker text in the row. Detailed mode reads
        /// the Ref and Amount cells only when dtReport has those columns. Summary mode always reads
        /// Code, so that column must exist.
        /// </summary>
        private void grdvwAgeingReport_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {


                DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                Rectangle rect = e.Bounds;

                e.Handled = true;
                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, e.DisplayText, rect);
                if (IsAgeingSummary == false)
                {
                    // In detailed mode, a row whose Ref is "Total" gets a line along the bottom
                    // and top of each listed amount or period column, framing the subtotal. The
                    // lines start one pixel left of the cell so that neighbouring cells join into
                    // one rule.
                    if (e.Column.FieldName == "Ref" || e.Column.FieldName == "Amount" || e.Column.FieldName == "Outstanding" || e.Column.FieldName == "Due Date" || e.Column.FieldName == "Balance" || e.Column.FieldName == "Future" || e.Column.FieldName == "Current" || e.Column.FieldName == Aged1 || e.Column.FieldName == Aged2 || e.Column.FieldName == Aged3 || e.Column.FieldName == Aged4 || e.Column.FieldName == Aged5)
                    {
                        if (dtReport.Columns.Contains("Ref") && view.GetRowCellValue(e.RowHandle, view.Columns["Ref"]).ToString() == "Total")
                        {
                            e.Graphics.DrawLine(System.Drawing.Pens.Black, rect.Left - 1, rect.Bottom - 1, rect.Right, rect.Bottom - 1);
                            e.Graphics.DrawLine(System.Drawing.Pens.Black, rect.Right, rect.Top + 1, rect.X - 1, rect.Y + 1);
                        }
                    }
                    // A row whose Amount cell reads "Amount in" gets the same top and bottom rule,
                    // but only under the Amount and Outstanding columns.
                    if (e.Column.FieldName == "Amount" || e.Column.FieldName == "Outstanding")
                    {
                        if (dtReport.Columns.Contains("Amount") && view.GetRowCellValue(e.RowHandle, view.Columns["Amount"]).ToString() == "Amount in")
                        {
                            e.Graphics.DrawLine(System.Drawing.Pens.Black, rect.Left - 1, rect.Bottom - 1, rect.Right, rect.Bottom - 1);
                            e.Graphics.DrawLine(System.Drawing.Pens.Black, rect.Right, rect.Top + 1, rect.X - 1, rect.Y + 1);
                        }
                    }
                    // A "Grand Total" row gets a top line across every column, and its text is
                    // drawn again after the line.
                    if (dtReport.Columns.Contains("Ref") && view.GetRowCellValue(e.RowHandle, view.Columns["Ref"]).ToString() == "Grand Total")
                    {
                        e.Graphics.DrawLine(System.Drawing.Pens.Black, rect.Right, rect.Top, rect.X - 1, rect.Y);
                        e.Appearance.DrawString(e.Cache, e.DisplayText, rect);
                        e.Handled = true;
                    }
                }
                else
                {
                    // Summary mode matches with Contains, and the checks run in order, so a Code
                    // holding both "Total" and "Percentage" gets only the Total rule. Rows
                    // containing "Currency :" get their text drawn again in bold over the normal
                    // text drawn above.
                    string str = view.GetRowCellValue(e.RowHandle, view.Columns["Code"]).ToString();
                    if (str.Contains("Currency :"))
                    {
                        e.Appearance.DrawString(e.Cache, e.DisplayText, e.Bounds, new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold), e.Appearance.TextOptions.GetStringFormat());
                        e.Handled = true;
                    }
                    else if (str.Contains("Total"))
                    {
                        e.Graphics.DrawLine(System.Drawing.Pens.Black, rect.Right, rect.Top, rect.X - 1, rect.Y);
                        e.Appearance.DrawString(e.Cache, e.DisplayText, rect);
                        e.Handled = true;
                    }
                    else if (str.Contains("Percentage"))
                    {
                        e.Graphics.DrawLine(System.Drawing.Pens.Black, rect.Left - 1, rect.Bottom, rect.Right, rect.Bottom);
                        e.Appearance.DrawString(e.Cache, e.DisplayText, rect);
                        e.Handled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void grdvwAgeingReport_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {

        }
        private void grdvwAgeingReport_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {

        }
        #endregion
        #region Print Setting
        /// <summary>
        /// Opens the print customization dialog for the module and report names captured in Load.
        /// The print paths read the settings again each time, so changes apply from the next print,
        /// preview or email.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions Op = new PrintCustomizationOptions();
                Op.ReportType = PrintReportType;
                Op.ReportName = ReportName;
                Op.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #endregion

        #region Key Event
        /// <summary>
        /// Closes the form when the pressed key combination equals the configured exit key, stored
        /// as the integer value of a Keys combination. It then returns true so the key is consumed.
        /// intval tells which step failed: 0 means parsing or comparing, reported as a load error,
        /// and 1 means closing. After a failure, or for any other key, the key passes on to the
        /// base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int intval = 0;
            try
            {
                if (keyData == (Keys)(int.Parse(GlobalVeriables.Exit)))
                {
                    intval = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }

            }
            catch (Exception ex)
            {
                if (intval == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
    }
}
