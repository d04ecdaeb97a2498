/*
 * Shows a financial summary table, handed in by the caller, in a grid with up to three nested
 * group levels, footers and column captions built from the caller's settings. The caller fills the
 * public fields (dtGridData, colNameList, maxGroupLevel, showCreditIndex, totalColumnCount, range,
 * sequence) before showing the form. Load binds the table, calls setGridColumns (which calls
 * setGridGroup first), restores the default saved layout and then hides unused value columns.
 * Toolbar handlers save and open grid layouts through ReportLayoutsQueries, and they preview,
 * print, export to xlsx or write a PDF for email. For output, the grid is wrapped in a
 * CompositeLink whose page header and footer handlers redraw the label texts, and the isForExport
 * flag switches those handlers to narrower boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraPrinting;
using System.Drawing;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Printing;
using DevExpress.Utils;
using ZalmeNia.Properties;
using DevExpress.XtraGrid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdFinancialSummary : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Bound table, which must be set before Load. setGridColumns looks up Description,
        /// Col1–Col6, Col11–Col66 and GroupLevel1–GroupLevel4 by name, so a missing column ends
        /// Load at its error message.
        /// </summary>
        public DataTable dtGridData;
        /// <summary>
        /// One more than the number of group levels shown. setGridGroup groups by GroupLevel1 up to
        /// GroupLevel(maxGroupLevel - 1), capped at three levels. The default of 1 means no
        /// grouping, and 3 groups by GroupLevel1 and GroupLevel2.
        /// </summary>
        public int maxGroupLevel = 1;
        /// <summary>
        /// Captions for Col1–Col6, read by index 0 to 5, so the array needs at least six entries. A
        /// null or empty entry falls back to the currency code in parentheses.
        /// </summary>
        public string[] colNameList;
        /// <summary>
        /// Text placed in lblRange by Load and redrawn by the page header handler on printed and
        /// exported pages.
        /// </summary>
        public string range = "";
        /// <summary>
        /// Text placed in lblSquence by Load and redrawn as the fourth line of the page header.
        /// </summary>
        public string sequence = "";
        /// <summary>
        /// Id of the layout most recently restored through the Open dialog in getReportDesign.
        /// </summary>
        private int openedRptId;
        /// <summary>
        /// Chooses the grand-total footer format in setGridColumns. 0 gives the absolute value plus
        /// " Dr" or " Cr", 1 gives the signed value, and any other value puts negatives in
        /// parentheses. For a sum of -1234.567, which rounds to -1234.57, these give "1234.57 Cr",
        /// "-1234.57" and "(1234.57)".
        /// </summary>
        public int showCreditIndex = 0;
        /// <summary>
        /// Number of value columns left visible. Load hides Col(totalColumnCount+1) through Col6,
        /// so 4 hides Col5 and Col6, while 6 or more hides none.
        /// </summary>
        public int totalColumnCount;

        public DataSet dsFinSummRawData;
        public DataTable dtForExport;
        /// <summary>
        /// True only while the Export handler runs, so that the header and footer handlers draw
        /// their narrower export boxes. Export sets it back to false after writing the file.
        /// </summary>
        public bool isForExport = false;

        /// <summary>
        /// Source of the print customization row and the email master settings used by the output
        /// handlers.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();

        /// <summary>
        /// ReportType and ReportName together form the key passed to getPrintCustomization and to
        /// the Print Setting dialog. Load sets them from GlobalVeriables.ModuleType and the form
        /// title.
        /// </summary>
        public string ReportType;
        public string ReportName;

        /// <summary>
        /// Print settings row. The preview, print and email paths read it again each time, so
        /// changes made in the Print Setting dialog apply to the next output.
        /// </summary>
        private DataSet dsPrintSetting;

        /// <summary>
        /// Only builds the designer controls. Load reads the public data fields, so they must be
        /// assigned between construction and showing the form.
        /// </summary>
        public rptgrdFinancialSummary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the header labels, binds and configures the grid, applies the default saved layout
        /// and loads the print settings. Any exception shows one generic message and leaves the
        /// form with whatever had been set up so far.
        /// </summary>
        private void rptgrdFinancialSummary_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Clears two shared global values before this report runs.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                AddJournalEntry objJournal = new AddJournalEntry();
                // Compliance settings. The first row of the first table must exist, because it
                // supplies the company and VAT registration numbers shown in the bottom panel and
                // in printed footers.
                DataSet dsComplianceData = objJournal.getNLSettings();

                lblCompName.Text = GlobalVeriables.CompanyName;
                lblRptType.Text = "Financial Summary - Standerd Report";
                lblRange.Text = range;
                lblSquence.Text = sequence;
                // Only the short date goes into this label. The page header adds its own "Printed
                // on :" prefix when drawing it.
                lblDate.Text = DateTime.Now.ToShortDateString();
                lblCompRegNo.Text = "Company Reg. No.: " + dsComplianceData.Tables[0].Rows[0]["strCompanyRegNo"].ToString().Trim();
                lblVatRegNo.Text = "VAT Reg. No.: " + dsComplianceData.Tables[0].Rows[0]["strVATRegNo"].ToString().Trim();

                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();

                // Columns are cleared so that PopulateColumns rebuilds them purely from
                // dtGridData's schema and no columns are left from an earlier binding.
                grdvwFinSumm.Columns.Clear();

                // BeginUpdate and EndUpdate batch the rebinding into a single refresh instead of
                // one redraw per change.
                grdFinSumm.BeginUpdate();
                grdFinSumm.DataSource = dtGridData.DefaultView;
                grdFinSumm.MainView.PopulateColumns();
                grdFinSumm.EndUpdate();

                // Must come after PopulateColumns, since every step in setGridColumns looks up
                // columns by field name.
                setGridColumns();

                string layout = "";

                // The default layout is applied after setGridColumns, so a saved layout overrides
                // the captions, widths and grouping set there. It is stored as text and fed to the
                // grid as UTF-8 bytes.
                layout = objReportLayout.getDefaultLayout();
                if (layout != null && layout != "")
                {
                    using (MemoryStream objStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(layout)))
                    {
                        grdvwFinSumm.RestoreLayoutFromStream(objStream);
                    }
                }

                // Runs after the layout restore, so a saved layout cannot bring unused value
                // columns back. For totalColumnCount = 2, i runs 2 to 5 and hides Col3 to Col6.
                for (int i = totalColumnCount; i < 6; i++)
                {
                    grdvwFinSumm.Columns["Col" + (i + 1).ToString()].Visible = false;
                }

                // Group rows start expanded, so every detail row is visible and printed without
                // user action.
                grdvwFinSumm.ExpandAllGroups();

                ReportType = GlobalVeriables.ModuleType;
                ReportName = this.Text;

                // The email handler compares this shared value with "Financial Summary" to decide
                // whether to write the PDF attachment.
                GlobalVeriables.FormName = this.Text;

                // Cached on load. Each output path calls this again before using it.
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Configures captions, alignment and widths, hides the helper columns and builds the
        /// grand-total footers. Numbers are summed from the hidden Col11–Col66 columns, and the
        /// results are displayed under the visible Col1–Col6. Exceptions are rethrown to Load.
        /// </summary>
        private void setGridColumns()
        {
            try
            {
                AddJournalEntry objJournal = new AddJournalEntry();
                // Currency code used only as the fallback caption for value columns without a
                // supplied name.
                string currencyCode = objJournal.getCurrancycode();

                // Grouping and group summaries are set up first. They reference the same Col1–Col6
                // columns whose footers are rebuilt below.
                setGridGroup();
                grdvwFinSumm.OptionsBehavior.Editable = false;
                grdvwFinSumm.OptionsView.ShowFooter = true;
                grdvwFinSumm.ColumnPanelRowHeight = 50;
                grdvwFinSumm.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

                grdvwFinSumm.Columns["Description"].Width = 120;

                // A supplied name such as "Budget" is used as it stands. An empty or null entry
                // gives the currency code wrapped in parentheses.
                grdvwFinSumm.Columns["Col1"].Caption = colNameList[0] != "" && colNameList[0] != null ? colNameList[0] : "(" + currencyCode + ")";
                grdvwFinSumm.Columns["Col2"].Caption = colNameList[1] != "" && colNameList[1] != null ? colNameList[1] : "(" + currencyCode + ")";
                grdvwFinSumm.Columns["Col3"].Caption = colNameList[2] != "" && colNameList[2] != null ? colNameList[2] : "(" + currencyCode + ")";
                grdvwFinSumm.Columns["Col4"].Caption = colNameList[3] != "" && colNameList[3] != null ? colNameList[3] : "(" + currencyCode + ")";
                grdvwFinSumm.Columns["Col5"].Caption = colNameList[4] != "" && colNameList[4] != null ? colNameList[4] : "(" + currencyCode + ")";
                grdvwFinSumm.Columns["Col6"].Caption = colNameList[5] != "" && colNameList[5] != null ? colNameList[5] : "(" + currencyCode + ")";

                // Far alignment right-aligns the amounts so their digits line up.
                grdvwFinSumm.Columns["Col1"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwFinSumm.Columns["Col2"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwFinSumm.Columns["Col3"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwFinSumm.Columns["Col4"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwFinSumm.Columns["Col5"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                grdvwFinSumm.Columns["Col6"].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                grdvwFinSumm.Columns["Col1"].Width = 80;
                grdvwFinSumm.Columns["Col2"].Width = 80;
                grdvwFinSumm.Columns["Col3"].Width = 80;
                grdvwFinSumm.Columns["Col4"].Width = 80;
                grdvwFinSumm.Columns["Col5"].Width = 80;
                grdvwFinSumm.Columns["Col6"].Width = 80;

                grdvwFinSumm.Columns["GroupLevel1"].Caption = "Level 1";
                grdvwFinSumm.Columns["GroupLevel2"].Caption = "Level 2";
                grdvwFinSumm.Columns["GroupLevel3"].Caption = "Level 3";
                grdvwFinSumm.Columns["GroupLevel4"].Caption = "Level 4";

                // Hidden group columns still drive grouping, because the grid shows grouped
                // columns as group rows rather than as cells.
                grdvwFinSumm.Columns["GroupLevel1"].Visible = false;
                grdvwFinSumm.Columns["GroupLevel2"].Visible = false;
                grdvwFinSumm.Columns["GroupLevel3"].Visible = false;
                grdvwFinSumm.Columns["GroupLevel4"].Visible = false;

                // These columns carry the numeric values that are summed. They stay hidden while
                // their totals are shown under Col1–Col6.
                grdvwFinSumm.Columns["Col11"].Visible = false;
                grdvwFinSumm.Columns["Col22"].Visible = false;
                grdvwFinSumm.Columns["Col33"].Visible = false;
                grdvwFinSumm.Columns["Col44"].Visible = false;
                grdvwFinSumm.Columns["Col55"].Visible = false;
                grdvwFinSumm.Columns["Col66"].Visible = false;

                // The sums are set here so that SummaryValue can be read straight away in the next
                // block.
                grdvwFinSumm.Columns["Col11"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:0.00}");
                grdvwFinSumm.Columns["Col22"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:0.00}");
                grdvwFinSumm.Columns["Col33"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:0.00}");
                grdvwFinSumm.Columns["Col44"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:0.00}");
                grdvwFinSumm.Columns["Col55"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:0.00}");
                grdvwFinSumm.Columns["Col66"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:0.00}");

                // Rounded to two places with midpoints going away from zero, so 10.125 becomes
                // 10.13 rather than the 10.12 that banker's rounding would give.
                decimal col1 = Math.Round(Convert.ToDecimal(grdvwFinSumm.Columns["Col11"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                decimal col2 = Math.Round(Convert.ToDecimal(grdvwFinSumm.Columns["Col22"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                decimal col3 = Math.Round(Convert.ToDecimal(grdvwFinSumm.Columns["Col33"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                decimal col4 = Math.Round(Convert.ToDecimal(grdvwFinSumm.Columns["Col44"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                decimal col5 = Math.Round(Convert.ToDecimal(grdvwFinSumm.Columns["Col55"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);
                decimal col6 = Math.Round(Convert.ToDecimal(grdvwFinSumm.Columns["Col66"].SummaryItem.SummaryValue), 2, MidpointRounding.AwayFromZero);

                // Scratch string reused for each column's footer text.
                string strCol1 = "";

                DevExpress.XtraGrid.GridColumnSummaryItem item1;
                DevExpress.XtraGrid.GridColumnSummaryItem item2;
                DevExpress.XtraGrid.GridColumnSummaryItem item3;
                DevExpress.XtraGrid.GridColumnSummaryItem item4;
                DevExpress.XtraGrid.GridColumnSummaryItem item5;
                DevExpress.XtraGrid.GridColumnSummaryItem item6;

                // Zero is treated as a debit, so a zero total shows with the " Dr" suffix.
                if (showCreditIndex == 0)
                {
                    strCol1 = Math.Abs(col1).ToString() + (col1 >= 0 ? " Dr" : " Cr");
                    // The third argument is the display format. strCol1 has no placeholder, so the
                    // footer shows this text as computed now rather than a live sum.
                    item1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col11", strCol1);

                    strCol1 = Math.Abs(col2).ToString() + (col2 >= 0 ? " Dr" : " Cr");
                    item2 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col22", strCol1);

                    strCol1 = Math.Abs(col3).ToString() + (col3 >= 0 ? " Dr" : " Cr");
                    item3 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col33", strCol1);

                    strCol1 = Math.Abs(col4).ToString() + (col4 >= 0 ? " Dr" : " Cr");
                    item4 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col44", strCol1);

                    strCol1 = Math.Abs(col5).ToString() + (col5 >= 0 ? " Dr" : " Cr");
                    item5 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col55", strCol1);

                    strCol1 = Math.Abs(col6).ToString() + (col6 >= 0 ? " Dr" : " Cr");
                    item6 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col66", strCol1);
                }
                else if (showCreditIndex == 1)
                {
                    // Signed values, with negatives keeping their minus sign.
                    item1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col11", col1.ToString());
                    item2 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col22", col2.ToString());
                    item3 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col33", col3.ToString());
                    item4 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col44", col4.ToString());
                    item5 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col55", col5.ToString());
                    item6 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col66", col6.ToString());
                }
                else
                {
                    // Negatives are shown as their absolute value in parentheses, and zero or
                    // positive values are shown plainly.
                    strCol1 = col1 >= 0 ? Math.Abs(col1).ToString() : "(" + Math.Abs(col1).ToString() + ")";
                    item1 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col11", strCol1);

                    strCol1 = col2 >= 0 ? Math.Abs(col2).ToString() : "(" + Math.Abs(col2).ToString() + ")";
                    item2 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col22", strCol1);

                    strCol1 = col3 >= 0 ? Math.Abs(col3).ToString() : "(" + Math.Abs(col3).ToString() + ")";
                    item3 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col33", strCol1);

                    strCol1 = col4 >= 0 ? Math.Abs(col4).ToString() : "(" + Math.Abs(col4).ToString() + ")";
                    item4 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col44", strCol1);

                    strCol1 = col5 >= 0 ? Math.Abs(col5).ToString() : "(" + Math.Abs(col5).ToString() + ")";
                    item5 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col55", strCol1);

                    strCol1 = col6 >= 0 ? Math.Abs(col6).ToString() : "(" + Math.Abs(col6).ToString() + ")";
                    item6 = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col66", strCol1);
                }

                // Count summary whose format has no placeholder, so the Description footer shows
                // just the "Grand Total :" label.
                DevExpress.XtraGrid.GridColumnSummaryItem item = new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Description", "Grand Total :");

                // Clearing first means a repeated call replaces the footers instead of adding a
                // second set.
                grdvwFinSumm.Columns["Description"].Summary.Clear();
                grdvwFinSumm.Columns["Col1"].Summary.Clear();
                grdvwFinSumm.Columns["Col2"].Summary.Clear();
                grdvwFinSumm.Columns["Col3"].Summary.Clear();
                grdvwFinSumm.Columns["Col4"].Summary.Clear();
                grdvwFinSumm.Columns["Col5"].Summary.Clear();
                grdvwFinSumm.Columns["Col6"].Summary.Clear();

                grdvwFinSumm.Columns["Description"].Summary.Add(item);
                grdvwFinSumm.Columns["Col1"].Summary.Add(item1);
                grdvwFinSumm.Columns["Col2"].Summary.Add(item2);
                grdvwFinSumm.Columns["Col3"].Summary.Add(item3);
                grdvwFinSumm.Columns["Col4"].Summary.Add(item4);
                grdvwFinSumm.Columns["Col5"].Summary.Add(item5);
                grdvwFinSumm.Columns["Col6"].Summary.Add(item6); 
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void createDataSource(string groupField, int level)
        {
            try
            {
                // ToTable with distinct set to true returns one row per distinct value of
                // groupField, as seen through the default view.
                DataTable dtDistinctValues = dtGridData.DefaultView.ToTable(true, new string[] { groupField });

                if (dtDistinctValues.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtDistinctValues.Rows)
                    {
                        DataRow drNew = dtForExport.NewRow();
                        drNew["Description"] = dr["Description"].ToString();
                        
                        createDataSource("GroupLevel" + (level + 1).ToString(), level + 1);
                    }
                }            
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Groups by GroupLevel columns in order, using group indexes 0, 1 and 2. maxGroupLevel 2
        /// groups by level 1 only. Values of 4 or more group by three levels, and GroupLevel4 is
        /// never grouped. Group summaries are added only when at least one level is grouped.
        /// </summary>
        private void setGridGroup()
        {
            if (maxGroupLevel - 1 >= 1)
            {
                grdvwFinSumm.Columns["GroupLevel1"].Group();
                grdvwFinSumm.Columns["GroupLevel1"].GroupIndex = 0;

                if (maxGroupLevel - 1 >= 2)
                {
                    grdvwFinSumm.Columns["GroupLevel2"].Group();
                    grdvwFinSumm.Columns["GroupLevel2"].GroupIndex = 1;
                }
                else
                    grdvwFinSumm.Columns["GroupLevel2"].VisibleIndex = -1;

                if (maxGroupLevel - 1 >= 3)
                {
                    grdvwFinSumm.Columns["GroupLevel3"].Group();
                    grdvwFinSumm.Columns["GroupLevel3"].GroupIndex = 2;
                }
                else
                    grdvwFinSumm.Columns["GroupLevel3"].VisibleIndex = -1;

                grdvwFinSumm.Columns["GroupLevel4"].VisibleIndex = -1;

                // Group footers are always shown. Each holds a "Total :" label under Description
                // and the sums of Col11–Col66 placed under Col1–Col6, formatted to two decimals.
                grdvwFinSumm.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                grdvwFinSumm.GroupSummary.Clear();
                DevExpress.XtraGrid.GridGroupSummaryItem item1 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Description", grdvwFinSumm.Columns["Description"], "Total :");
                grdvwFinSumm.GroupSummary.Add(item1);
                DevExpress.XtraGrid.GridGroupSummaryItem item2 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col11", grdvwFinSumm.Columns["Col1"], "{0:0.00}");
                grdvwFinSumm.GroupSummary.Add(item2);
                DevExpress.XtraGrid.GridGroupSummaryItem item3 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col22", grdvwFinSumm.Columns["Col2"], "{0:0.00}");
                grdvwFinSumm.GroupSummary.Add(item3);
                DevExpress.XtraGrid.GridGroupSummaryItem item4 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col33", grdvwFinSumm.Columns["Col3"], "{0:0.00}");
                grdvwFinSumm.GroupSummary.Add(item4);
                DevExpress.XtraGrid.GridGroupSummaryItem item5 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col44", grdvwFinSumm.Columns["Col4"], "{0:0.00}");
                grdvwFinSumm.GroupSummary.Add(item5);
                DevExpress.XtraGrid.GridGroupSummaryItem item6 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col55", grdvwFinSumm.Columns["Col5"], "{0:0.00}");
                grdvwFinSumm.GroupSummary.Add(item6);
                DevExpress.XtraGrid.GridGroupSummaryItem item7 = new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Col66", grdvwFinSumm.Columns["Col6"], "{0:0.00}");
                grdvwFinSumm.GroupSummary.Add(item7);
            }
        }

        /// <summary>
        /// Closes and disposes this report, then activates a newly created options form.
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                rptFinancialSummaryOption frmRptFinSummayOption = new rptFinancialSummaryOption();
                this.Close();
                this.Dispose();
                frmRptFinSummayOption.Activate();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading filter form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }   
        }

        private void barbtnCustom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the grid's column customization window. The resulting arrangement can be
                // kept through Save.
                grdvwFinSumm.ShowCustomization();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while modifying report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the current grid arrangement as a named layout. The layout is serialized to text,
        /// the user picks a name in SaveDialogForm, and the handler then either replaces an
        /// existing layout or inserts a new one, optionally making it the default.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                Stream layoutData = new MemoryStream();
                grdvwFinSumm.SaveLayoutToStream(layoutData);
                // The stream is rewound after writing, because otherwise ReadToEnd would start at
                // the end and return an empty string.
                layoutData.Seek(0, SeekOrigin.Begin);

                string layout = new StreamReader(layoutData).ReadToEnd();

                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();

                SaveDialogForm objSaveDialog = new SaveDialogForm();

                // Full list of layouts, passed to the dialog and later used to reset default
                // flags.
                DataTable dtRptLayout = objReportLayout.getReportlayoutsList(string.Empty);

                objSaveDialog.dtRptLayoutList = dtRptLayout;
                objSaveDialog.ShowDialog();

                string layoutName = objSaveDialog.rptName;

                // An empty name means nothing is saved.
                if (layoutName != "")
                {
                    DataTable dtRptList = objReportLayout.getReportlayoutsList(layoutName);
                    if (dtRptList != null && dtRptList.Rows.Count > 0)
                    {
                        // The default button is No, so pressing Enter keeps the existing layout.
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                            == DialogResult.Yes)
                        {
                            int rptId = Convert.ToInt32(dtRptList.Rows[0]["Id"]);

                            objReportLayout.UpdateLayout(rptId, Convert.ToInt32(objSaveDialog.isDefaultFlag), layout);

                            // When the replaced layout becomes the default, every listed layout
                            // gets flag 1 if it is this id and 0 otherwise. These calls pass an
                            // empty layout string.
                            if (objSaveDialog.isDefaultFlag)
                            {
                                int layoutFlag = 0;
                                foreach (DataRow dr in dtRptLayout.Rows)
                                {
                                    if (Convert.ToInt32(dr["Id"]) == rptId)
                                    {
                                        layoutFlag = 1;
                                    }
                                    else
                                    {
                                        layoutFlag = 0;
                                    }
                                    objReportLayout.UpdateLayout(Convert.ToInt32(dr["Id"]), layoutFlag, "");
                                }
                            }
                        }
                    }
                    else
                    {
                        // The new layout is inserted with the dialog's default flag.
                        objReportLayout.InsertNewLayout(layoutName, layout, Convert.ToInt32(objSaveDialog.isDefaultFlag));

                        // dtRptLayout was fetched before the insert, so this loop clears the
                        // default flag on every older layout and leaves the newly inserted one
                        // untouched.
                        if (objSaveDialog.isDefaultFlag)
                        {
                            if (dtRptLayout != null && dtRptLayout.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtRptLayout.Rows)
                                {
                                    objReportLayout.UpdateLayout(Convert.ToInt32(dr["Id"]), 0, "");
                                }
                            }
                        }
                    }

                    // Resets the dialog's flag after use.
                    objSaveDialog.isDefaultFlag = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void barBrnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                getReportDesign();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loding report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Lists stored layouts and opens OpenDialogForm only when at least one exists. If the user
        /// selects an entry, the stored layout text for that id is restored onto the grid view.
        /// Exceptions go back to the Open handler.
        /// </summary>
        private void getReportDesign()
        {
            try
            {
                int openRptId = 0;
                string layout = string.Empty;

                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();
                DataTable dtRptListName = objReportLayout.getReportlayoutsList(string.Empty);
                if (dtRptListName != null && dtRptListName.Rows.Count > 0)
                {
                    OpenDialogForm objOpenDialog = new OpenDialogForm();

                    objOpenDialog.dtLayoutList = dtRptListName;
                    objOpenDialog.ShowDialog();

                    if (objOpenDialog.isItemSelected)
                    {
                        openRptId = objOpenDialog.rptid;
                        openedRptId = openRptId;
                        // The stored layout is text and is turned back into a stream as UTF-8
                        // bytes, matching the way Load restores the default layout.
                        layout = objReportLayout.getReportBytes(openRptId);

                        using (MemoryStream objStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(layout)))
                        {
                            grdvwFinSumm.RestoreLayoutFromStream(objStream);
                        }
                    }

                    objOpenDialog.isItemSelected = false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a preview of the grid. A PrintableComponentLink wraps the grid and sits inside a
        /// CompositeLink, whose page header handler redraws the report labels. The defaults are
        /// 20-unit margins, landscape and A4, and a stored print settings row overrides the margins
        /// and orientation and can add the registration footer.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                CompositeLink composLink = new CompositeLink(new PrintingSystem());
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;

                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);

                // The registration-number footer is attached only inside this block. Without a
                // settings row, or with fIsShowVatRegnNo false, the preview has no footer.
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 before use, so a stored 0.5 becomes a
                    // margin of 50.
                    decimal rptLayoutLMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rptLayoutRMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal rptLayoutTMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal rptLayoutBMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    int prientOrient = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                    bool isShowVatRegnNo = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                    // Orientation 0 means landscape, and any other value means portrait.
                    if (prientOrient == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }

                    composLink.Margins.Left = Convert.ToInt32(rptLayoutLMargin);
                    composLink.Margins.Right = Convert.ToInt32(rptLayoutRMargin);
                    composLink.Margins.Top = Convert.ToInt32(rptLayoutTMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(rptLayoutBMargin);

                    if (isShowVatRegnNo)
                    {
                        composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    }
                }
                
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                
                // These print options and appearances are set on the grid view itself, so they
                // remain on it for later outputs.
                grdvwFinSumm.OptionsPrint.UsePrintStyles = true;
                grdvwFinSumm.OptionsPrint.PrintVertLines = false;
                grdvwFinSumm.OptionsPrint.PrintHorzLines = false;
                grdvwFinSumm.OptionsPrint.AutoWidth = false;
                
                grdvwFinSumm.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.Black;
                grdvwFinSumm.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.Black;
                grdvwFinSumm.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.Black;
                grdvwFinSumm.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
                
                grdvwFinSumm.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
                grdvwFinSumm.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.White;
                grdvwFinSumm.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                grdvwFinSumm.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;

                // Header captions stay on one line in print instead of wrapping.
                grdvwFinSumm.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;

                link.Component = grdFinSumm;

                // Stops the printing system from warning when the margins fall outside the
                // printable area.
                ps.ShowMarginsWarning = false;
                composLink.Links.Add(link);

                composLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while preview the report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Prints to a printer chosen in SelectPrinter. Nothing happens unless the dialog reports
        /// fIsPrint. The page is set up the same way as in preview, and an empty printer name only
        /// shows a prompt.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SelectPrinter selPrinter = new SelectPrinter();
                selPrinter.ShowDialog();
                if (selPrinter.fIsPrint)
                {
                    string printerName = selPrinter.PrinterName;
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink(ps);
                    CompositeLink composLink = new CompositeLink(new PrintingSystem());
                    composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    
                    composLink.Margins.Top = 20;
                    composLink.Margins.Bottom = 20;
                    composLink.Margins.Left = 20;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = true;

                    dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);

                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        // Same rule as in preview: a stored margin multiplied by 100 gives the
                        // margin used, so 0.25 becomes 25.
                        decimal rptLayoutLMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal rptLayoutRMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal rptLayoutTMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal rptLayoutBMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                        int prientOrient = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                        bool isShowVatRegnNo = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                        if (prientOrient == 0)
                        {
                            composLink.Landscape = true;
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }

                        composLink.Margins.Left = Convert.ToInt32(rptLayoutLMargin);
                        composLink.Margins.Right = Convert.ToInt32(rptLayoutRMargin);
                        composLink.Margins.Top = Convert.ToInt32(rptLayoutTMargin);
                        composLink.Margins.Bottom = Convert.ToInt32(rptLayoutBMargin);

                        if (isShowVatRegnNo)
                        {
                            composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                        }
                    }
                    
                    composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    grdvwFinSumm.OptionsPrint.UsePrintStyles = true;
                    grdvwFinSumm.OptionsPrint.PrintVertLines = false;
                    grdvwFinSumm.OptionsPrint.PrintHorzLines = false;
                    
                    grdvwFinSumm.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.Black;
                    grdvwFinSumm.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.Black;
                    grdvwFinSumm.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.Black;
                    grdvwFinSumm.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.White;
                    
                    grdvwFinSumm.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.White;
                    grdvwFinSumm.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.White;
                    grdvwFinSumm.AppearancePrint.GroupFooter.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                    grdvwFinSumm.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.White;
                    
                    // Resets AutoWidth to false, undoing the true value the Export handler leaves
                    // on the view.
                    grdvwFinSumm.OptionsPrint.AutoWidth = false;

                    link.Component = grdFinSumm;

                    ps.ShowMarginsWarning = false;
                    composLink.Links.Add(link);

                    // An empty name produces only a prompt, and no print job is sent.
                    if (printerName != "")
                    {
                        composLink.Print(printerName);
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Please select printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Draws five stacked text lines at y offsets 0, 31, 56, 81 and 115: company name, report
        /// type, range, sequence and "Printed on :" plus the date. For export the boxes are 300,
        /// 300, 350, 400 and 120 wide. Otherwise they are 500 wide, and the date box is 300.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                if (isForExport)
                {
                    TextBrick brickCompName = e.Graph.DrawString(lblCompName.Text, Color.Black, new RectangleF(0f, 0f, 300, 30f), DevExpress.XtraPrinting.BorderSide.None);
                    brickCompName.Font = new Font("Arial", 14, FontStyle.Bold);
                    brickCompName.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickRptTypeName = e.Graph.DrawString(lblRptType.Text, Color.Black, new RectangleF(0f, 31f, 300, 25f), DevExpress.XtraPrinting.BorderSide.None);
                    brickRptTypeName.Font = new Font("Arial", 12, FontStyle.Bold);
                    brickRptTypeName.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickRange = e.Graph.DrawString(lblRange.Text, Color.Black, new RectangleF(0f, 56f, 350, 25f), DevExpress.XtraPrinting.BorderSide.None);
                    brickRange.Font = new Font("Arial", 10);
                    brickRange.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickSquence = e.Graph.DrawString(lblSquence.Text, Color.Black, new RectangleF(0f, 81, 400, 25f), DevExpress.XtraPrinting.BorderSide.None);
                    brickSquence.Font = new Font("Arial", 10);
                    brickSquence.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickDate = e.Graph.DrawString("Printed on :" + lblDate.Text, Color.Black, new RectangleF(0f, 115f, 120f, 25f), DevExpress.XtraPrinting.BorderSide.None);
                    brickDate.Font = new Font("Arial", 10);
                    brickDate.StringFormat = new BrickStringFormat(StringAlignment.Near);
                }
                else
                {
                    TextBrick brickCompName = e.Graph.DrawString(lblCompName.Text, Color.Black, new RectangleF(0f, 0f, 500, 30f), DevExpress.XtraPrinting.BorderSide.None);
                    brickCompName.Font = new Font("Arial", 14, FontStyle.Bold);
                    brickCompName.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickRptTypeName = e.Graph.DrawString(lblRptType.Text, Color.Black, new RectangleF(0f, 31f, 500, 25f), DevExpress.XtraPrinting.BorderSide.None);
                    brickRptTypeName.Font = new Font("Arial", 12, FontStyle.Bold);
                    brickRptTypeName.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickRange = e.Graph.DrawString(lblRange.Text, Color.Black, new RectangleF(0f, 56f, 500, 25f), DevExpress.XtraPrinting.BorderSide.None);
                    brickRange.Font = new Font("Arial", 10, FontStyle.Regular);
                    brickRange.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickSquence = e.Graph.DrawString(lblSquence.Text, Color.Black, new RectangleF(0f, 81, 500, 25f), DevExpress.XtraPrinting.BorderSide.None);
                    brickSquence.Font = new Font("Arial", 10, FontStyle.Regular);
                    brickSquence.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickDate = e.Graph.DrawString("Printed on :" + lblDate.Text, Color.Black, new RectangleF(0f, 115f, 300, 25f), DevExpress.XtraPrinting.BorderSide.None);
                    brickDate.Font = new Font("Arial", 10, FontStyle.Regular);
                    brickDate.StringFormat = new BrickStringFormat(StringAlignment.Near);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Draws the company registration text at x 1 and the VAT registration text at x 151. Each
        /// box is 150 wide for export and 300 wide otherwise.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                if (isForExport)
                {
                    TextBrick brickCompRegnNo = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1f, 1f, 150, 20f), DevExpress.XtraPrinting.BorderSide.None);
                    brickCompRegnNo.Font = new Font("Arial", 10f);
                    brickCompRegnNo.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickVatRegnNo = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(151f, 1f, 150, 20f), DevExpress.XtraPrinting.BorderSide.None);
                    brickVatRegnNo.Font = new Font("Arial", 10f);
                    brickVatRegnNo.StringFormat = new BrickStringFormat(StringAlignment.Near);
                }
                else
                {
                    TextBrick brickCompRegnNo = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1f, 1f, 300, 20f), DevExpress.XtraPrinting.BorderSide.None);
                    brickCompRegnNo.Font = new Font("Arial", 10f);
                    brickCompRegnNo.StringFormat = new BrickStringFormat(StringAlignment.Near);

                    TextBrick brickVatRegnNo = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(151f, 1f, 300, 20f), DevExpress.XtraPrinting.BorderSide.None);
                    brickVatRegnNo.Font = new Font("Arial", 10f);
                    brickVatRegnNo.StringFormat = new BrickStringFormat(StringAlignment.Near);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Exports the grid with page header and footer to an xlsx file chosen by the user. Unlike
        /// preview and print, the footer is always attached here and stored print settings are not
        /// read. Margins are fixed at 10 top, 10 bottom, 40 left and 20 right, in landscape on A4.
        /// </summary>
        private void barBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                SaveFileDialog sfDig = new SaveFileDialog();
                sfDig.InitialDirectory = Application.StartupPath;
                sfDig.FileName = "FinancialSummary";
                sfDig.DefaultExt = "xlsx";
                sfDig.Filter = "Microsoft Excel (*.xlsx) | *.xlsx";

                if (sfDig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Switches the header and footer handlers to their export widths for the
                    // duration of ExportToXlsx.
                    isForExport = true;
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink(ps);
                    CompositeLink composLink = new CompositeLink(new PrintingSystem());

                    composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    
                    composLink.Margins.Top = 10;
                    composLink.Margins.Bottom = 10;
                    composLink.Margins.Left = 40;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = true;

                    composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    grdvwFinSumm.AppearancePrint.HeaderPanel.BorderColor = System.Drawing.Color.Black;
                    grdvwFinSumm.AppearancePrint.FooterPanel.BorderColor = System.Drawing.Color.Black;
                    grdvwFinSumm.AppearancePrint.GroupFooter.BorderColor = System.Drawing.Color.Black;
                    // The export-only black group row border and AutoWidth true stay on the view.
                    // Preview and print set both back before their own output.
                    grdvwFinSumm.AppearancePrint.GroupRow.BorderColor = System.Drawing.Color.Black;
                    grdvwFinSumm.OptionsPrint.AutoWidth = true;

                    DataTable dtExport = new DataTable();
                    dtExport.Columns.Add("Description", typeof(string));
                    dtExport.Columns.Add("Col1", typeof(string));
                    dtExport.Columns.Add("Col2", typeof(string));
                    dtExport.Columns.Add("Col3", typeof(string));
                    dtExport.Columns.Add("Col4", typeof(string));
                    dtExport.Columns.Add("Col5", typeof(string));
                    dtExport.Columns.Add("Col6", typeof(string));

                    link.Component = grdFinSumm;

                    ps.ShowMarginsWarning = false;
                    composLink.Links.Add(link);

                    // Text mode writes cell values as the displayed text, with grid lines shown in
                    // the sheet.
                    var xlTextEportOptions = new XlsxExportOptions();
                    xlTextEportOptions.TextExportMode = TextExportMode.Text;
                    xlTextEportOptions.RawDataMode = true;
                    xlTextEportOptions.ShowGridLines = true;

                    // Written to the path chosen in the dialog, and the confirmation message has
                    // no caption.
                    composLink.ExportToXlsx(sfDig.FileName, xlTextEportOptions);
                    DevExpress.XtraEditors.XtraMessageBox.Show("File generated successfully.");

                    isForExport = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while exporting the report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Opens the print customization dialog with the same ReportType and ReportName pair that
        /// preview, print and email use to read settings.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions objPrintCustomization = new PrintCustomizationOptions();
                objPrintCustomization.ReportType = ReportType;
                objPrintCustomization.ReportName = ReportName;

                objPrintCustomization.IsShowCheckEdit = true;

                objPrintCustomization.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Writes a PDF of the grid to the application folder, then checks the company email
        /// settings before opening the send-mail dialog. The PDF is written before that check, so
        /// it exists even when sending is refused for missing settings. The orientation defaults to
        /// portrait here, unlike preview and print, and the footer is always attached.
        /// </summary>
        private void barBtnEmailSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                NLAccountList objNLFinSummary = new NLAccountList();
                DataSet dsEmailMasterData = new DataSet();

                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(ps);
                CompositeLink composLink = new CompositeLink(new PrintingSystem());
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);

                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = false;

                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                // Same margin rule as in preview (stored value multiplied by 100), but the
                // fIsShowVatRegnNo flag is not read, because the footer is already attached above.
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);

                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal rptLayoutLMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rptLayoutRMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal rptLayoutTMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal rptLayoutBMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    int prientOrient = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);

                    if (prientOrient == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }

                    composLink.Margins.Left = Convert.ToInt32(rptLayoutLMargin);
                    composLink.Margins.Right = Convert.ToInt32(rptLayoutRMargin);
                    composLink.Margins.Top = Convert.ToInt32(rptLayoutTMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(rptLayoutBMargin);
                }

                link.Component = grdFinSumm;

                ps.ShowMarginsWarning = false;
                composLink.Links.Add(link);

                // Only written when the shared form name set by Load equals this title. The file
                // is named after the module type, for example a module type of "X" gives
                // "X_FinancialSummary.pdf" in the startup folder.
                if (GlobalVeriables.FormName == "Financial Summary")
                {
                    composLink.ExportToPdf(Application.StartupPath + "\\"
                                               + GlobalVeriables.ModuleType + "_FinancialSummary.pdf");
                }

                // The composite link, the inner link and the printing system are disposed once the
                // PDF is written, since this handler does not use them again.
                composLink.Dispose();
                link.Dispose();
                ps.Dispose();

                dsEmailMasterData = objGlobal.getEmailMasterSetting();

                // Sending needs a settings row with a non-blank SMTP password, reply address and
                // server. A missing row or any blank field shows a notice and returns before the
                // mail dialog opens.
                if (dsEmailMasterData.Tables[0].Rows.Count > 0)
                {
                    if (dsEmailMasterData.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim() == ""
                        || dsEmailMasterData.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == ""
                        || dsEmailMasterData.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim() == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No email setting for company.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                SendMailDialogForm objSendMail = new SendMailDialogForm();
                // The dialog receives the shared form name, which is the same value that chose
                // whether the PDF was written.
                objSendMail.ReportName = GlobalVeriables.FormName;

                objSendMail.ShowDialog(); 

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while sending mail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
    }
}
