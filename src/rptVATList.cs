/*
 * Shows a VAT analysis for the ledger picked by GlobalVeriables.ModuleType ("PL", "SL" or "NL") in
 * a grouped, read-only DevExpress grid, with a VAT 100 box panel under it for PL and SL. The
 * caller fills the public properties before the form loads. rptVATList_Load reshapes dtVATData,
 * binds it, styles the grid through setControlGrid, stores a 'Default' layout and applies any
 * layout flagged as default. The toolbar handlers save and reopen layouts, print, preview, email
 * and export to Excel, reusing the label texts Load filled. setReportGlobalName sets the global
 * layout keys those queries use, and closing the form clears them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.IO;
using ZalmeNia.Presentation_Layar;
using System.Globalization;
namespace ZalmeNia
{
    public partial class rptVATList : XtraForm
    {
        /// <summary>
        /// Rows bound to the grid; must be set before Load runs, which edits it in place. For PL
        /// and SL it adds a Division column and appends grand-total rows. The other code reads
        /// VatCode, VatDesc, CountryCode, CountryName, VatRate1, VatRate2, InvSummAmount,
        /// VatSummAmount and Total, so these must exist. For NL it reads strVATCode, Description,
        /// CrGoodsTot, CrVatTot and Total.
        /// </summary>
        public DataTable dtVATData { get; set; }
        /// <summary>
        /// Read only when ModuleType is not "NL" and IsShowSummary is true. Each row supplies
        /// strVatCode, strVatDesc, curVATRate, InvAmt, VATAmt and TotalAmt for one "4-Grand Total"
        /// row appended to dtVATData.
        /// </summary>
        public DataTable dtGrandTotal { get; set; }
        /// <summary>
        /// True makes the status line show the strDateFrom/strDateTo range; false shows
        /// strPeriodFrom/strPeriodTo as given.
        /// </summary>
        public bool IsVatByDate { get; set; }
        /// <summary>
        /// Must parse as a decimal: Load truncates it and appends it to the last-entry label, so
        /// "1234.75" shows as 1234. A null string converts to 0; an empty or non-numeric string
        /// throws, which ends Load early in its catch.
        /// </summary>
        public string LastEntryPosted { get; set; }
        public string strPeriodFrom { get; set; }
        public string strPeriodTo { get; set; }
        /// <summary>
        /// When IsVatByDate is set, Load reparses each non-empty date string and writes it back as
        /// a short date in the current culture, so the properties change after loading.
        /// </summary>
        public string strDateFrom { get; set; }
        public string strDateTo { get; set; }
        /// <summary>
        /// Shown in both summary panels as the unreconciled amount from earlier quarters.
        /// </summary>
        public decimal unReconVatAmt { get; set; }
        /// <summary>
        /// The box values are shown with decimal.ToString() in the current culture, so 1234.5m
        /// shows as "1234.5" while 12.50m keeps its scale and shows "12.50". Boxes 1 and 6 appear
        /// in both panels; on the purchase panel they show only when non-zero.
        /// </summary>
        public decimal valBox1 { get; set; }
        public decimal valBox6 { get; set; }
        public decimal valBox8 { get; set; }
        public decimal valBox2 { get; set; }
        public decimal valBox4 { get; set; }
        public decimal valBox7 { get; set; }
        public decimal valBox9 { get; set; }
        /// <summary>
        /// When false, Load hides both summary panels and appends no grand-total rows, and the
        /// printed footer draws nothing.
        /// </summary>
        public bool IsShowSummary { get; set; }
        /// <summary>
        /// Culture for the numeric grid mask, so amounts render with en-GB separators whatever the
        /// machine culture is.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        Utils objUtils = new Utils();
        StockProperties objStockProp = new StockProperties();
        globalDataSet objGlobal = new globalDataSet();
        /// <summary>
        /// Copied at the end of Load from GlobalVeriables.ModuleType, so it holds "PL", "SL" or
        /// "NL", not the "VATPurchase"-style value of GlobalVeriables.ReportType. Together with
        /// ReportName it keys the print customization lookups and the Print Setting dialog.
        /// </summary>
        public string ReportType;
        public string ReportName;
        /// <summary>
        /// One numeric N2 editor shared by every amount and rate column. Load creates it before
        /// setControlGrid assigns it to columns.
        /// </summary>
        RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Print customization rows. Print, preview and email each reload it before use, so changes
        /// made through Print Setting apply to the next output without reopening the form.
        /// </summary>
        DataSet dsPrintSetting;

        public rptVATList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The steps run in a fixed order. The title labels come first because the print header and
        /// export copy their text. setReportGlobalName must run before Insert_Default and
        /// isDefaultRestoreGrid, since both query by the global keys it sets. The columns must be
        /// bound and populated before setControlGrid looks them up by name. Any exception skips the
        /// remaining steps and shows one generic message.
        /// </summary>
        private void rptVATList_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block sets the cursor back even when loading fails.
                Cursor.Current = Cursors.WaitCursor;
                globalDataSet _objGlobal = new globalDataSet();
                // Reloads the company name from CompanyId. The window title, print header, export
                // header and every message box caption use it.
                GlobalVeriables.CompanyName = _objGlobal.getCompName(GlobalVeriables.CompanyId);
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                lblPrintedOn.Text = "Date:  " + DateTime.Now.ToShortDateString();
                lblCompany.Text = GlobalVeriables.CompanyName;
                this.Text = GlobalVeriables.CompanyName + " Account Listing";
                if (IsVatByDate)
                {
                    // An empty string is left as it is, because Convert.ToDateTime("") would
                    // throw.
                    if (strDateFrom != "")
                    {
                        strDateFrom = Convert.ToDateTime(strDateFrom).ToShortDateString();
                    }
                    if (strDateTo != "")
                    {
                        strDateTo = Convert.ToDateTime(strDateTo).ToShortDateString();
                    }
                    lblStatus.Text = "Date From:" + strDateFrom + " To " + strDateTo;
                }
                else
                {
                    lblStatus.Text = "Period From:  " + strPeriodFrom + " To  " + strPeriodTo;
                }
                // UseMaskAsDisplayFormat makes the N2 mask format read-only cells too, so 1234.5
                // shows as "1,234.50".
                repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "N2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                // Runs before the IsShowSummary test so that test can hide panels this call has
                // just made visible.
                BindVAT100Values();
                if (!IsShowSummary)
                {
                    panelControlPurchase.Visible = panelControlSales.Visible = false;
                }
                // Truncation drops the fraction without rounding: 57.9 becomes 57 and -3.7 becomes
                // -3.
                decimal vatPosted = decimal.Truncate(Convert.ToDecimal(LastEntryPosted));
                // Appends to the label text set in InitializeComponent, "Last Entry No. Posted :
                // ", giving for example "Last Entry No. Posted : 57".
                lblLastEntry.Text += vatPosted.ToString();
                setReportGlobalName();
                // PL and SL data is grouped by a Division column built here; NL data keeps its own
                // Description grouping and only has its columns reordered.
                if (GlobalVeriables.ModuleType != "NL")
                {
                    // Columns.Add throws DuplicateNameException if the table already has a
                    // Division column. The table passed in must therefore come without one.
                    dtVATData.Columns.Add("Division", typeof(string));
                    if (dtVATData.Rows.Count > 0)
                    {
                        foreach (DataRow dra in dtVATData.Rows)
                        {
                            // Merges code and description so the grid's VAT Code column shows
                            // both. VatCode "A1" with VatDesc "Goods" becomes "A1 (Goods)".
                            dra["VatDesc"] = dra["VatCode"].ToString().Trim() + " (" + dra["VatDesc"].ToString().Trim() + ")";
                            if (dra["CountryCode"].ToString().Trim() != "")
                            {
                                // Prefixes the name with its code, so "FR" and "France" become
                                // "FR-France"; a blank code leaves the name unchanged.
                                dra["CountryName"] = dra["CountryCode"].ToString().Trim() + "-" + dra["CountryName"].ToString().Trim();
                            }
                            // Division starts with a digit that the group-row, footer and export
                            // code read by its first character. A blank or "GB" code gives "1".
                            // Codes found in tblCountryMaster give "2-European Community" when
                            // fIsECMember is true and "3-Other" otherwise. A code missing from
                            // tblCountryMaster leaves Division as DBNull.
                            if (dra["CountryCode"].ToString().Trim() != "" && dra["CountryCode"].ToString().Trim().Trim() != "GB")
                            {
                                // Single quotes in the code are doubled so the value can sit
                                // inside the SQL string literal.
                                DataTable dtCountry = objUtils.getTable("select * from tblCountryMaster where strCountryCode='" + dra["CountryCode"].ToString().Trim().Trim().Replace("'", "''") + "'");
                                if (dtCountry.Rows.Count > 0)
                                {
                                    if (Convert.ToBoolean(dtCountry.Rows[0]["fIsECMember"]))
                                    {
                                        dra["Division"] = "2-European Community";
                                    }
                                    else
                                    {
                                        dra["Division"] = "3-Other";
                                    }
                                }
                            }
                            else
                            {
                                dra["Division"] = "1";
                            }
                            // The rates stay 0 unless the VAT master row supplies a non-zero value
                            // for them.
                            decimal vatRate1 = new decimal(), vatRate2 = new decimal(), ecVatRate = new decimal();
                            // When no tblVatMaster row matches, VatRate1, VatRate2 and ECVATRate
                            // keep whatever values the row came with.
                            DataTable dtVatMaster = objUtils.getTable("select * from tblVatMaster where strVATCode='" + dra["VatCode"].ToString().Trim().Replace("'", "''") + "'");
                            if (dtVatMaster.Rows.Count > 0)
                            {
                                // Rate 2 replaces rate 1 once datVATRate2Date is filled and not
                                // after today. With curVATRate1 17.5, curVATRate2 20 and a past
                                // change date, VatRate1 becomes 20; with a future date it stays
                                // 17.5. The test uses today's date, not the report period.
                                if (dtVatMaster.Rows[0]["datVATRate2Date"].ToString() != null && dtVatMaster.Rows[0]["datVATRate2Date"].ToString() != "" && Convert.ToDateTime(dtVatMaster.Rows[0]["datVATRate2Date"].ToString()) <= DateTime.Today)
                                {
                                    // A rate 2 of blank or zero falls back to rate 1 even after
                                    // the change date.
                                    if (dtVatMaster.Rows[0]["curVATRate2"].ToString() != "" && Convert.ToDecimal(dtVatMaster.Rows[0]["curVATRate2"].ToString()) != 0)
                                    {
                                        // Rounding is to two places, with halves away from zero,
                                        // so 17.555 becomes 17.56 and -17.555 becomes -17.56.
                                        vatRate1 = Math.Round(Convert.ToDecimal(dtVatMaster.Rows[0]["curVATRate2"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                    else if (dtVatMaster.Rows[0]["curVATRate1"].ToString() != "")
                                    {
                                        vatRate1 = Math.Round(Convert.ToDecimal(dtVatMaster.Rows[0]["curVATRate1"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (dtVatMaster.Rows[0]["curVATRate1"].ToString() != "")
                                {
                                    vatRate1 = Math.Round(Convert.ToDecimal(dtVatMaster.Rows[0]["curVATRate1"]), 2, MidpointRounding.AwayFromZero);
                                }
                                // VatRate2 gets rate 2 whenever it is non-zero, whatever its date.
                                // The grid hides this column and the export removes it.
                                if (dtVatMaster.Rows[0]["curVATRate2"].ToString() != "" && Convert.ToDecimal(dtVatMaster.Rows[0]["curVATRate2"].ToString()) != 0)
                                {
                                    vatRate2 = Math.Round(Convert.ToDecimal(dtVatMaster.Rows[0]["curVATRate2"]), 2, MidpointRounding.AwayFromZero);
                                }
                                if (dtVatMaster.Rows[0]["ECVATRate"].ToString() != "" && Convert.ToDecimal(dtVatMaster.Rows[0]["ECVATRate"].ToString()) != 0)
                                {
                                    ecVatRate = Math.Round(Convert.ToDecimal(dtVatMaster.Rows[0]["ECVATRate"]), 2, MidpointRounding.AwayFromZero);
                                }
                                dra["VatRate1"] = vatRate1;
                                dra["VatRate2"] = vatRate2;
                                // ECVATRate is written only when dtVATData has that column; the
                                // export adds it when missing.
                                if (dra.Table.Columns.Contains("ECVATRate"))
                                {
                                    dra["ECVATRate"] = ecVatRate;
                                }
                            }
                        }
                    }
                    // The grand-total rows go after all data rows. The Excel export depends on
                    // that order to close the last division before the grand totals.
                    if (IsShowSummary)
                    {
                        foreach (DataRow dr in dtGrandTotal.Rows)
                        {
                            // NewRow uses dtVATData's schema, so the row already has the Division
                            // column added above.
                            DataRow drtotal = dtVATData.NewRow();
                            drtotal["Division"] = "4-Grand Total";
                            drtotal["VatDesc"] = dr["strVatCode"].ToString().Trim() + " (" + dr["strVatDesc"].ToString().Trim() + ")";
                            // Rate, VAT and total are assigned as trimmed strings; the DataTable
                            // converts each to its column's type when assigned.
                            drtotal["VatRate1"] = dr["curVATRate"].ToString().Trim();
                            drtotal["InvSummAmount"] = Convert.ToDecimal(dr["InvAmt"]);
                            drtotal["VatSummAmount"] = dr["VATAmt"].ToString().Trim();
                            drtotal["Total"] = dr["TotalAmt"].ToString().Trim();
                            dtVATData.Rows.Add(drtotal);
                        }
                    }
                    // Puts the country first in the column order, and so first in the grid after
                    // PopulateColumns.
                    dtVATData.Columns["CountryName"].SetOrdinal(0);
                }
                else
                {
                    // Puts the VAT code first and the rate column second. When both curVATRate and
                    // curVATRate1 exist, curVATRate1 ends at index 1 and curVATRate moves to index
                    // 2.
                    dtVATData.Columns["strVATCode"].SetOrdinal(0);
                    if (dtVATData.Columns.Contains("curVATRate"))
                    {
                        dtVATData.Columns["curVATRate"].SetOrdinal(1);
                    }
                    if (dtVATData.Columns.Contains("curVATRate1"))
                    {
                        dtVATData.Columns["curVATRate1"].SetOrdinal(1);
                    }
                }
                // The grid is bound to DefaultView. The Excel export casts the view's DataSource
                // back to a DataView.
                grdControl.DataSource = dtVATData.DefaultView;
                // Creates one grid column per table column. setControlGrid then addresses them by
                // field name, so every name it uses must exist in dtVATData.
                grdControl.MainView.PopulateColumns();
                setControlGrid();
                // Saves the layout as configured in code to a string. Insert_Default stores it as
                // the 'Default' row the first time this report type runs.
                Stream vatStream = new MemoryStream();
                grdvwReportGrid1.SaveLayoutToStream(vatStream);
                vatStream.Seek(0, System.IO.SeekOrigin.Begin);
                // StreamReader reads the stream as UTF-8, matching the Encoding.UTF8 the restore
                // methods use to turn the stored text back into bytes.
                string vatBytes = new StreamReader(vatStream).ReadToEnd();
                // The stored 'Default' row is written with IsDefault 'False', so the restore step
                // that follows applies only a layout a user saved as default.
                Insert_Default(vatBytes);
                isDefaultRestoreGrid();
                grdControl.EndUpdate();
                // FormName is what the email handler compares with "VATAnalysis" before it writes
                // the PDF.
                ReportType = GlobalVeriables.ModuleType;
                ReportName = GlobalVeriables.subReportName;
                GlobalVeriables.FormName = ReportName;
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Called once from Load, after the grid columns exist. It styles the headers and picks
        /// grouping, captions and group-footer summaries per module. Any error is rethrown to
        /// Load's catch.
        /// </summary>
        private void setControlGrid()
        {
            try
            {
                // Read-only grid with no grand footer; totals appear only in the group footers set
                // up below.
                grdvwReportGrid1.OptionsBehavior.Editable = false;
                grdvwReportGrid1.OptionsView.ShowFooter = false;
                grdvwReportGrid1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                grdvwReportGrid1.ColumnPanelRowHeight = 40;
                grdvwReportGrid1.FooterPanelHeight = 30;
                grdvwReportGrid1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Arial", 8, FontStyle.Bold);
                if (GlobalVeriables.ModuleType == "NL")
                {
                    // Groups NL rows by Description. The empty caption leaves only the value,
                    // which CustomDrawGroupRow writes as the group text.
                    grdvwReportGrid1.Columns["Description"].Group();
                    grdvwReportGrid1.Columns["Description"].Caption = "";
                    grdvwReportGrid1.Columns["strVATCode"].Caption = "VAT Code";
                    grdvwReportGrid1.Columns["CrGoodsTot"].Caption = "Goods";
                    if (dtVATData.Columns.Contains("curVATRate"))
                    {
                        grdvwReportGrid1.Columns["curVATRate"].Caption = "VAT Rate";
                    }
                    if (dtVATData.Columns.Contains("curVATRate1"))
                    {
                        grdvwReportGrid1.Columns["curVATRate1"].Caption = "VAT Rate";
                    }
                    grdvwReportGrid1.Columns["CrVatTot"].Caption = "VAT";
                    grdvwReportGrid1.Columns["strVATCode"].Width = 150;
                    // VisibleAlways gives every group a footer row, where the sums below are shown
                    // under their own columns.
                    grdvwReportGrid1.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                    // Sums goods per group and shows them under the Goods column with format
                    // {0:0.00}, so 1234.5 reads "1234.50".
                    DevExpress.XtraGrid.GridGroupSummaryItem item1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item1.FieldName = "CrGoodsTot";
                    item1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item1.DisplayFormat = "{0:0.00}";
                    item1.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["CrGoodsTot"];
                    grdvwReportGrid1.GroupSummary.Add(item1);
                    DevExpress.XtraGrid.GridGroupSummaryItem item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item2.FieldName = "CrVatTot";
                    item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item2.DisplayFormat = "{0:0.00}";
                    item2.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["CrVatTot"];
                    grdvwReportGrid1.GroupSummary.Add(item2);
                    DevExpress.XtraGrid.GridGroupSummaryItem item3 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item3.FieldName = "Total";
                    item3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item3.DisplayFormat = "{0:0.00}";
                    item3.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["Total"];
                    grdvwReportGrid1.GroupSummary.Add(item3);
                    // Counts rows under the VAT Code column. CustomDrawRowFooterCell replaces this
                    // cell's text with "Purchase Total" or "Sales Total", so the count itself is
                    // not shown.
                    DevExpress.XtraGrid.GridGroupSummaryItem item4 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item4.FieldName = "strVATCode";
                    item4.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    item4.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["strVATCode"];
                    grdvwReportGrid1.GroupSummary.Add(item4);
                    grdvwReportGrid1.Columns["CrGoodsTot"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["CrVatTot"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["Total"].ColumnEdit = repositoryItemTextEdit2;
                    if (dtVATData.Columns.Contains("curVATRate"))
                    {
                        grdvwReportGrid1.Columns["curVATRate"].ColumnEdit = repositoryItemTextEdit2;
                    }
                    if (dtVATData.Columns.Contains("curVATRate1"))
                    {
                        grdvwReportGrid1.Columns["curVATRate1"].ColumnEdit = repositoryItemTextEdit2;
                    }
                }
                else
                {
                    // Groups PL and SL rows by the Division values Load built, giving up to four
                    // groups: home, EC, other and grand total.
                    grdvwReportGrid1.Columns["Division"].Group();
                    grdvwReportGrid1.Columns["CountryName"].Caption = "Country";
                    // VisibleIndex -1 hides the column in the grid but keeps its data in the
                    // table, and so in the export.
                    grdvwReportGrid1.Columns["CountryCode"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["VatDesc"].Caption = "VAT Code";
                    grdvwReportGrid1.Columns["VatDesc"].Width = 150;
                    grdvwReportGrid1.Columns["CountryName"].Width = 150;
                    grdvwReportGrid1.Columns["VatCode"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["VatRate1"].Caption = "VAT Rate";
                    grdvwReportGrid1.Columns["VatRate2"].VisibleIndex = -1;
                    grdvwReportGrid1.Columns["InvSummAmount"].Caption = "Goods";
                    grdvwReportGrid1.Columns["VatSummAmount"].Caption = "VAT";
                    // The indexer gives null for a missing column and Contains(null) is false, so
                    // the caption is set only when strVATType exists.
                    if (grdvwReportGrid1.Columns.Contains(grdvwReportGrid1.Columns["strVATType"]))
                    {
                        grdvwReportGrid1.Columns["strVATType"].Caption = "VAT Type";
                    }
                    grdvwReportGrid1.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                    DevExpress.XtraGrid.GridGroupSummaryItem item1 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item1.FieldName = "InvSummAmount";
                    item1.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item1.DisplayFormat = "{0:0.00}";
                    item1.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["InvSummAmount"];
                    grdvwReportGrid1.GroupSummary.Add(item1);
                    DevExpress.XtraGrid.GridGroupSummaryItem item2 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item2.FieldName = "VatSummAmount";
                    item2.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item2.DisplayFormat = "{0:0.00}";
                    item2.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["VatSummAmount"];
                    grdvwReportGrid1.GroupSummary.Add(item2);
                    DevExpress.XtraGrid.GridGroupSummaryItem item3 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item3.FieldName = "Total";
                    item3.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item3.DisplayFormat = "{0:0.00}";
                    item3.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["Total"];
                    grdvwReportGrid1.GroupSummary.Add(item3);
                    // The count shows in the VatDesc footer cell. CustomDrawRowFooterCell
                    // overwrites that cell with the division's total caption.
                    DevExpress.XtraGrid.GridGroupSummaryItem item4 = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item4.FieldName = "VATCode";
                    item4.SummaryType = DevExpress.Data.SummaryItemType.Count;
                    item4.ShowInGroupColumnFooter = grdvwReportGrid1.Columns["VatDesc"];
                    grdvwReportGrid1.GroupSummary.Add(item4);
                    grdvwReportGrid1.Columns["InvSummAmount"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["VatSummAmount"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["Total"].ColumnEdit = repositoryItemTextEdit2;
                    grdvwReportGrid1.Columns["VatRate1"].ColumnEdit = repositoryItemTextEdit2;
                }
                // Expands every group so all rows show on screen and in prints built from the
                // grid.
                grdvwReportGrid1.ExpandAllGroups();
            }
            catch (Exception err)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the global ReportType and subReportName that the ReportLayout queries filter by,
        /// plus the report header. Other ModuleType values leave the globals and the header text
        /// from InitializeComponent unchanged.
        /// </summary>
        private void setReportGlobalName()
        {
            try
            {
                if (GlobalVeriables.ModuleType == "PL")
                {
                    GlobalVeriables.ReportType = "VATPurchase";
                    GlobalVeriables.subReportName = "VATAnalysis";
                    lblReportHeader.Text = "VAT Analysis (Purchase)";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    GlobalVeriables.ReportType = "VATSales";
                    GlobalVeriables.subReportName = "VATAnalysis";
                    lblReportHeader.Text = "VAT Analysis (Sales)";
                }
                else if (GlobalVeriables.ModuleType == "NL")
                {
                    GlobalVeriables.ReportType = "VATNominal";
                    GlobalVeriables.subReportName = "VATAnalysis";
                    lblReportHeader.Text = "VAT Analysis (Nominal)";
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the layout from code once per reportType and subReportName pair. The existence
        /// check runs first, so a second load does not add another 'Default' row.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                if (!objStockProp.IsDefaultReport("if exists (select * from ReportLayout where reportName='Default' and reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "') select 'True'  else select 'False' return"))
                {
                    string sSql = "";
                    // The layout text goes into a SQL string literal with single quotes doubled; a
                    // null layout is stored as an empty string.
                    sSql = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','" + GlobalVeriables.ReportType + "','" + GlobalVeriables.subReportName + "','" + (ReportBytes ?? "").Replace("'", "''") + "','False')";
                    objStockProp.insertReport(sSql);
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }

        /// <summary>
        /// Looks for a stored layout marked IsDefault='True' under the current global keys and
        /// applies it on top of the layout from setControlGrid. An empty or null result leaves the
        /// grid unchanged.
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string reportBytes = "";
                reportBytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and IsDefault='True'");
                if (reportBytes != null && reportBytes != "")
                {
                    // The layout is decoded as UTF-8 bytes, the same encoding the save paths read
                    // it with.
                    using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(reportBytes)))
                    {
                        grdvwReportGrid1.RestoreLayoutFromStream(mStream);
                    }
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes and disposes this report before creating a VATReportFilter form and calling
        /// Activate on it.
        /// </summary>
        private void barLargBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                VATReportFilter objvat = new VATReportFilter();
                objvat.Activate();
            }
            catch (Exception err)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the summary panel for the current module and docks it under the grid. PL gets
        /// boxes 2, 4, 7 and 9 plus the unreconciled amount; SL gets boxes 1, 6 and 8 plus the
        /// unreconciled amount. Any other module shows neither panel, since both start hidden.
        /// </summary>
        private void BindVAT100Values()
        {
            try
            {
                if (GlobalVeriables.ModuleType == "PL")
                {
                    panelControlPurchase.Visible = true;
                    panelControlPurchase.Dock = DockStyle.Bottom;
                    panelControlSales.Visible = false;
                    lblBox2Value.Text = valBox2.ToString().Trim();
                    lblBox4Value.Text = valBox4.ToString().Trim();
                    lblBox7Value.Text = valBox7.ToString().Trim();
                    lblBox9Value.Text = valBox9.ToString().Trim();
                    lblUnreconciledVAT.Text = unReconVatAmt.ToString().Trim();
                    // Boxes 1 and 6 start hidden on the purchase panel and show only when they
                    // hold a non-zero value.
                    if (valBox1 != 0)
                    {
                        lblESBox1.Visible = true;
                        lblESBox1Value.Visible = true;
                        lblESBox1Value.Text = valBox1.ToString().Trim();
                    }
                    if (valBox6 != 0)
                    {
                        lblESBox6.Visible = true;
                        lblESBox6Value.Visible = true;
                        lblESBox6Value.Text = valBox6.ToString().Trim();
                    }
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    panelControlSales.Visible = true;
                    panelControlPurchase.Visible = false;
                    panelControlSales.Dock = DockStyle.Bottom;
                    lblRecValueSales.Text = unReconVatAmt.ToString().Trim();
                    lblBax1.Text = valBox1.ToString().Trim();
                    lblBax6.Text = valBox6.ToString().Trim();
                    lblBax8.Text = valBox8.ToString().Trim();
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the grid's column customization window; Save can then store the changed layout.
        /// </summary>
        private void barLBtnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grdvwReportGrid1.ShowCustomization();
        }

        private void barLBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Shows the save dialog with the stored layouts. An empty name counts as cancel. An
        /// existing name is replaced only after a Yes, with No as the default answer. A new name is
        /// inserted, and when the default flag is set, updateRestReport runs before the insert. The
        /// dialog's default flag is then cleared. Failures show one error message.
        /// </summary>
        private void barLBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ReportLayoutsQueries objRptLayoutQueries = new ReportLayoutsQueries();
                SaveDialogForm objSave = new SaveDialogForm();
                objSave.dtRptLayoutList = objRptLayoutQueries.getReportlayoutsList(string.Empty);
                objSave.ShowDialog();
                string rptName = objSave.rptName;
                if (rptName != "")
                {

                    Connection.getDbConn().Open();
                    // Serializes the grid as it stands, including any changes from Modify or Open.
                    Stream vatStream = new MemoryStream();
                    grdvwReportGrid1.SaveLayoutToStream(vatStream);
                    vatStream.Seek(0, System.IO.SeekOrigin.Begin);
                    string vatBytes = new StreamReader(vatStream).ReadToEnd();
                    DataTable dt = objRptLayoutQueries.getReportlayoutsList(rptName);
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        if (XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            int reportId = Convert.ToInt32(dt.Rows[0]["Id"]);
                            // Convert.ToInt32 turns the dialog's default flag into 1 or 0 for the
                            // update.
                            objRptLayoutQueries.UpdateLayout(reportId, Convert.ToInt32(objSave.isDefaultFlag), vatBytes);
                        }
                    }
                    else
                    {
                        if (objSave.isDefaultFlag)
                        {
                            objRptLayoutQueries.updateRestReport();
                        }
                        objRptLayoutQueries.InsertNewLayout(rptName, vatBytes, Convert.ToInt32(objSave.isDefaultFlag));
                    }
                    objSave.isDefaultFlag = false;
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

        /// <summary>
        /// Lists the stored layouts and, when the user picks one, loads its text by id and applies
        /// it to the grid. With no stored layouts nothing opens, and an empty layout text leaves
        /// the grid as it is.
        /// </summary>
        private void barLBtnCallReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int rptId = 0;
                string rptBytes = string.Empty;
                ReportLayoutsQueries objRptLayoutQueries = new ReportLayoutsQueries();
                DataTable dttable = objRptLayoutQueries.getReportlayoutsList(string.Empty);
                if (dttable != null && dttable.Rows.Count > 0)
                {
                    OpenDialogForm objOpen = new OpenDialogForm();
                    objOpen.dtLayoutList = dttable;
                    objOpen.ShowDialog();
                    if (objOpen.isItemSelected)
                    {
                        rptId = objOpen.rptid;
                        rptBytes = objRptLayoutQueries.getReportBytes(rptId);
                        if (rptBytes != "" && rptBytes != null)
                        {
                            using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(rptBytes)))
                            {
                                grdvwReportGrid1.RestoreLayoutFromStream(mStream);
                            }
                        }
                    }
                    objOpen.isItemSelected = false;
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while opening report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears the layout keys so later code that reads them does not get this report's values.
        /// </summary>
        private void rptVATList_FormClosing(object sender, FormClosingEventArgs e)
        {
            GlobalVeriables.ReportType = "";
            GlobalVeriables.subReportName = "";
        }

        /// <summary>
        /// Builds an A4 printable link around the grid with 20-unit margins. When a print setting
        /// row exists, its margins and orientation replace these defaults. The header and footer
        /// handlers are attached before CreateDocument so they draw into the document that the
        /// preview shows.
        /// </summary>
        private void barLBtnPrintPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(printingSystem1);
                link.Component = grdControl;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Margins.Top = 20;
                link.Margins.Bottom = 20;
                // Reloaded here so settings saved through Print Setting since the form opened take
                // effect.
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Each stored margin is multiplied by 100 for Margins, which counts hundredths
                    // of an inch, so a stored 0.75 becomes 75. Convert.ToInt32 rounds halves to
                    // even, so 74.5 becomes 74 and 75.5 becomes 76.
                    decimal left = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal right = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal top = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottom = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    // Orientation 0 means landscape; any other value gives portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link.Landscape = true;
                    }
                    else
                    {
                        link.Landscape = false;
                    }
                    link.Margins.Left = Convert.ToInt32(left);
                    link.Margins.Right = Convert.ToInt32(right);
                    link.Margins.Top = Convert.ToInt32(top);
                    link.Margins.Bottom = Convert.ToInt32(bottom);
                }
                printingSystem1.ShowMarginsWarning = false;
                link.CreateReportHeaderArea +=
                        new CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateReportFooterArea +=
                new CreateAreaEventHandler(link_CreateReportFooterArea);
                link.CreateDocument();
                var tPages = printingSystem1.Pages;
                link.ShowPreview();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Draws the heading block at fixed positions: company name at the top, then report header,
        /// status line, and a row holding "Date:", the print time and the last-entry text. Every
        /// line copies a label Load filled, so changes to those labels show up in prints. As a
        /// report header area it draws once per document; email uses it as the inner page header
        /// instead.
        /// </summary>
        void link_CreateReportHeaderArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                TextBrick cNCompany;
                TextBrick cNPrintRef;
                TextBrick txtStatus;
                TextBrick tpStatus;
                PageInfoBrick cNPageNo;
                TextBrick cnTransDate;

                cNCompany = e.Graph.DrawString(GlobalVeriables.CompanyName, Color.Black, new RectangleF(0, 0, 700, 30), BorderSide.None);
                cNCompany.Font = new Font("Arial", 14, FontStyle.Bold);
                cNCompany.StringFormat = new BrickStringFormat(StringAlignment.Near);

                cNPrintRef = e.Graph.DrawString((lblReportHeader.Text), Color.Black, new RectangleF(0, 30, 500, 25), BorderSide.None);
                cNPrintRef.Font = new Font("Arial", 12, FontStyle.Bold);
                cNPrintRef.StringFormat = new BrickStringFormat(StringAlignment.Near);

                txtStatus = e.Graph.DrawString((lblStatus.Text), Color.Black, new RectangleF(0, 50, 500, 25), BorderSide.None);
                txtStatus.Font = new Font("Arial", 10, FontStyle.Regular);
                txtStatus.StringFormat = new BrickStringFormat(StringAlignment.Near);


                tpStatus = e.Graph.DrawString("Date:", Color.Black, new RectangleF(0, 70, 500, 25), BorderSide.None);
                tpStatus.Font = new Font("Arial", 10, FontStyle.Regular);
                tpStatus.StringFormat = new BrickStringFormat(StringAlignment.Near);

                // PageInfo.DateTime with an empty format fills in the date and time when the
                // document is built, placed just right of the "Date:" text.
                cNPageNo = e.Graph.DrawPageInfo(DevExpress.XtraPrinting.PageInfo.DateTime, "", Color.Black, new RectangleF(40, 70, 400, 20), BorderSide.None);
                cNPageNo.LineAlignment = BrickAlignment.Near;
                cNPageNo.Font = new Font("Arial", 10, FontStyle.Regular);
                cNPageNo.Alignment = BrickAlignment.Near;
                cNPageNo.AutoWidth = true;

                cnTransDate = e.Graph.DrawString(lblLastEntry.Text, Color.Black, new RectangleF(120, 70, 500, 25), BorderSide.None);
                cnTransDate.Font = new Font("Arial", 10, FontStyle.Regular);
                cnTransDate.StringFormat = new BrickStringFormat(StringAlignment.Near);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Draws the VAT 100 box summary under the grid, only when IsShowSummary is true. PL gets
        /// the purchase boxes; every other module, NL included, gets the sales layout. Captions sit
        /// at x 0 and values at x 675, on rows 30 units apart starting at 120 under a title at 100.
        /// </summary>
        void link_CreateReportFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                if (IsShowSummary)
                {
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        TextBrick txtBrSum;
                        TextBrick txtBrB2;
                        TextBrick txtBrB2Val;
                        TextBrick txtBrB4;
                        TextBrick txtBrB4Val;
                        TextBrick txtBrB7;
                        TextBrick txtBrB7Val;
                        TextBrick txtBrB9;
                        TextBrick txtBrInstr;
                        TextBrick txtBrRec;
                        TextBrick txtBrB9Val;
                        TextBrick TxtBrUnRecVAT;
                        txtBrSum = e.Graph.DrawString(lblVAT100Summary.Text, Color.Black, new RectangleF(170, 100, 300, 18), BorderSide.None);
                        txtBrSum.Font = new Font("Arial", 10, FontStyle.Italic);
                        txtBrSum.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrSum.BackColor = Color.White;

                        txtBrB2 = e.Graph.DrawString(lblBox2.Text, Color.Black, new RectangleF(0, 120, 300, 18), BorderSide.None);
                        txtBrB2.Font = new Font("Arial", 10);
                        txtBrB2.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB2.BackColor = Color.White;

                        txtBrB2Val = e.Graph.DrawString(lblBox2Value.Text, Color.Black, new RectangleF(675, 120, 77, 18), BorderSide.None);
                        txtBrB2Val.Font = new Font("Arial", 10);
                        txtBrB2Val.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB2Val.BackColor = Color.White;

                        txtBrB4 = e.Graph.DrawString(lblBox4.Text, Color.Black, new RectangleF(0, 150, 650, 18), BorderSide.None);
                        txtBrB4.Font = new Font("Arial", 10);
                        txtBrB4.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB4.BackColor = Color.White;

                        txtBrB4Val = e.Graph.DrawString(lblBox4Value.Text, Color.Black, new RectangleF(675, 150, 77, 18), BorderSide.None);
                        txtBrB4Val.Font = new Font("Arial", 10);
                        txtBrB4Val.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB4Val.BackColor = Color.White;

                        txtBrB7 = e.Graph.DrawString(lblBox7.Text, Color.Black, new RectangleF(0, 180, 650, 18), BorderSide.None);
                        txtBrB7.Font = new Font("Arial", 10);
                        txtBrB7.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB7.BackColor = Color.White;

                        txtBrB7Val = e.Graph.DrawString(lblBox7Value.Text, Color.Black, new RectangleF(675, 180, 77, 18), BorderSide.None);
                        txtBrB7Val.Font = new Font("Arial", 10);
                        txtBrB7Val.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB7Val.BackColor = Color.White;

                        // Draws a one-line text instead of lblBox9.Text, because the label's text
                        // holds a line break and leading spaces for its on-screen layout.
                        txtBrB9 = e.Graph.DrawString("Total value of acquisitions of goods and related services,excluding VAT, from other EC member states (Box 9) :", Color.Black, new RectangleF(0, 210, 690, 20), BorderSide.None);
                        txtBrB9.Font = new Font("Arial", 10);
                        txtBrB9.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB9.BackColor = Color.White;

                        txtBrB9Val = e.Graph.DrawString(lblBox9Value.Text, Color.Black, new RectangleF(675, 210, 77, 18), BorderSide.None);
                        txtBrB9Val.Font = new Font("Arial", 10);
                        txtBrB9Val.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB9Val.BackColor = Color.White;

                        txtBrRec = e.Graph.DrawString(lblRec.Text, Color.Black, new RectangleF(0, 240, 650, 18), BorderSide.None);
                        txtBrRec.Font = new Font("Arial", 10);
                        txtBrRec.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrRec.BackColor = Color.White;

                        TxtBrUnRecVAT = e.Graph.DrawString(lblUnreconciledVAT.Text, Color.Black, new RectangleF(675, 240, 77, 18), BorderSide.None);
                        TxtBrUnRecVAT.Font = new Font("Arial", 10);
                        TxtBrUnRecVAT.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        TxtBrUnRecVAT.BackColor = Color.White;

                        txtBrInstr = e.Graph.DrawString(lblInstr.Text, Color.Black, new RectangleF(0, 280, 650, 18), BorderSide.None);
                        txtBrInstr.Font = new Font("Arial", 10);
                        txtBrInstr.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrInstr.BackColor = Color.White;
                        // Drawn only when the label text holds the "Company Reg. No.:" prefix. Its
                        // text from InitializeComponent, "CompanyRegNo", does not, so the line is
                        // skipped until something gives the label that text.
                        if (lblCompRegNo.Text != "" && lblCompRegNo.Text.Contains("Company Reg. No.:"))
                        {
                            TextBrick txtBrCompRegNo = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(0, 300, 650, 18), BorderSide.None);
                            txtBrCompRegNo.Font = new Font("Arial", 10);
                            txtBrCompRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrCompRegNo.BackColor = Color.White;
                        }

                        // Same test for the VAT registration label, placed at x 450 on the same
                        // row as the company registration number.
                        if (lblVatRegNo.Text != "" && lblVatRegNo.Text.Contains("VAT Reg. No.:"))
                        {
                            TextBrick txtBrVatRegNo = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(450, 300, 200, 18), BorderSide.None);
                            txtBrVatRegNo.Font = new Font("Arial", 10);
                            txtBrVatRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrVatRegNo.BackColor = Color.White;
                        }
                    }
                    else
                    {
                        // The sales branch reads the sales-panel labels for boxes 1, 6 and 8, but
                        // reuses the purchase panel's lblRec and lblInstr for the note lines.
                        TextBrick txtBrSum;
                        TextBrick txtBrB1;
                        TextBrick txtBrB1Val;
                        TextBrick txtBrB6;
                        TextBrick txtBrB6Val;
                        TextBrick txtBrB8;
                        TextBrick txtBrB8Val;
                        TextBrick txtBrInstr;
                        TextBrick txtBrRec;
                        TextBrick txtBrRecVal;
                        txtBrSum = e.Graph.DrawString(lblVAT100Summary.Text, Color.Black, new RectangleF(170, 100, 300, 18), BorderSide.None);
                        txtBrSum.Font = new Font("Arial", 10, FontStyle.Bold);
                        txtBrSum.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrSum.BackColor = Color.White;

                        txtBrB1 = e.Graph.DrawString(lblBox1.Text, Color.Black, new RectangleF(0, 120, 300, 18), BorderSide.None);
                        txtBrB1.Font = new Font("Arial", 10);
                        txtBrB1.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB1.BackColor = Color.White;

                        txtBrB1Val = e.Graph.DrawString(lblBax1.Text, Color.Black, new RectangleF(675, 120, 77, 18), BorderSide.None);
                        txtBrB1Val.Font = new Font("Arial", 10);
                        txtBrB1Val.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB1Val.BackColor = Color.White;

                        txtBrB6 = e.Graph.DrawString(lblBox6.Text, Color.Black, new RectangleF(0, 150, 650, 20), BorderSide.None);
                        txtBrB6.Font = new Font("Arial", 10);
                        txtBrB6.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB6.BackColor = Color.White;

                        txtBrB6Val = e.Graph.DrawString(lblBax6.Text, Color.Black, new RectangleF(675, 150, 77, 18), BorderSide.None);
                        txtBrB6Val.Font = new Font("Arial", 10);
                        txtBrB6Val.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB6Val.BackColor = Color.White;

                        txtBrB8 = e.Graph.DrawString(lblBox8.Text, Color.Black, new RectangleF(0, 180, 650, 20), BorderSide.None);
                        txtBrB8.Font = new Font("Arial", 10);
                        txtBrB8.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB8.BackColor = Color.White;

                        txtBrB8Val = e.Graph.DrawString(lblBax8.Text, Color.Black, new RectangleF(675, 180, 77, 18), BorderSide.None);
                        txtBrB8Val.Font = new Font("Arial", 10);
                        txtBrB8Val.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrB8Val.BackColor = Color.White;

                        txtBrRec = e.Graph.DrawString(lblRec.Text, Color.Black, new RectangleF(0, 210, 690, 20), BorderSide.None);
                        txtBrRec.Font = new Font("Arial", 10);
                        txtBrRec.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrRec.BackColor = Color.White;

                        txtBrRecVal = e.Graph.DrawString(lblRecValueSales.Text, Color.Black, new RectangleF(675, 210, 77, 18), BorderSide.None);
                        txtBrRecVal.Font = new Font("Arial", 10);
                        txtBrRecVal.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrRecVal.BackColor = Color.White;

                        txtBrInstr = e.Graph.DrawString(lblInstr.Text, Color.Black, new RectangleF(0, 240, 650, 20), BorderSide.None);
                        txtBrInstr.Font = new Font("Arial", 10);
                        txtBrInstr.StringFormat = new BrickStringFormat(StringAlignment.Near);
                        txtBrInstr.BackColor = Color.White;
                        if (lblCompRegNo.Text != "" && lblCompRegNo.Text.Contains("Company Reg. No.:"))
                        {
                            TextBrick txtBrCompRegNo = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(0, 300, 650, 18), BorderSide.None);
                            txtBrCompRegNo.Font = new Font("Arial", 10);
                            txtBrCompRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrCompRegNo.BackColor = Color.White;
                        }

                        if (lblVatRegNo.Text != "" && lblVatRegNo.Text.Contains("VAT Reg. No.:"))
                        {
                            TextBrick txtBrVatRegNo = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(450, 300, 200, 18), BorderSide.None);
                            txtBrVatRegNo.Font = new Font("Arial", 10);
                            txtBrVatRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);
                            txtBrVatRegNo.BackColor = Color.White;
                        }
                    }
                }
            }
            catch (Exception err)
            {
                throw;
            }
        }

        /// <summary>
        /// Same link setup as the preview, but sends the document to the print dialog. The margin
        /// and orientation code exists in both handlers and in the email handler, so a change must
        /// be made in all three.
        /// </summary>
        private void barLBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(printingSystem1);
                link.Component = grdControl;
                link.PaperKind = System.Drawing.Printing.PaperKind.A4;
                link.Margins.Left = 20;
                link.Margins.Right = 20;
                link.Margins.Top = 20;
                link.Margins.Bottom = 20;
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal left = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal right = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal top = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottom = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        link.Landscape = true;
                    }
                    else
                    {
                        link.Landscape = false;
                    }
                    link.Margins.Left = Convert.ToInt32(left);
                    link.Margins.Right = Convert.ToInt32(right);
                    link.Margins.Top = Convert.ToInt32(top);
                    link.Margins.Bottom = Convert.ToInt32(bottom);
                }
                printingSystem1.ShowMarginsWarning = false;
                link.CreateReportHeaderArea +=
                        new CreateAreaEventHandler(link_CreateReportHeaderArea);
                link.CreateReportFooterArea +=
                new CreateAreaEventHandler(link_CreateReportFooterArea);
                link.CreateDocument();
                var tPages = printingSystem1.Pages;
                link.PrintDlg();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while print.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Replaces the group row text. For Division groups it reads the first character of the
        /// value: 1 clears it, 2 gives "European Community", 3 "Other", 4 "Grand Total". For
        /// Description groups it shows the value alone. An empty Division, such as the DBNull left
        /// for an unknown country, makes Substring throw, which shows the message box.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            try
            {
                GridView view = sender as GridView;
                GridGroupRowInfo info = e.Info as GridGroupRowInfo;
                if (info.Column.FieldName == "Division")
                {
                    switch (view.GetGroupRowValue(e.RowHandle, info.Column).ToString().Trim().Trim().Substring(0, 1))
                    {
                        case "1":
                            info.GroupText = "";
                            break;
                        case "2":
                            info.GroupText = "European Community";
                            break;
                        case "3":
                            info.GroupText = "Other";
                            break;
                        case "4":
                            info.GroupText = "Grand Total";
                            break;
                        default:
                            info.GroupText = "";
                            break;
                    }
                }
                if (info.Column.FieldName == "Description")
                {
                    string value = view.GetGroupRowValue(e.RowHandle, info.Column).ToString().Trim();
                    info.GroupText = value;
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while calculating grid summary.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// Rewrites the group-footer cells that hold the row counts. Under VatDesc the leading
        /// digit of the Division group value picks "Total", "Total-European Community",
        /// "Total-Other" or "Totals" for 1 to 4. Under strVATCode a group value of exactly "VAT ON
        /// PURCHASE" gives "Purchase Total" and any other value gives "Sales Total". An empty group
        /// value leaves the cell as drawn.
        /// </summary>
        private void grdvwReportGrid1_CustomDrawRowFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            try
            {
                // This display text is replaced straight away by the trimmed group value, which
                // the tests below use.
                string grpRowText = (sender as GridView).GetGroupRowDisplayText(e.RowHandle);
                grpRowText = (sender as GridView).GetGroupRowValue(e.RowHandle).ToString().Trim();
                if (grpRowText != "")
                {

                    if (e.Info.Column.FieldName == "VatDesc")
                    {
                        switch (grpRowText.Trim().Substring(0, 1))
                        {
                            case "1":
                                e.Info.DisplayText = "Total";
                                break;
                            case "2":
                                e.Info.DisplayText = "Total-European Community";
                                break;
                            case "3":
                                e.Info.DisplayText = "Total-Other";
                                break;
                            case "4":
                                e.Info.DisplayText = "Totals";
                                break;
                            default:
                                e.Info.DisplayText = "Total";
                                break;
                        }
                    }
                    else if (e.Info.Column.FieldName == "strVATCode")
                    {
                        if (grpRowText == "VAT ON PURCHASE")
                        {
                            e.Info.DisplayText = "Purchase Total";
                        }
                        else
                        {
                            e.Info.DisplayText = "Sales Total";
                        }
                    }
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while calculating grid summary.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }

        /// <summary>
        /// Only opens the save dialog; the export itself runs in the FileOk handler, which fires
        /// only when the user confirms a file name.
        /// </summary>
        private void barBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                saveFileDialog1.ShowDialog();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds the grid data into a flat table for Excel. PL and SL rows are kept in table
        /// order with a Sub-Total row after each division, then the grand-total rows, then a
        /// closing Total row. Two side tables carry the page headers and the box summary lines, and
        /// ExportDataToExcel writes all three to the chosen file.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties objPostNlAccList = new NLAccListProperties();
                string filename = saveFileDialog1.FileName;
                string reportTitle = "VAT Report";
                DataView dv = new DataView();
                // ToTable copies the DataView in its own row order, which is dtVATData's order,
                // not the grouped order shown in the grid.
                dv = (DataView)grdvwReportGrid1.DataSource;
                DataTable dt = dv.ToTable();
                // Home-only data has no EC or other-country rows to merge these columns back in.
                if (!dt.Columns.Contains("strVATType")) dt.Columns.Add("strVATType", typeof(string));
                if (!dt.Columns.Contains("ECVATRate")) dt.Columns.Add("ECVATRate", typeof(string));
                // The PL and SL columns are renamed so the rows below can use one set of names:
                // Country, VATCode, VATRate, Goods and VAT. Code, country code and rate 2 are
                // dropped.
                if (GlobalVeriables.ModuleType != "NL")
                {
                    dt.Columns.Remove("Vatcode");
                    dt.Columns.Remove("CountryCode");
                    dt.Columns.Remove("VatRate2");
                    dt.Columns["CountryName"].ColumnName = "Country";
                    dt.Columns["VatDesc"].ColumnName = "VATCode";
                    dt.Columns["VatRate1"].ColumnName = "VATRate";
                    dt.Columns["InvSummAmount"].ColumnName = "Goods";
                    dt.Columns["VatSummAmount"].ColumnName = "VAT";
                    dt.AcceptChanges();
                }
                else
                {
                    // NL rows bring their VAT code, goods and VAT under their own names; the
                    // closing Total row below writes these three.
                    dt.Columns["strVATCode"].ColumnName = "VATCode";
                    dt.Columns["CrGoodsTot"].ColumnName = "Goods";
                    dt.Columns["CrVatTot"].ColumnName = "VAT";
                }
                // Clone copies only the schema, so dtExcel starts empty with the renamed columns.
                DataTable dtExcel = dt.Clone();
                // Goods, VAT and Total build the closing Total row. The temp values hold the sums
                // for the division now being written, div is the digit of that division, and div1
                // marks whether the grand-total heading has been written.
                decimal Goods = 0.00m;
                decimal VAT = 0.00m;
                decimal Total = 0.00m;
                decimal tempGoods = 0.00m;
                decimal tempVAT = 0.00m;
                decimal tempTotal = 0.00m;
                int div = 1;
                int div1 = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    DataRow drexcel = dtExcel.NewRow();
                    // Grand-total rows come last in the table because Load appends them after the
                    // data rows. The first one closes the running division with a Sub-Total row
                    // and writes a "Grand Total by VAT code" heading. div1 then becomes 2, so this
                    // happens only once. Every grand-total row adds into Goods, VAT and Total,
                    // which feed the closing Total row.
                    // NL rows have no divisions (the grid groups them by Description): each goes
                    // out as it stands and adds into the closing Total row.
                    if (GlobalVeriables.ModuleType == "NL")
                    {
                        Goods = Goods + Convert.ToDecimal(dr["Goods"]);
                        VAT = VAT + Convert.ToDecimal(dr["VAT"]);
                        Total = Total + Convert.ToDecimal(dr["Total"]);
                        dtExcel.ImportRow(dr);
                    }
                    else if (dr["Division"].ToString().Contains("Grand Total"))
                    {
                        if (div1 == 1)
                        {
                            DataRow drexcelsubTotal = dtExcel.NewRow();
                            drexcelsubTotal["VATCode"] = "Sub-Total";
                            drexcelsubTotal["Goods"] = tempGoods.ToString();
                            drexcelsubTotal["VAT"] = tempVAT.ToString();
                            drexcelsubTotal["Total"] = tempTotal.ToString();
                            dtExcel.Rows.Add(drexcelsubTotal);
                            DataRow drexcelgrdTotal = dtExcel.NewRow();
                            drexcelgrdTotal["VATCode"] = "Grand Total by VAT code";
                            dtExcel.Rows.Add(drexcelgrdTotal);
                            div1 += 1;
                        }
                        Goods = Goods + Convert.ToDecimal(dr["Goods"]);
                        VAT = VAT + Convert.ToDecimal(dr["VAT"]);
                        Total = Total + Convert.ToDecimal(dr["Total"]);
                        drexcel["Country"] = dr["Country"].ToString();
                        drexcel["VATCode"] = dr["VATCode"].ToString();
                        drexcel["VATRate"] = dr["VATRate"].ToString();
                        drexcel["Goods"] = dr["Goods"].ToString();
                        drexcel["VAT"] = dr["VAT"].ToString();
                        drexcel["Total"] = dr["Total"].ToString();
                        drexcel["strVATType"] = dr["strVATType"].ToString();
                        // Grand-total rows never get ECVATRate set in Load, so a blank value is
                        // written as "0".
                        drexcel["ECVATRate"] = dr["ECVATRate"].ToString() == "" ? "0" : dr["ECVATRate"].ToString();
                        drexcel["Division"] = dr["Division"].ToString();
                        dtExcel.Rows.Add(drexcel);
                    }
                    else if (dr["Division"].ToString().Contains(div.ToString()))
                    {
                        tempGoods = tempGoods + Convert.ToDecimal(dr["Goods"]);
                        tempVAT = tempVAT + Convert.ToDecimal(dr["VAT"]);
                        tempTotal = tempTotal + Convert.ToDecimal(dr["Total"]);
                        drexcel["Country"] = dr["Country"].ToString();
                        drexcel["VATCode"] = dr["VATCode"].ToString();
                        drexcel["VATRate"] = dr["VATRate"].ToString();
                        drexcel["Goods"] = dr["Goods"].ToString();
                        drexcel["VAT"] = dr["VAT"].ToString();
                        drexcel["Total"] = dr["Total"].ToString();
                        drexcel["strVATType"] = dr["strVATType"].ToString();
                        drexcel["ECVATRate"] = dr["ECVATRate"].ToString();
                        drexcel["Division"] = dr["Division"].ToString();
                        dtExcel.Rows.Add(drexcel);
                    }
                    else
                    {
                        DataRow drexcelsubTotal = dtExcel.NewRow();
                        drexcelsubTotal["VATCode"] = "Sub-Total";
                        drexcelsubTotal["Goods"] = tempGoods.ToString();
                        drexcelsubTotal["VAT"] = tempVAT.ToString();
                        drexcelsubTotal["Total"] = tempTotal.ToString();
                        dtExcel.Rows.Add(drexcelsubTotal);
                        div += 1;
                        tempGoods = 0.00m;
                        tempVAT = 0.00m;
                        tempTotal = 0.00m;
                        tempGoods = Goods + Convert.ToDecimal(dr["Goods"]);
                        tempVAT = VAT + Convert.ToDecimal(dr["VAT"]);
                        tempTotal = Total + Convert.ToDecimal(dr["Total"]);
                        drexcel["Country"] = dr["Country"].ToString();
                        drexcel["VATCode"] = dr["VATCode"].ToString();
                        drexcel["VATRate"] = dr["VATRate"].ToString();
                        drexcel["Goods"] = dr["Goods"].ToString();
                        drexcel["VAT"] = dr["VAT"].ToString();
                        drexcel["Total"] = dr["Total"].ToString();
                        drexcel["strVATType"] = dr["strVATType"].ToString();
                        drexcel["ECVATRate"] = dr["ECVATRate"].ToString();
                        drexcel["Division"] = dr["Division"].ToString();
                        dtExcel.Rows.Add(drexcel);
                    }

                }
                // The closing row holds Goods, VAT and Total. For PL and SL only grand-total rows
                // add into them; for NL every row does.
                DataRow drexcelTotal = dtExcel.NewRow();
                drexcelTotal["VATCode"] = "Total";
                drexcelTotal["Goods"] = Goods.ToString();
                drexcelTotal["VAT"] = VAT.ToString();
                drexcelTotal["Total"] = Total.ToString();
                dtExcel.Rows.Add(drexcelTotal);
                // The page header table gets six rows in one "Company Name" column: company name
                // twice (the global and lblCompany, which Load set to the same value), report
                // header, status line, an empty row, then printed-on and last-entry text joined by
                // " --".
                DataTable dtPageHeaders = new DataTable();
                DataTable dtPageInfo = new DataTable();
                DataColumn dcRepHed = new DataColumn();
                dcRepHed.DataType = System.Type.GetType("System.String");
                dcRepHed.ColumnName = "Company Name";
                dtPageHeaders.Columns.Add(dcRepHed);
                DataColumn dcInfo = new DataColumn();
                dcInfo.DataType = System.Type.GetType("System.String");
                dcInfo.ColumnName = "Company";
                dtPageInfo.Columns.Add(dcInfo);
                for (int i = 0; i < 6; i++)
                {
                    DataRow dr = dtPageHeaders.NewRow();
                    switch (i)
                    {
                        case 0: dr[0] = GlobalVeriables.CompanyName; break;
                        case 1: dr[0] = lblCompany.Text; break;
                        case 2: dr[0] = lblReportHeader.Text; break;
                        case 3: dr[0] = lblStatus.Text; break;
                        case 5: dr[0] = (lblPrintedOn.Text + " --" + lblLastEntry.Text); break;
                    }
                    dtPageHeaders.Rows.Add(dr);
                }
                // The page info table gets eight rows: title, the three sales boxes as "caption :
                // value", the unreconciled line and the note, then two empty rows. It reads the
                // sales-panel labels whatever the module; BindVAT100Values fills their values only
                // for SL.
                for (int j = 0; j < 8; j++)
                {
                    DataRow dr = dtPageInfo.NewRow();
                    switch (j)
                    {
                        case 0: dr[0] = labelControl1.Text; break;
                        case 1: dr[0] = (lblBox1.Text + " : " + lblBax1.Text); break;
                        case 2: dr[0] = (lblBox6.Text + " : " + lblBax6.Text); break;
                        case 3: dr[0] = (lblBox8.Text + " : " + lblBax8.Text); break;
                        case 4: dr[0] = (lblRec.Text + " : " + lblRecValueSales.Text); break;
                        case 5: dr[0] = lblInstr.Text; break;
                    }
                    dtPageInfo.Rows.Add(dr);
                }
                // ExportDataToExcel reports success as a bool; false shows the error text in an
                // information box.
                if (objGlobal.ExportDataToExcel(dtPageHeaders, dtExcel, filename, reportTitle, true, dtPageInfo))
                {
                    XtraMessageBox.Show("Repot exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens print customization for the same ReportType and ReportName keys that print,
        /// preview and email load their settings by.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions objPrintSetting = new PrintCustomizationOptions();
                objPrintSetting.ReportType = ReportType;
                objPrintSetting.ReportName = ReportName;
                objPrintSetting.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a composite PDF of the grid and opens the mail dialog. The header and footer
        /// handlers are attached as inner page areas, so they repeat on every page. Margins and
        /// orientation come from print settings as in Print. The PDF gets an open password by
        /// module and is written only when FormName is "VATAnalysis". The email settings are
        /// checked after the PDF is written, so the file exists even when the check stops the
        /// handler.
        /// </summary>
        private void barBtnEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                NLAccountList objNLAccList = new NLAccountList();
                DataSet dsEmailSetting = new DataSet();
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link = new PrintableComponentLink(printingSystem1);
                // The composite has its own PrintingSystem; printingSystem1 belongs to the grid
                // link, which the composite takes as its only inner link.
                CompositeLink compositelink = new CompositeLink(new PrintingSystem());
                compositelink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
                compositelink.CreateInnerPageFooterArea += new CreateAreaEventHandler(link_CreateReportFooterArea);
                compositelink.Margins.Top = 20;
                compositelink.Margins.Bottom = 20;
                compositelink.Margins.Left = 20;
                compositelink.Margins.Right = 20;
                compositelink.Landscape = false;
                compositelink.PaperKind = System.Drawing.Printing.PaperKind.A4;
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal left = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal right = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal top = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottom = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        compositelink.Landscape = true;
                    }
                    else
                    {
                        compositelink.Landscape = false;
                    }
                    compositelink.Margins.Left = Convert.ToInt32(left);
                    compositelink.Margins.Right = Convert.ToInt32(right);
                    compositelink.Margins.Top = Convert.ToInt32(top);
                    compositelink.Margins.Bottom = Convert.ToInt32(bottom);
                }
                link.Component = grdControl;
                printingSystem1.ShowMarginsWarning = false;
                compositelink.Links.Add(link);
                StockProperties objStock = new StockProperties();
                DataTable dtpassword = null;
                string psw = string.Empty;
                PdfExportOptions pdfoption = new PdfExportOptions();
                // SL, IN and SO read the sales document password and PL and PO the purchase one.
                // NL and other modules export without an open password, as they do when no
                // password row exists.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    dtpassword = objStock.getSLDocPass().Tables[0];
                    if (dtpassword.Rows.Count > 0)
                    {
                        psw = dtpassword.Rows[0]["strDocPassword"].ToString().Trim();
                        pdfoption.PasswordSecurityOptions.OpenPassword = psw;
                    }
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    dtpassword = objStock.getPLDocPass().Tables[0];
                    if (dtpassword.Rows.Count > 0)
                    {
                        psw = dtpassword.Rows[0]["strDocPassword"].ToString().Trim();
                        pdfoption.PasswordSecurityOptions.OpenPassword = psw;
                    }
                }
                if (GlobalVeriables.FormName == "VATAnalysis")
                {
                    // The file goes in the application folder as <ModuleType>_VATAnalysis.pdf, for
                    // example "SL_VATAnalysis.pdf", and each export overwrites the last one for
                    // that module.
                    compositelink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_VATAnalysis.pdf", pdfoption);
                }
                // The links and printing system are disposed once the PDF has been written, before
                // the mail dialog opens.
                compositelink.Dispose();
                link.Dispose();
                printingSystem1.Dispose();
                POPProperties objPOP = new POPProperties();
                StockProperties objSales = new StockProperties();
                // PL and SL read their own ledger's email settings; every other module reads the
                // company-wide email master settings.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    dsEmailSetting = objPOP.getPLSettings();
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    dsEmailSetting = objSales.getSLSettings();
                }
                else
                {
                    dsEmailSetting = objGlobal.getEmailMasterSetting();
                }
                if (dsEmailSetting.Tables[0].Rows.Count > 0)
                {
                    // A blank SMTP password, reply address or SMTP server stops the handler with a
                    // message. So does an empty settings table.
                    if (dsEmailSetting.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim() == ""
                        || dsEmailSetting.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == ""
                        || dsEmailSetting.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim() == "")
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
                SendMailDialogForm objMail = new SendMailDialogForm();
                // The mail dialog gets the form name, not a file path.
                objMail.ReportName = GlobalVeriables.FormName;
                objMail.ShowDialog();
            }
            catch (Exception err)
            {
                XtraMessageBox.Show("An error occurred while sending mail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
