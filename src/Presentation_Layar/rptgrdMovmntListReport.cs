/*
 * Shows a prepared movement or stock-value table in a read-only grid and lets the user restyle,
 * save, reload, print, preview and export it. The caller fills dtRpt and the report title label
 * before the form loads. Load binds the table, applies per-report column settings and records the
 * resulting layout as a per-report baseline. It then applies any layout flagged as default. Shared
 * values in GlobalVeriables (ReportType, subReportName) key the layout queries and are cleared
 * again on closing. The print handlers rebuild a composite print link each time and re-read the
 * stored print settings, so edits made under Print Setting take effect on the next print.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Drawing;
using System.IO;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using System.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdMovmntListReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the print-setting lookup and the Excel export used by the preview, print and
        /// export handlers.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Fixed to en-GB so the numeric mask uses the same separators whatever culture the machine
        /// runs under.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// Built in Load once the currency decimal places are known, then shared by the Price and
        /// Stock Value columns; it stays null until Load runs.
        /// </summary>
        DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
   
        /// <summary>
        /// The rows to show, filled by the caller; Load binds its DefaultView, so a null table
        /// makes Load fail and report an error.
        /// </summary>
        public DataTable dtRpt;
        DataTable dtStockOption = new DataTable();
        /// <summary>
        /// Starts at 2 but is always overwritten in Load from the first stock-options row before
        /// the mask is built.
        /// </summary>
        int curDecPlaces = 2;   // Defineded for Currency Decimal Digits
        ZalmeNia.BussinessLogic.StockProperties objStockProp = new ZalmeNia.BussinessLogic.StockProperties();
        #region Private Properties

        int customSum;
        decimal stockValue;
        long QtyTotal;
        #endregion

        /// <summary>
        /// Both values are set at the end of Load and identify this report's row in the print
        /// customization store for preview, print and the print-setting dialog.
        /// </summary>
        public string PrintReportType;
        public string ReportName;

        /// <summary>
        /// Also fetched in Load, but both print handlers fetch it again, so settings saved after
        /// opening the form are picked up.
        /// </summary>
        DataSet dsPrintSetting;

        public rptgrdMovmntListReport()
        {
            // Only builds controls here; data binding and column setup wait for Load so the caller
            // can first set dtRpt and the title text.
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Load order matters: the global report keys must be set before the layout queries run,
        /// columns must exist before they are configured, and the baseline layout is captured
        /// before a saved default can replace it.
        /// </summary>
        private void rptgrdMovmntListReport_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the database reads and grid setup; the finally block
                // restores it even if a step throws.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Cleared so values left by an earlier report do not carry into this one.
                ZalmeNia.DataAccess.GlobalVeriables.ChildReportName = "";
                ZalmeNia.DataAccess.GlobalVeriables.ReportPart = "";

                // The same text appears in the printed page header and in the exported sheet's
                // fourth row.
                lblPrintedOn.Text = "Date:" + System.DateTime.Now.ToShortDateString();
                lblCompany.Text = ZalmeNia.DataAccess.GlobalVeriables.CompanyName;

                //Display Company Reg No and VAT Reg No if available   -- Added on 21 - July - 2009

                if (ZalmeNia.DataAccess.GlobalVeriables.CompRegNo != "")
                {
                    // When a registration number is empty its label is hidden instead of filled,
                    // and the VAT number below follows the same rule.
                    lblCompRegNo.Text = "Company Reg. No.: " + ZalmeNia.DataAccess.GlobalVeriables.CompRegNo;
                }
                else
                {
                    lblCompRegNo.Visible = false;
                }
                if (ZalmeNia.DataAccess.GlobalVeriables.VATRegNo != "")
                {
                    lblVatRegNo.Text = "VAT Reg. No.: " + ZalmeNia.DataAccess.GlobalVeriables.VATRegNo;
                }
                else
                {
                    lblVatRegNo.Visible = false;
                }
                
                //End of Code on 21 - July - 2009
                dtStockOption = objStockProp.getStockOptions().Tables[0];
                // Reads only the first options row, so an empty options table throws and the catch
                // below shows the load error.
                curDecPlaces = Convert.ToInt32(dtStockOption.Rows[0]["intCurrencyDecPlaces"]);
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // With curDecPlaces of 2 this gives the mask "n2", so a value of 1234.5 shows as
                // 1,234.50 under en-GB.
                repositoryItemTextEdit2.Mask.EditMask = "n" + curDecPlaces.ToString();
                // The mask then also formats values for display, not only while editing.
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // Must run before Insert_Default and isDefaultRestoreGrid, whose queries filter on
                // the ReportType and subReportName it sets.
                setReportGlobalName();

                // Binding the DefaultView, not the table itself, is what lets the export handler
                // later cast the view's DataSource back to a DataView.
                grdControl.DataSource = dtRpt.DefaultView;
                // Creates one column per table column, which setGridColSettings then looks up by
                // field name; a report missing a named column makes that lookup fail and Load
                // shows its error.
                grdControl.MainView.PopulateColumns();
                setGridColSettings();
                // The layout is serialized to text after the report-specific settings, so the
                // stored baseline already includes hidden columns and captions.
                Stream stream = new MemoryStream();
                grdvwReportGrid1.SaveLayoutToStream(stream);
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                string ReportBytes = (new System.IO.StreamReader(stream)).ReadToEnd();
                // Stores the baseline only on the first open for this report type and sub-report;
                // later opens leave the existing row untouched.
                Insert_Default(ReportBytes);
                // A layout flagged as default replaces the settings just applied; with none stored
                // the grid keeps them.
                isDefaultRestoreGrid();

                grdControl.EndUpdate();
                foreach (DataColumn dataColumn in dtRpt.Columns)
                {
                    // Price and Quantity keep the widths given so far; every other table column is
                    // sized to fit its content.
                    if (dataColumn.ColumnName.ToString() != "Price" && dataColumn.ColumnName.ToString() != "Quantity")
                    {
                        grdvwReportGrid1.Columns[dataColumn.ColumnName].BestFit();
                    }
                }

                // The module type comes from shared state; together with the title it selects this
                // report's stored print settings.
                PrintReportType = ZalmeNia.DataAccess.GlobalVeriables.ModuleType;
                ReportName = lblReportHeader.Text;
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);

            }
            catch (Exception ex)
            {
                // Any failure while loading ends here with one generic message, leaving the form
                // open with whatever setup had completed.
                XtraMessageBox.Show("An error occurred while loading report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }


        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example
        /// "a'b" becomes "a''b", and null passes through as null.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Takes the grid layout text captured in Load and stores it once as the 'Default' layout
        /// row for the current ReportType and subReportName.
        /// </summary>
        void Insert_Default(string ReportBytes)
        {
            try
            {
                // The query yields 'True' or 'False' depending on whether a 'Default' row already
                // exists for this report type and sub-report name.
                bool IsDefaultReport = objStockProp.IsDefaultReport("if exists (select * from ReportLayout where reportName='Default' and reportType='" + SqlText(ZalmeNia.DataAccess.GlobalVeriables.ReportType) + "' and subReportName='" + SqlText(ZalmeNia.DataAccess.GlobalVeriables.subReportName) + "') select 'True'  else select 'False' return");
                if (IsDefaultReport == false)
                {

                    string sql = "";
                    // The row is stored with IsDefault 'False', so isDefaultRestoreGrid, which
                    // asks for IsDefault 'True', does not pick it up.
                    sql = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','" + SqlText(ZalmeNia.DataAccess.GlobalVeriables.ReportType) + "','" + SqlText(ZalmeNia.DataAccess.GlobalVeriables.subReportName) + "','" + SqlText(ReportBytes) + "','False')";

                    objStockProp.insertReport(sql);
                }
            }
            catch (Exception)
            {

                // Rethrown so Load's catch reports the failure.
                throw;
            }

        }

        /// <summary>
        /// Looks up the layout marked as default for the current report type and sub-report name
        /// and applies it to the grid.
        /// </summary>
        void isDefaultRestoreGrid()
        {
            try
            {
                // Isdefault True Report
                string ReportBytes = "";
                ReportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + SqlText(ZalmeNia.DataAccess.GlobalVeriables.ReportType) + "' and subReportName='" + SqlText(ZalmeNia.DataAccess.GlobalVeriables.subReportName) + "' and IsDefault='True'");
                // A null or empty result means no default layout exists, and the grid stays as
                // configured in Load.
                if (ReportBytes != null && ReportBytes != "")
                {
                    // The text is turned back into bytes as UTF-8, matching the StreamReader that
                    // produced it when the layout was saved.
                    using (MemoryStream stream = new
                        MemoryStream(System.Text.Encoding.UTF8.GetBytes(ReportBytes)))
                    {
                        grdvwReportGrid1.RestoreLayoutFromStream(stream);
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

          /// <summary>
          /// Maps the title text to the report type and sub-report name that key the stored
          /// layouts; a title not listed here leaves both globals as they were.
          /// </summary>
          void setReportGlobalName()
        {
            try
            {
                //To set current reportname and reporttype.
                //This step is necessary to display saved Report of particuler reporttype
                if (lblReportHeader.Text == "Movement List By Number")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "DORREVIK";
                    ZalmeNia.DataAccess.GlobalVeriables.subReportName = "MovementListByNumber";
                }
                else if (lblReportHeader.Text == "Movement List By Code")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "DORREVIK";
                    ZalmeNia.DataAccess.GlobalVeriables.subReportName = "MovementListByCode";
                }
                else if (lblReportHeader.Text == "Movement List By Period & Date")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "DORREVIK";
                    ZalmeNia.DataAccess.GlobalVeriables.subReportName = "MovementListPeriodDate";
                }
                else if (lblReportHeader.Text == "Movement Listing By Batch-Options")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "DORREVIK";
                    ZalmeNia.DataAccess.GlobalVeriables.subReportName = "MovementListByBatch";
                }
                else if (lblReportHeader.Text == "Stock Value by Period(Summary)")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "DORREVIK";
                    ZalmeNia.DataAccess.GlobalVeriables.subReportName = "MovListByPeriodSumm";
                }
                else if (lblReportHeader.Text == "Stock Value by Period(Detailed)")
                {
                    ZalmeNia.DataAccess.GlobalVeriables.ReportType = "DORREVIK";
                    ZalmeNia.DataAccess.GlobalVeriables.subReportName = "MovListByPeriodDetailed";
                }
            }
            catch (System.Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Clearing the shared keys keeps the next report form from querying layouts under this
        /// report's names.
        /// </summary>
        private void rptgrdMovmntListReport_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            ZalmeNia.DataAccess.GlobalVeriables.ReportType = "";
            ZalmeNia.DataAccess.GlobalVeriables.subReportName = "";
        }

        /// <summary>
        /// Applies column settings chosen by the title text: every report becomes read-only with
        /// taller bold headers, then captions, masks and alignment vary per title.
        /// </summary>
        private void setGridColSettings()
        {
            try
            {
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                // The 40-pixel header row leaves room for the two-line captions that the "\n"
                // breaks below create.
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 8, FontStyle.Bold);
                grdvwReportGrid1.Columns["Comment"].Width = 150;
                grdvwReportGrid1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
                grdvwReportGrid1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;

                for (int i = 0; i < grdvwReportGrid1.Columns.Count; i++)
                {
                    // Columns cannot take focus or edit, so clicks only select rows, which the
                    // designer allows several of at once.
                    grdvwReportGrid1.Columns[i].OptionsColumn.AllowFocus = false;
                    grdvwReportGrid1.Columns[i].OptionsColumn.AllowEdit = false;
                }
                if (lblReportHeader.Text == "Movement List By Number")
                {
                    // A VisibleIndex of -1 hides the column; it stays in the data and can be
                    // brought back from the customization window.
                    grdvwReportGrid1.Columns["User Id"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Modified On"].VisibleIndex = -1;
                }
                else if (lblReportHeader.Text != "Stock Value by Period(Summary)")
                {
                    // These captions are set for every title except "Movement List By Number" and
                    // "Stock Value by Period(Summary)".
                    grdvwReportGrid1.Columns["Bin Reference"].Caption = "Bin\nReference";
                    grdvwReportGrid1.Columns["Movement Number"].Caption = "Movement\nNumber";
                    grdvwReportGrid1.Columns["Document Reference"].Caption = "Document\nReference";
                    grdvwReportGrid1.Columns["Movement Ref."].Caption = "Movement\nRef.";

                    // The period and date listings are excluded, so their Stock Value column keeps
                    // the plain caption and no currency mask.
                    if (lblReportHeader.Text != "Stock Value by Period(Summary)" && lblReportHeader.Text != "Movement List By Period" && lblReportHeader.Text != "Movement List By Date")
                    {
                        grdvwReportGrid1.Columns["Stock Value"].Caption = "Stock\nValue";
                        grdvwReportGrid1.Columns["Stock Value"].ColumnEdit = repositoryItemTextEdit2;
                        grdvwReportGrid1.Columns["Stock Value"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    }
                    grdvwReportGrid1.Columns["Movement Number"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                }

                // Price, Quantity and Comment are set for every title, so the bound table must
                // carry these columns.
                grdvwReportGrid1.Columns["Price"].ColumnEdit = repositoryItemTextEdit2;
                grdvwReportGrid1.Columns["Price"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwReportGrid1.Columns["Quantity"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

                grdvwReportGrid1.Columns["Price"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                // These option reports narrow Stock Value to 50 pixels and wrap its header so the
                // two words fit.
                if (lblReportHeader.Text == "Stock Value List-Options" || lblReportHeader.Text == "Slow Moving Items List-Options" || lblReportHeader.Text == "Obsolete Stock List-Options")
                {
                    grdvwReportGrid1.Columns["Stock Value"].Width = 50;
                    grdvwReportGrid1.Columns["Stock Value"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["Stock Value"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Stock Value"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                    // Guards a column that only some of these reports carry; without it a missing
                    // "Obsolete" column would make the next line fail.
                    if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Obsolete"]))
                    {
                        grdvwReportGrid1.Columns["Obsolete"].VisibleIndex = -1;
                    }
                }
                //Code for Set Grid For Stock Value by Period(Summary)

                if (lblReportHeader.Text == "Stock Value by Period(Summary)" && grdvwReportGrid1.Columns["Stock Value"].Visible == true)
                {

                    #region Code for Set Grid For Stock Value by Period(Summary)
                    grdvwReportGrid1.Columns["Stock Value"].Caption = "Stock\nValue";
                    grdvwReportGrid1.Columns["Stock Value"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["Stock Value"].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                    #endregion
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        private void setControlGrid()
        {
            try
            {
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.FooterPanelHeight = 30;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new Font("Arial", 7, FontStyle.Regular);

                if (lblReportHeader.Text == "Movement List By Number")
                {
                    grdvwReportGrid1.Columns["User Id"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["Modified On"].VisibleIndex = -1;
                }
                else if (lblReportHeader.Text == "Movement List By Period" || lblReportHeader.Text == "Movement List By Date")
                {
                    grdvwReportGrid1.Columns["Period"].Group();
                    grdvwReportGrid1.OptionsView.ShowGroupedColumns = true;
                    grdvwReportGrid1.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                    GridGroupSummaryItem item = new GridGroupSummaryItem();
                    item.FieldName = "Qty";
                    item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item.DisplayFormat = "{0:0}";
                    item.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["QtyInUnits"];
                    grdvwReportGrid1.GroupSummary.Add(item);

                    GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                    item1.FieldName = "Qty";
                    item1.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    item1.DisplayFormat = "Period Total:";
                    item1.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["Price"];
                    grdvwReportGrid1.GroupSummary.Add(item1);
                    grdvwReportGrid1.ExpandAllGroups();
                    grdvwReportGrid1.Columns["strDorrevikCode"].VisibleIndex = -1;
                }
                else
                {
                    grdvwReportGrid1.OptionsView.ShowFooter = true;

                    if (lblReportHeader.Text == "Movement List By Code" || lblReportHeader.Text == "Stock Value by Period(Summary)" || lblReportHeader.Text == "Stock Value by Period(Detailed)")
                    {
                        grdvwReportGrid1.Columns["Product Code"].GroupIndex = 0;
                        grdvwReportGrid1.Columns["WH"].GroupIndex = 1;
                    }
                    else if (lblReportHeader.Text == "Movement Listing By Batch-Options")
                    {
                        grdvwReportGrid1.Columns["Batch Reference"].GroupIndex = 1;
                        grdvwReportGrid1.Columns["Product Code"].GroupIndex = 0;
                        grdvwReportGrid1.Columns["WH"].GroupIndex = 2;
                    }
                    grdvwReportGrid1.ExpandAllGroups();

                    grdvwReportGrid1.Columns["strDorrevikCode"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["strUnitSeperator"].VisibleIndex = -1;

                    GridGroupSummaryItem item = new GridGroupSummaryItem();

                    if (lblReportHeader.Text != "Stock Value by Period(Summary)")
                    {
                        item.FieldName = "Qty";
                        item.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                        item.DisplayFormat = "{0:0}";
                        item.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["QtyInUnits"];
                        item.Tag = 1;
                        grdvwReportGrid1.GroupSummary.Add(item);


                        GridGroupSummaryItem item1 = new GridGroupSummaryItem();
                        item1.FieldName = "Qty";
                        item1.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                        item1.DisplayFormat = "Closing Stock(Physical):";
                        item1.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["Comment"];
                        item1.Tag = 2;
                        grdvwReportGrid1.GroupSummary.Add(item1);

                        grdvwReportGrid1.Columns["Comment"].Width = 150;

                        GridGroupSummaryItem item2 = new GridGroupSummaryItem();
                        item2.Tag = 3;
                        item2.FieldName = "Stock Value";
                        item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        item2.DisplayFormat = "{0:0.0000}";
                        item2.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["Stock Value"];
                        grdvwReportGrid1.GroupSummary.Add(item2);

                        if (lblReportHeader.Text != "Stock Value by Period(Detailed)")
                        {
                            grdvwReportGrid1.Columns["Stock Value"].VisibleIndex = -1;
                        }
                    }
                    //------Grid's Footer
                    GridColumnSummaryItem item3 = new GridColumnSummaryItem();
                    item3.FieldName = "Stock Value";
                    item3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item3.DisplayFormat = "{0:0.0000}";
                    grdvwReportGrid1.Columns["Stock Value"].Summary.Add(item3);
                    if (lblReportHeader.Text == "Movement Listing By Batch-Options")
                    {
                        GridColumnSummaryItem item10 = new GridColumnSummaryItem();
                        item10.FieldName = "Qty";
                        item10.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                        item10.DisplayFormat = "{0:0}";
                        grdvwReportGrid1.Columns["QtyInUnits"].Summary.Add(item10);
                    }

                    grdvwReportGrid1.Columns["Stock Value"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    grdvwReportGrid1.Columns["Stock Value"].DisplayFormat.FormatString = "{0:0.0000}";
                    grdvwReportGrid1.Columns["Stock Value"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                    grdvwReportGrid1.Columns["Stock Value"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                    if (lblReportHeader.Text == "Movement List By Code" || lblReportHeader.Text == "Stock Value by Period(Detailed)")
                    {
                        grdvwReportGrid1.Columns["Comment"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "Total Stock Value:({0:0})");
                    }
                    else if (lblReportHeader.Text == "Movement Listing By Batch-Options")
                    {
                        grdvwReportGrid1.Columns["Comment"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "Grand Total:({0:0})");
                    }
                    else if (lblReportHeader.Text == "Stock Value by Period(Summary)")
                    {
                        grdvwReportGrid1.Columns["Price"].Width = 100;
                        grdvwReportGrid1.Columns["Price"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "Total Stock Value:({0:0})");
                        grdvwReportGrid1.Columns["Stock Value"].Width = 100;
                        grdvwReportGrid1.Columns["QtyInUnits"].Width = 100;
                    }
                    if (lblReportHeader.Text == "Movement Listing By Batch-Options")
                    {
                        grdvwReportGrid1.Columns["Adj. Type"].VisibleIndex = -1;
                        grdvwReportGrid1.Columns["Expiry Date"].VisibleIndex = -1;
                    }

                }
                if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["Batch No."]) && lblReportHeader.Text != "Movement List By Period" && lblReportHeader.Text != "Movement List By Date")
                {
                    grdvwReportGrid1.Columns["Batch No."].VisibleIndex = -1;
                }

                grdvwReportGrid1.Columns["QtyInUnits"].Caption = "Quantity";

                grdvwReportGrid1.Columns["strDorrevikCode"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Qty"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Qty"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Qty"].DisplayFormat.FormatString = "{0:0}";
                grdvwReportGrid1.Columns["QtyInUnits"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["QtyInUnits"].DisplayFormat.FormatString = "{0:0}";
                grdvwReportGrid1.Columns["Parts Per Unit"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Parts Per Unit"].Caption = "Parts Per\nUnit";
                grdvwReportGrid1.Columns["Unit Seperator"].VisibleIndex = -1;
                grdvwReportGrid1.Columns["Unit Seperator"].Caption = "Unit\nSeperator";

                grdvwReportGrid1.Columns["Price"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwReportGrid1.Columns["Price"].DisplayFormat.FormatString = "{0:0.0000}";
                grdvwReportGrid1.Columns["Price"].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                grdvwReportGrid1.Columns["Price"].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Opens the grid's column customization window, where hidden columns can be dragged back
        /// and visible ones removed.
        /// </summary>
        private void barLBtnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                grdvwReportGrid1.ShowCustomization();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show("An error occurred while customising report columns.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barLargBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // This form is closed and disposed first; the new filter form then takes this
                // form's title text.
                this.Close();
                this.Dispose();
                MovementRptFilter objRptFrm = new MovementRptFilter();
                objRptFrm.Text = this.Text;
                objRptFrm.Activate();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading filter form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barLBtnPrintPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Preview builds a fresh composite link on each click so the latest print settings
                // and grid state are used.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                PrintingSystem pSystem = new PrintingSystem();
                PrintableComponentLink pLink = new PrintableComponentLink(pSystem);
                DevExpress.XtraPrintingLinks.CompositeLink composLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                // The page header handler draws the company name, title, status and date on every
                // page.
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                // These margins of 20 and landscape A4 hold only when no print setting is stored
                // for this report.
                composLink.Landscape = true;
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                //code to set print settings
                dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);

                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 and then rounded to whole numbers; for
                    // example 0.125 becomes 12.5, which Convert.ToInt32 rounds to 12.
                    decimal LMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal RMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal TMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal BMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                    bool isShowVATRegno = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                    // An orientation of 0 means landscape, and any other value means portrait.
                    if (orientation == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }

                    composLink.Margins.Left = Convert.ToInt32(LMargin);
                    composLink.Margins.Right = Convert.ToInt32(RMargin);
                    composLink.Margins.Top = Convert.ToInt32(TMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(BMargin);

                    // The registration-number footer is attached only when the stored setting asks
                    // for it.
                    if (isShowVATRegno == true)
                    {
                        composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    }
                }

                //End of code://
                grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;


                // The grid control, not the data table, is printed, so grouping, hidden columns
                // and captions appear as shown.
                pLink.Component = this.grdControl;
                pSystem.ShowMarginsWarning = false;
                composLink.Links.Add(pLink);
                // The composite link wraps pLink, so the header and footer handlers attached to it
                // frame the grid on each page.
                composLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while print preview.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void barLBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // The printer dialog is modal; nothing prints unless it reports fIsPrint.
                SelectPrinter objSelectPrinter = new SelectPrinter();
                objSelectPrinter.ShowDialog();

                if (objSelectPrinter.fIsPrint == true)
                {
                    string printerName = objSelectPrinter.PrinterName;

                    PrintingSystem pSystem = new PrintingSystem();
                    PrintableComponentLink pLink = new PrintableComponentLink(pSystem);

                    DevExpress.XtraPrintingLinks.CompositeLink composLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());
                    composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                    composLink.Margins.Top = 20;
                    composLink.Margins.Bottom = 20;
                    composLink.Margins.Left = 20;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = true;

                    //code to set print settings
                    dsPrintSetting = objGlobal.getPrintCustomization(PrintReportType, ReportName);

                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal LMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal RMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal TMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal BMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                        int orientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                        bool isShowVATRegno = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);

                        if (orientation == 0)
                        {
                            composLink.Landscape = true;
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }

                        composLink.Margins.Left = Convert.ToInt32(LMargin);
                        composLink.Margins.Right = Convert.ToInt32(RMargin);
                        composLink.Margins.Top = Convert.ToInt32(TMargin);
                        composLink.Margins.Bottom = Convert.ToInt32(BMargin);

                        if (isShowVATRegno == true)
                        {
                            composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                        }
                    }

                    //End of code://

                    composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                    grdvwReportGrid1.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                    pLink.Component = this.grdControl;
                    pSystem.ShowMarginsWarning = false;
                    composLink.Links.Add(pLink);

                    // An empty printer name shows a prompt instead of printing.
                    if (printerName != "")
                    {
                        composLink.Print(printerName);
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a printer.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while print.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws four stacked text bricks at the top of each page, at y offsets 0, 31, 51 and 80,
        /// taking their text from the on-screen labels.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                //Code to Display CompanyName in Print
                DevExpress.XtraPrinting.TextBrick CompName = e.Graph.DrawString(ZalmeNia.DataAccess.GlobalVeriables.CompanyName, Color.Black, new RectangleF(0, 0, 500, 30), DevExpress.XtraPrinting.BorderSide.None);
                CompName.Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold);
                CompName.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                //Code to Display ReportName in Print
                DevExpress.XtraPrinting.TextBrick ReportName = e.Graph.DrawString(lblReportHeader.Text, Color.Black, new RectangleF(0, 31, 500, 25), DevExpress.XtraPrinting.BorderSide.None);
                ReportName.Font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
                ReportName.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                DevExpress.XtraPrinting.TextBrick ReportType1 = e.Graph.DrawString(lblStatus.Text, Color.Black, new RectangleF(0, 51, 600, 25), DevExpress.XtraPrinting.BorderSide.None);
                ReportType1.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                ReportType1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                DevExpress.XtraPrinting.TextBrick ReportType = e.Graph.DrawString(lblPrintedOn.Text, Color.Black, new RectangleF(0, 80, 300, 20), DevExpress.XtraPrinting.BorderSide.None);
                ReportType.Font = new System.Drawing.Font("Arial", 8, FontStyle.Regular);
                ReportType.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Places the company registration text at the left edge and the VAT text 550 units to the
        /// right on one line.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                DevExpress.XtraPrinting.TextBrick CompRegNo = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1, 1, 150, 20), DevExpress.XtraPrinting.BorderSide.None);
                CompRegNo.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
                CompRegNo.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                DevExpress.XtraPrinting.TextBrick VATRegNo = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(550, 1, 200, 20), DevExpress.XtraPrinting.BorderSide.None);
                VATRegNo.Font = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
                VATRegNo.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Closes and disposes the form, which also runs the FormClosing handler that clears the
        /// shared report keys.
        /// </summary>
        private void barLBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        #endregion

        private void grdvwReportGrid1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
        }

        /// <summary>
        /// Saves the current grid layout under a name chosen in a dialog, replacing an existing
        /// layout of that name only after the user confirms.
        /// </summary>
        private void barLBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();
                SaveDialogForm objSaveFrm = new SaveDialogForm();


                //Code to Get List of All Available Layouts
                objSaveFrm.dtRptLayoutList = objReportLayout.getReportlayoutsList(string.Empty);
                //End of Code..

                objSaveFrm.ShowDialog();

                // An empty name, such as when the dialog is cancelled, ends the handler without
                // saving anything.
                string layoutName = objSaveFrm.rptName;

                if (layoutName != "")
                {
                    // Open DB Connection
                    ZalmeNia.DataAccess.Connection.getDbConn().Open();
                    //End of Code..

                    Stream stream = new MemoryStream();
                    // The layout is serialized to text here so it can be stored and later read
                    // back through RestoreLayoutFromStream.
                    grdvwReportGrid1.SaveLayoutToStream(stream);

                    stream.Seek(0, System.IO.SeekOrigin.Begin);

                    string configXml = (new System.IO.StreamReader(stream)).ReadToEnd();

                    //Cheking for Layout's Availbility
                    DataTable dtGetReportId = objReportLayout.getReportlayoutsList(layoutName);
                    //End of Code..

                    if (dtGetReportId != null && dtGetReportId.Rows.Count > 0)
                    {
                        // Call Update Method for the Layout
                        if (XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            int rptId = Convert.ToInt32(dtGetReportId.Rows[0]["Id"]);
                            // The default flag is passed as 0 or 1.
                            objReportLayout.UpdateLayout(rptId, Convert.ToInt32(objSaveFrm.isDefaultFlag), configXml);
                        }
                    }
                    else
                    {
                        if (objSaveFrm.isDefaultFlag == true)
                        {
                            // Called before the insert only when the new layout is to be the
                            // default.
                            objReportLayout.updateRestReport();
                        }
                        objReportLayout.InsertNewLayout(layoutName, configXml, Convert.ToInt32(objSaveFrm.isDefaultFlag));
                    }
                    // Reset so the dialog's flag does not carry into a later save.
                    objSaveFrm.isDefaultFlag = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists every stored layout, lets the user pick one and applies its stored text to the
        /// grid; with no stored layouts nothing opens.
        /// </summary>
        private void barLBtnCallReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                int rptid = 0;
                string Bytearray = string.Empty;

                ReportLayoutsQueries objReportLayout = new ReportLayoutsQueries();
                DataTable dtReportLayout = objReportLayout.getReportlayoutsList(string.Empty);

                //Cheking for Layout's Availbility
                if (dtReportLayout != null && dtReportLayout.Rows.Count > 0)
                {
                    OpenDialogForm objOpenDialogForm = new OpenDialogForm();
                    objOpenDialogForm.dtLayoutList = dtReportLayout;
                    objOpenDialogForm.ShowDialog();

                    if (objOpenDialogForm.isItemSelected == true)
                    {
                        rptid = objOpenDialogForm.rptid;
                        Bytearray = objReportLayout.getReportBytes(rptid);
                        // A null or empty layout text leaves the grid unchanged.
                        if (Bytearray != "" && Bytearray != null)
                        {
                            using (MemoryStream stream = new
                                                        MemoryStream(System.Text.Encoding.UTF8.GetBytes(Bytearray)))
                            {
                                grdvwReportGrid1.RestoreLayoutFromStream(stream);
                            }
                        }
                    }
                    // Reset after each use so a later open starts with no selection recorded.
                    objOpenDialogForm.isItemSelected = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening report layout.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void grdvwReportGrid1_CustomSummaryExists(object sender, DevExpress.Data.CustomSummaryExistEventArgs e)
        {
        }

        private void grdvwReportGrid1_CustomDrawRowFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {


        }

        private void barLBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The export itself runs in the FileOk handler, which fires only when the user
                // confirms a file name.
                saveFileDialog1.ShowDialog();
            }
            catch
            {
                XtraMessageBox.Show("An error occurred while exporting the report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Writes the grid's data to an Excel file with a small header table of company, title,
        /// status and date above it.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                NLAccListProperties objProp = new NLAccListProperties();

                string saveFileName = saveFileDialog1.FileName;
                string workSheetName = "";

                // The sheet name follows the title; a title not listed leaves it empty.
                switch (lblReportHeader.Text)
                {
                    case ("Movement List By Number"):
                        workSheetName = "MovementListByNumber";
                        break;
                    case ("Movement List By Code"):
                        workSheetName = "MovementListByCode";
                        break;
                    case ("Movement List By Date"):
                        workSheetName = "MovementListByDate";
                        break;
                    case ("Movement List By Period"):
                        workSheetName = "MovementListByPeriod";
                        break;
                    case ("Stock Value by Period(Summary)"):
                        workSheetName = "StockValuebyPeriod(Summary)";
                        break;
                    case ("Stock Value by Period(Detailed)"):
                        workSheetName = "StockValuebyPeriod(Detailed)";
                        break;
                    case ("Movement Listing By Batch-Options"):
                        workSheetName = "MovementListingByBatch";
                        break;
                }

                DataView dv = new DataView();
                // The grid's data source is the DataView bound in Load, so the cast holds for data
                // shown by this form.
                dv = (DataView)grdvwReportGrid1.DataSource;
                // ToTable copies every column of the view, including columns hidden in the grid.
                DataTable dt = dv.ToTable();
                DataTable dt2 = new DataTable();

                // Companyname
                DataColumn column = new DataColumn();
                column.DataType = System.Type.GetType("System.String");
                column.ColumnName = "Company Name";
                dt2.Columns.Add(column);
                // Six header rows are added, but only the first four get a value, so rows 4 and 5
                // stay empty.
                for (int i = 0; i < 6; i++)
                {
                    DataRow rw1 = dt2.NewRow();
                    switch (i)
                    {
                        case 0:
                            rw1[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            rw1[0] = lblReportHeader.Text;
                            break;
                        case 2:
                            rw1[0] = lblStatus.Text;
                            break;
                        case 3:
                            rw1[0] = lblPrintedOn.Text;
                            break;
                    }

                    dt2.Rows.Add(rw1);
                }

                // The header table and the data table are handed together to the export call,
                // which reports success as a boolean.
                if (objGlobal.ExportDataToExcel(dt2, dt, saveFileName, workSheetName, false, null))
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
                XtraMessageBox.Show("An error occurred while exporting file.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
   
        /// <summary>
        /// Draws each cell's background and text itself, then adds top and bottom rules on data
        /// rows whose Comment marks a total.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                Rectangle bounds = e.Bounds;
                // Setting Handled stops the grid from painting the cell a second time over this
                // drawing.
                e.Handled = true;  // otherwise a cell will be drawn again
                e.Appearance.FillRectangle(e.Cache, e.Bounds);
                e.Appearance.DrawString(e.Cache, e.DisplayText, bounds);
                // Negative row handles are group or special rows, which have no Comment value to
                // test.
                if (e.RowHandle >= 0)
                {
                    // Code to Fill a Border in Caption Cell
                    string cellValue = "";
                    // A DBNull Comment gives an empty string, so the row gets no rules.
                    cellValue = view.GetRowCellValue(e.RowHandle, "Comment").ToString();
                    // A "Total Stock Value" row is ruled across every column.
                    if (cellValue.Contains("Total Stock Value"))
                    {
                        // The first line is the cell's bottom edge and the second its top edge, so
                        // the cell is boxed above and below.
                        e.Graphics.DrawLine(Pens.Black, bounds.Left - 1, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                        e.Graphics.DrawLine(Pens.Black, bounds.Right, bounds.Top + 1, bounds.X - 1, bounds.Y + 1);
                    }
                    // The other total markers are ruled only in the Quantity and Price columns,
                    // and "Period Total" only in Quantity.
                    if ((cellValue.Contains("Closing Stock (Physical)") && (e.Column.Name == "colQuantity" || e.Column.Name == "colPrice")) || (cellValue.Contains("Period Total") && (e.Column.Name == "colQuantity")) || (cellValue.Contains("Warehouse Total") && (e.Column.Name == "colQuantity" || e.Column.Name == "colPrice")) || (cellValue.Contains("Batch Total") && (e.Column.Name == "colQuantity" || e.Column.Name == "colPrice")))
                    {
                        e.Graphics.DrawLine(Pens.Black, bounds.Left - 1, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                        e.Graphics.DrawLine(Pens.Black, bounds.Right, bounds.Top + 1, bounds.X - 1, bounds.Y + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report grid.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                // Resets the form's cursor after every cell draw, including one that failed.
                this.Cursor = Cursors.Default;
            }
        }

        public static void DrawCellBorder(RowCellCustomDrawEventArgs e)
        {
            try
            {
                Pen p = new Pen(Brushes.Black);
                Point p1 = new Point(e.Bounds.X - 1, e.Bounds.Y);
                Point p2 = new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y);
                e.Graphics.DrawLine(p, p1, p2);
                Point p3 = new Point(e.Bounds.X - 1, e.Bounds.Y + e.Bounds.Height);
                Point p4 = new Point(e.Bounds.X + e.Bounds.Width, e.Bounds.Y + e.Bounds.Height);
                e.Graphics.DrawLine(p, p3, p4);
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        private void grdvwReportGrid1_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
        }

        /// <summary>
        /// Compares each command key with the exit key code held in GlobalVeriables and closes the
        /// form on a match.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // The stored exit key is text parsed as an integer; a value that does not parse
                // throws and reaches the catch below.
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled so it goes no further.
                    return true; // signal that we've processed this key
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            // Every other key, and any key after a failed parse, goes to the base handling.
            return base.ProcessCmdKey(ref msg, keyData);       
        }

        /// <summary>
        /// Opens the print customization dialog for this report's type and name; the next preview
        /// or print reads the saved values.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions frmPrintCustomization = new PrintCustomizationOptions();
                frmPrintCustomization.ReportType = PrintReportType;
                frmPrintCustomization.ReportName = ReportName;
                // Enables the dialog's check box option, which controls the fIsShowVatRegnNo value
                // that the print handlers read.
                frmPrintCustomization.IsShowCheckEdit = true;
                frmPrintCustomization.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
