/*
 * Builds and shows the customer or supplier listing report. On load it sets the header labels from
 * GlobalVeriables.ModuleType and the code ranges, fetches account rows and turnover summaries
 * through SLCustList, optionally sorts them, and turns each account into a block of grid rows in
 * dtCustList. The toolbar handlers all work on that bound grid: they save and restore grid layouts
 * through ReportLayoutsQueries, print, preview or email a PDF through a DevExpress composite link
 * whose page header repeats the four labels, and export to Excel through globalDataSet. The public
 * range, display and sort fields must be set before the form loads, because Load reads them once.
 * ReportType and ReportName choose the stored print customization for print, preview and email,
 * and Print Setting changes them.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLCustListing : DevExpress.XtraEditors.XtraForm
    {

        public SLPLCustListing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Supplies the account rows, the turnover summary, the EC VAT switch and country names
        /// that getCustDetails turns into grid rows.
        /// </summary>
        SLCustList objCustList = new SLCustList();
        SLPLCustOptions objOpt = new SLPLCustOptions();
        /// <summary>
        /// Header of the first grid column, either "Supplier" or "Customer". The name, address,
        /// comment, country, VAT, phone and email lines of each account are also written into this
        /// column.
        /// </summary>
        String columnName = "";
        /// <summary>
        /// Flattened display table. getCustDetails binds its DefaultView to the grid, and the Excel
        /// export reads it back through the view's DataSource.
        /// </summary>
        DataTable dtCustList = new DataTable();
        /// <summary>
        /// Source rows for the flattening loop. It is always assigned from dsCustList in
        /// getCustDetails before getSortedData may replace it.
        /// </summary>
        DataTable dsSorted = new DataTable();

        /// <summary>
        /// Display switches read by getCustDetails to decide which extra lines each account gets.
        /// fIsSort enables getSortedData. All of them must be set before the form is shown, since
        /// Load is the only place that reads them.
        /// </summary>
        public bool fIsFullAdrs, fIsDelvryAdrs, fIsCmntLine, fIsCntryCode, fIsVATRegNo, fIsTelNo, fIsEmail, fIsSort;
        /// <summary>
        /// Sort keys that getSortedData checks in this order. The first one that is true wins, so
        /// setting several is the same as setting only the earliest.
        /// </summary>
        public bool fIsAccount, fIsName, fIsComment1, fIsComment2, fIsCustClass, fIsBalance, fIsTurnover;
        /// <summary>
        /// Shared helper used for print customization, email settings and the Excel export.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();

        /// <summary>
        /// getCustDetails overwrites this for every account from SLCustList.IsUseECVAT, so any
        /// value set before loading is replaced.
        /// </summary>
        public bool fIsUseECVAT;
        /// <summary>
        /// Inclusive code ranges. They are passed to both data queries and also form the range line
        /// of the header. When a from value equals its to value, the header uses the shorter "For
        /// ..." wording.
        /// </summary>
        public string fromCustCode = "", toCustCode = "";
        public string fromClassCode = "", toClassCode = "";
        /// <summary>
        /// Raw query result. getCustDetails fills it and getSortedData reads it, so getSortedData
        /// needs getCustDetails to have run first.
        /// </summary>
        DataSet dsCustList;

        /// <summary>
        /// Key pair for getPrintCustomization. Until Print Setting assigns them, lookups use
        /// ReportType "" and ReportName "Customer Listing".
        /// </summary>
        public string ReportType = "";
        public string ReportName = "Customer Listing";
        /// <summary>
        /// Set to true just before the filter button closes the form, so it is already true while
        /// the form is closing.
        /// </summary>
        public bool isFromFilterBtn;
        /// <summary>
        /// Overwritten by each print, preview or email run. It keeps only the last customization
        /// row set that was read.
        /// </summary>
        DataSet dsPrintSetting;
        /// <summary>
        /// Id of the last layout restored through Open. It is set only when an item is chosen in
        /// the open dialog.
        /// </summary>
        int openedRptId = 0;

        /// <summary>
        /// Fills the header labels, loads the grid, then sizes and locks every column. Any
        /// exception, including one rethrown from getCustDetails, ends in a single generic message
        /// box.
        /// </summary>
        private void SLPLCustListing_Load(object sender, EventArgs e)
        {
            try
            {
                // Supplier modules get fixed wording with the full ranges. Customer modules pick
                // one of four wordings, depending on which ranges are a single value. Any other
                // module type leaves the designer's label text.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    this.Text = "Supplier Listing";
                    lblReportName.Text = "Purchase Ledger Suppliers-Standard Report";
                    CustomerRange.Text = "Suppliers from " + fromCustCode + "To" + toCustCode + ", " + "Classification from " + fromClassCode + "To" + toClassCode;

                }
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    this.Text = "Customer Listing";
                    lblReportName.Text = "Sales Ledger Customers-Standard Report";
                    // Example: customer A001 to A001 with classes R to W takes the second branch
                    // and shows "For Customer A001& Classification from R To W".
                    if (fromCustCode == toCustCode && fromClassCode == toClassCode)
                    {
                        CustomerRange.Text = "For Customer " + fromCustCode + "& For Classification " + fromClassCode;
                    }
                    else if (fromCustCode == toCustCode && fromClassCode != toClassCode)
                    {
                        CustomerRange.Text = "For Customer " + fromCustCode + "& Classification from " + fromClassCode + " To " + toClassCode;
                    }
                    else if (fromCustCode != toCustCode && fromClassCode == toClassCode)
                    {
                        CustomerRange.Text = "Customers from " + fromCustCode + " To " + toCustCode + "& For Classification " + fromClassCode;
                    }
                    else
                    {
                        CustomerRange.Text = "Customers from " + fromCustCode + " To " + toCustCode + " & Classification from " + fromClassCode + " To " + toClassCode;
                    }

                }

                // The company name is read again on every load and written back to
                // GlobalVeriables.CompanyName. Later message-box captions and the print header
                // then use the current company.
                globalDataSet objGlobal = new globalDataSet();
                GlobalVeriables.CompanyName = objGlobal.getCompName(GlobalVeriables.CompanyId);
                lblCompany.Text = GlobalVeriables.CompanyName;
                DateTime dt = DateTime.Now;
                // Only the date part is shown, as day/month/year with zero padding.
                lblDate.Text = dt.Date.ToString("dd/MM/yyyy");
                // Must run before the column loop. The grid has no columns until getCustDetails
                // calls PopulateColumns, so with no data the loop below does nothing.
                getCustDetails();

                // Each column is fitted to its content and made read-only and unfocusable, so the
                // listing cannot be edited in place.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdVwCustList.Columns)
                {
                    grdVwCustList.Columns[col.ColumnHandle].BestFit();
                    grdVwCustList.Columns[col.ColumnHandle].OptionsColumn.AllowEdit = false;
                    grdVwCustList.Columns[col.ColumnHandle].OptionsColumn.AllowFocus = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while loading a form", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Fetches the accounts and their turnover, fills in a Turnover value for each account,
        /// applies the optional sort, then rebuilds dtCustList as a multi-row block per account and
        /// binds it. Exceptions are rethrown to Load.
        /// </summary>
        void getCustDetails()
        {

            try
            {
                DataSet dsCustSummary = null;


                // Both queries take the same five arguments, so the summary covers the same
                // accounts as the list.
                dsCustList = objCustList.getCustListDetails(fromCustCode, toCustCode, fromClassCode, toClassCode, fIsDelvryAdrs);
                dsCustSummary = objCustList.getCustSummary(fromCustCode, toCustCode, fromClassCode, toClassCode, fIsDelvryAdrs);
                // The Turnover column is added to the fetched table itself. The merge loop below
                // and the Turnover sort in getSortedData both depend on it existing.
                dsCustList.Tables[0].Columns.Add("Turnover", typeof(decimal));

                // When the summary is null or empty, the merge is skipped and every Turnover cell
                // stays DBNull. The flattening loop later shows that as 0.
                if ((dsCustSummary != null) && (dsCustSummary.Tables[0].Rows.Count > 0))
                {
                    foreach (DataRow drCust in dsCustList.Tables[0].Rows)
                    {
                        // Rows with an empty code are not matched and keep a DBNull Turnover.
                        if (drCust["CustCode"].ToString() != "")
                        {
                            // Single quotes are doubled so the code can be used in a DataTable
                            // filter expression. For example, O'NEIL becomes O''NEIL inside
                            // 'O''NEIL'.
                            string custCodeFilter = drCust["CustCode"].ToString().Replace("'", "''");
                            if (dsCustSummary.Tables[0].Select("CustCode = '" + custCodeFilter + "'").Length > 0)
                            {
                                object objSummary = 0.0;
                                // Sums every summary row for this code, so several summary rows
                                // per account add up. For example, 10.004 plus 2.5 gives 12.504.
                                objSummary = dsCustSummary.Tables[0].Compute("Sum(Turnover)", "CustCode = '" + custCodeFilter + "'");
                                // Rounds half away from zero, so 12.345 becomes 12.35 and 12.504
                                // becomes 12.50.
                                drCust["Turnover"] = Math.Round(System.Convert.ToDecimal(objSummary), 2, System.MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                // The string is stored in the decimal column, which holds it as 0.
                                drCust["Turnover"] = "0.00";
                            }
                        }
                    }
                }

                dsSorted = dsCustList.Tables[0];
                if (fIsSort == true)
                {
                    getSortedData();

                }
                // Only dsSorted feeds the grid. It holds the fetched rows in their original order
                // unless getSortedData replaces it with a sorted copy.
                if ((dsSorted != null) && dsSorted.Rows.Count > 0)
                {
                    // PL and PO modules label the first column "Supplier". Every other module type
                    // gets "Customer".
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        columnName = "Supplier";
                    }
                    else
                    {
                        columnName = "Customer";
                    }

                    // Every row uses this fixed schema. Name, address and contact lines fill only
                    // the first column and leave the rest empty.
                    dtCustList.Columns.Add(columnName, typeof(string));
                    dtCustList.Columns.Add("Classification", typeof(string));
                    dtCustList.Columns.Add("Turnover", typeof(decimal));
                    dtCustList.Columns.Add("Credit Days", typeof(int));
                    dtCustList.Columns.Add("Credit Limit", typeof(decimal));
                    dtCustList.Columns.Add("Current Balance", typeof(decimal));
                    dtCustList.Columns.Add("Discount Percent", typeof(decimal));
                    dtCustList.Columns.Add("Settlement Discount", typeof(decimal));
                    dtCustList.Columns.Add("Default VAT Code", typeof(string));

                    // Each source row becomes one data row, one name row, the optional address,
                    // comment, country, VAT, phone and email lines, and a blank separator row. For
                    // example, an account with two address lines, full address on and phone on
                    // becomes six rows: data, name, address 1, address 2, phone, blank.
                    foreach (DataRow dr in dsSorted.Rows)
                    {
                        DataRow drNew = dtCustList.NewRow();
                        drNew[columnName] = dr["CustCode"].ToString().Trim();
                        drNew["Classification"] = dr["ClassCode"].ToString().Trim();
                        // DBNull becomes 0. Non-null values are formatted to two places as text
                        // before being stored into the decimal column.
                        if (!Microsoft.VisualBasic.Information.IsDBNull(dr["Turnover"]) && dr["Turnover"].ToString().Trim() != null)
                        {
                            drNew["Turnover"] = (Convert.ToDecimal(dr["Turnover"])).ToString("0.00");
                        }
                        else
                        {
                            drNew["Turnover"] = 0.00;
                        }
                        // Credit days are converted straight to an integer. The DBNull fallback
                        // 0.00 is stored as 0 in the int column.
                        if (!Microsoft.VisualBasic.Information.IsDBNull(dr["intCrDays"]) && dr["intCrDays"].ToString().Trim() != null)
                        {
                            drNew["Credit Days"] = Convert.ToInt32(dr["intCrDays"]);
                        }
                        else
                        {
                            drNew["Credit Days"] = 0.00;
                        }
                        if (!Microsoft.VisualBasic.Information.IsDBNull(dr["curCrLimit"]) && dr["curCrLimit"].ToString().Trim() != null)
                        {
                            drNew["Credit Limit"] = (Convert.ToDecimal(dr["curCrLimit"])).ToString("0.00");
                        }
                        else
                        {
                            drNew["Credit Limit"] = 0.00;
                        }
                        if (!Microsoft.VisualBasic.Information.IsDBNull(dr["Balance"]) && dr["Balance"].ToString().Trim() != null)
                        {
                            drNew["Current Balance"] = (Convert.ToDecimal(dr["Balance"])).ToString("0.00");
                        }
                        else
                        {
                            drNew["Current Balance"] = 0.00;
                        }
                        if (!Microsoft.VisualBasic.Information.IsDBNull(dr["curCustDisc"]) && dr["curCustDisc"].ToString().Trim() != null)
                        {
                            drNew["Discount Percent"] = (Convert.ToDecimal(dr["curCustDisc"])).ToString("0.00");
                        }
                        else
                        {
                            drNew["Discount Percent"] = 0.00;
                        }
                        if (!Microsoft.VisualBasic.Information.IsDBNull(dr["curSetlDisc"]) && dr["curSetlDisc"].ToString().Trim() != null)
                        {
                            drNew["Settlement Discount"] = (Convert.ToDecimal(dr["curSetlDisc"])).ToString("0.00");
                        }
                        else
                        {
                            drNew["Settlement Discount"] = 0.00;
                        }
                        // VAT code is copied as trimmed text with no null fallback, so DBNull
                        // shows as an empty string.
                        drNew["Default VAT Code"] = dr["strVATCode"].ToString().Trim();
                        dtCustList.Rows.Add(drNew);

                        // Second row of the block: the untrimmed account name in the first column.
                        drNew = dtCustList.NewRow();
                        drNew[columnName] = dr["CustName"].ToString();
                        dtCustList.Rows.Add(drNew);

                        // Only non-empty address lines are added, keeping their 1 to 4 order.
                        // Blank lines take no row.
                        if (fIsFullAdrs == true)
                        {
                            if ((dr["strAddress1"].ToString().Trim() != ""))
                            {
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = dr["strAddress1"].ToString().Trim();
                                dtCustList.Rows.Add(drNew);
                            }
                            if ((dr["strAddress2"].ToString().Trim() != ""))
                            {
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = dr["strAddress2"].ToString().Trim();
                                dtCustList.Rows.Add(drNew);
                            }
                            if ((dr["strAddress3"].ToString().Trim() != ""))
                            {
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = dr["strAddress3"].ToString().Trim();
                                dtCustList.Rows.Add(drNew);
                            }
                            if ((dr["strAddress4"].ToString().Trim() != ""))
                            {
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = dr["strAddress4"].ToString().Trim();
                                dtCustList.Rows.Add(drNew);
                            }

                        }
                        // Comment lines follow the same rule as addresses: each non-empty one gets
                        // its own row, in 1 to 4 order.
                        if (fIsCmntLine == true)
                        {
                            if ((dr["Comment1"].ToString().Trim() != ""))
                            {
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = dr["Comment1"].ToString().Trim();
                                dtCustList.Rows.Add(drNew);
                            }
                            if ((dr["Comment2"].ToString().Trim() != ""))
                            {
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = dr["Comment2"].ToString().Trim();
                                dtCustList.Rows.Add(drNew);
                            }
                            if ((dr["Comment3"].ToString().Trim() != ""))
                            {
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = dr["Comment3"].ToString().Trim();
                                dtCustList.Rows.Add(drNew);
                            }
                            if ((dr["Comment4"].ToString().Trim() != ""))
                            {
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = dr["Comment4"].ToString().Trim();
                                dtCustList.Rows.Add(drNew);
                            }
                        }

                        // The EC VAT switch is queried again for each account. Country and VAT
                        // registration lines appear only when it is on and their own flag is set.
                        int vatChkRes = objCustList.IsUseECVAT();
                        fIsUseECVAT = Convert.ToBoolean(vatChkRes);
                        if (fIsUseECVAT == true)
                        {
                            if ((fIsCntryCode == true) && (dr["strCountryCode"].ToString().Trim() != ""))
                            {
                                string cntryname = "";
                                // The country code is looked up to a name, and the line reads
                                // "Country: " followed by that name.
                                cntryname = objCustList.getCountryName(dr["strCountryCode"].ToString().Trim());
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = "Country: " + cntryname;
                                dtCustList.Rows.Add(drNew);
                            }
                            if ((fIsVATRegNo == true) && (dr["strVATRegnNo"].ToString().Trim() != ""))
                            {
                                drNew = dtCustList.NewRow();
                                drNew[columnName] = "VAT Regn. No: " + dr["strVATRegnNo"].ToString().Trim();
                                dtCustList.Rows.Add(drNew);
                            }
                        }
                        // Phone and email lines do not depend on the EC VAT switch, only on their
                        // own flags and a non-empty value.
                        if ((fIsTelNo == true) && (dr["strTelephoneNo"].ToString().Trim() != ""))
                        {
                            drNew = dtCustList.NewRow();
                            drNew[columnName] = "Contact No :" + dr["strTelephoneNo"].ToString().Trim();
                            dtCustList.Rows.Add(drNew);
                        }
                        if ((fIsEmail == true) && (dr["strEmail"].ToString().Trim() != ""))
                        {
                            drNew = dtCustList.NewRow();
                            drNew[columnName] = "Email ID :" + dr["strEMail"].ToString().Trim();
                            dtCustList.Rows.Add(drNew);
                        }
                        // Empty row separating this account's block from the next one.
                        drNew = dtCustList.NewRow();
                        dtCustList.Rows.Add(drNew);

                    }


                    // Marks all built rows as unchanged before binding, so the view starts with no
                    // pending edits.
                    dtCustList.AcceptChanges();
                    // BeginUpdate and EndUpdate bracket the rebinding so the grid redraws once
                    // after the new source and columns are in place.
                    grdCustList.BeginUpdate();
                    grdCustList.DataSource = dtCustList.DefaultView;
                    // Builds grid columns from dtCustList's schema. The Load loop relies on these
                    // columns to fit and lock them.
                    grdCustList.MainView.PopulateColumns();
                    grdCustList.EndUpdate();
                }
                else
                {
                    // With no rows the grid is left unbound, and later actions that read the
                    // grid's DataSource have nothing to work on.
                    XtraMessageBox.Show("No information avialable.");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sorts a copy of dsCustList's first table by the first true sort flag and puts the result
        /// in dsSorted. If no flag is true, dsSorted keeps the unsorted table.
        /// </summary>
        void getSortedData()
        {
            try
            {
                // Needs dsCustList filled by getCustDetails, including the added Turnover column.
                DataTable dt = dsCustList.Tables[0];
                // Clone copies only the schema. ImportRow then copies each row with its values, so
                // the sort never touches the fetched table.
                DataTable dtCopy = dt.Clone();

                if (fIsAccount == true)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dtCopy.ImportRow(dr);
                    }
                    dtCopy.AcceptChanges();

                    DataView dv = new DataView(dtCopy);
                    // ToTable returns a new table in the view's order. That new table is what the
                    // flattening loop reads.
                    dv.Sort = "CustCode ASC";

                    dsSorted = dv.ToTable();
                }
                else if (fIsName == true)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dtCopy.ImportRow(dr);
                    }
                    dtCopy.AcceptChanges();
                    DataView dv = new DataView(dtCopy);
                    dv.Sort = "CustName ASC";
                    dsSorted = dv.ToTable();
                }
                else if (fIsComment1 == true)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dtCopy.ImportRow(dr);
                    }
                    dtCopy.AcceptChanges();
                    DataView dv = new DataView(dtCopy);
                    // Comment sorts compare the raw comment text, so untrimmed leading spaces
                    // affect the order.
                    dv.Sort = "Comment1 ASC";
                    dsSorted = dv.ToTable();
                }
                else if (fIsComment2 == true)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dtCopy.ImportRow(dr);
                    }
                    dtCopy.AcceptChanges();
                    DataView dv = new DataView(dtCopy);
                    dv.Sort = "Comment2 ASC";
                    dsSorted = dv.ToTable();
                }
                else if (fIsCustClass == true)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dtCopy.ImportRow(dr);
                    }
                    dtCopy.AcceptChanges();
                    DataView dv = new DataView(dtCopy);
                    dv.Sort = "ClassCode ASC";
                    dsSorted = dv.ToTable();
                }
                else if (fIsBalance == true)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dtCopy.ImportRow(dr);
                    }
                    dtCopy.AcceptChanges();
                    DataView dv = new DataView(dtCopy);
                    // Balance and Turnover are sorted largest first. Every other key is sorted
                    // ascending.
                    dv.Sort = "Balance DESC";
                    dsSorted = dv.ToTable();

                }
                else if (fIsTurnover == true)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        dtCopy.ImportRow(dr);
                    }
                    dtCopy.AcceptChanges();
                    DataView dv = new DataView(dtCopy);
                    // Turnover is a decimal column, so the sort is numeric: 1200.00 comes before
                    // 900.00 here, where a text sort would put 900.00 first.
                    dv.Sort = "Turnover DESC";
                    dsSorted = dv.ToTable();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes and disposes this report, then calls Activate on a new options form.
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLCustOptions objCustFilters = new SLPLCustOptions();
                // The flag is set before Close so it already holds during the closing events.
                isFromFilterBtn = true;
                this.Close();
                this.Dispose();

                objCustFilters.Activate();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening filter form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the grid view's column customization window. The user can hide or restore columns
        /// there before saving a layout.
        /// </summary>
        private void barBtnModify_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            grdVwCustList.ShowCustomization();
        }

        /// <summary>
        /// Saves the current grid layout as text under a name chosen in SaveDialogForm. An existing
        /// name can be replaced, and the default mark can be moved to the saved layout.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.IO.Stream layoutStream = new System.IO.MemoryStream();
                grdVwCustList.SaveLayoutToStream(layoutStream);
                // The stream must be rewound after SaveLayoutToStream. Otherwise ReadToEnd starts
                // at the end and returns an empty layout.
                layoutStream.Seek(0, System.IO.SeekOrigin.Begin);
                System.IO.StreamReader reader = new System.IO.StreamReader(layoutStream);
                string layoutText = reader.ReadToEnd();
                ReportLayoutsQueries rptlayoutMgmt = new ReportLayoutsQueries();

                SaveDialogForm objSave = new SaveDialogForm();
                // The saved list is read before any insert, so a newly inserted layout is not in
                // it. That is why the reset loop below clears only the older entries.
                DataTable savedRptlist = rptlayoutMgmt.getReportlayoutsList(string.Empty);

                objSave.dtRptLayoutList = savedRptlist;
                objSave.ShowDialog();
                string rptName = objSave.rptName;
                // An empty name saves nothing and skips the default-flag reset.
                if (rptName != "")
                {
                    DataTable dtSel = rptlayoutMgmt.getReportlayoutsList(rptName);
                    if (dtSel != null && dtSel.Rows.Count > 0)
                    {
                        if (XtraMessageBox.Show("The report is already exist.\n Do you want to replace it with new data?",
                            GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // Replaces the first matching row's layout and default flag, but only
                            // when the user answers Yes.
                            int selectedRptId = Convert.ToInt32(dtSel.Rows[0]["Id"]);
                            rptlayoutMgmt.UpdateLayout(selectedRptId, Convert.ToInt32(objSave.isDefaultFlag), layoutText);

                            // Walks every saved layout, passing 1 for the replaced one and 0 for
                            // all others, each time with an empty layout string.
                            if (objSave.isDefaultFlag == true)
                            {
                                int isDefault = 0;
                                foreach (DataRow dr in savedRptlist.Rows)
                                {
                                    if (Convert.ToInt32(dr["Id"]) == selectedRptId)
                                    {
                                        isDefault = 1;
                                    }
                                    else
                                    {
                                        isDefault = 0;
                                    }
                                    rptlayoutMgmt.UpdateLayout(Convert.ToInt32(dr["Id"]), isDefault, string.Empty);
                                }
                            }
                        }

                    }
                    else
                    {
                        // The new layout is inserted with its default flag. If that flag is set,
                        // every layout saved before it is then set to 0.
                        rptlayoutMgmt.InsertNewLayout(rptName, layoutText, Convert.ToInt32(objSave.isDefaultFlag));

                        if (objSave.isDefaultFlag == true)
                        {
                            if (savedRptlist != null && savedRptlist.Rows.Count > 0)
                            {
                                foreach (DataRow dr in savedRptlist.Rows)
                                {
                                    rptlayoutMgmt.UpdateLayout(Convert.ToInt32(dr["Id"]), 0, string.Empty);
                                }
                            }
                        }
                    }
                    // Cleared on the dialog object once the save is done.
                    objSave.isDefaultFlag = false;
                }



            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the wait cursor while a saved layout is chosen and applied. Any exception from
        /// getCustReportDesign ends in the error box here.
        /// </summary>
        private void barBtnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getCustReportDesign();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        /// <summary>
        /// Lets the user pick a saved layout and applies it to the grid view. The id is kept in
        /// openedRptId.
        /// </summary>
        private void getCustReportDesign()
        {
            try
            {
                int id = 0;
                string rptBytes = string.Empty;
                ReportLayoutsQueries rptlayoutMgmt = new ReportLayoutsQueries();
                DataTable dtCustLayout = rptlayoutMgmt.getReportlayoutsList(string.Empty);

                // With no saved layouts, no dialog is shown and nothing changes.
                if (dtCustLayout != null && dtCustLayout.Rows.Count > 0)
                {

                    OpenDialogForm objFrmOpenDialog = new OpenDialogForm();
                    objFrmOpenDialog.dtLayoutList = dtCustLayout;
                    objFrmOpenDialog.ShowDialog();
                    if (objFrmOpenDialog.isItemSelected == true)
                    {
                        id = objFrmOpenDialog.rptid;
                        openedRptId = id;
                        rptBytes = rptlayoutMgmt.getReportBytes(id);


                        // The stored layout text is turned back into UTF-8 bytes, which reverses
                        // how Save read it with a StreamReader.
                        using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(rptBytes)))
                        {
                            grdVwCustList.RestoreLayoutFromStream(memoryStream);
                        }

                    }
                    // Cleared after the dialog closes.
                    objFrmOpenDialog.isItemSelected = false;
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Renders the grid to a password-protected PDF in the application folder, checks the
        /// company email settings, then opens the mail dialog for that report.
        /// </summary>
        private void barBtnEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet dsEmailSetting = new DataSet();
                PrintingSystem ps = new PrintingSystem();

                PrintableComponentLink GridInStockLink = new PrintableComponentLink(ps);
                // The composite link gets its own PrintingSystem. The grid link is created on ps
                // and added to it below.
                DevExpress.XtraPrintingLinks.CompositeLink composLink = new DevExpress.XtraPrintingLinks.CompositeLink(new PrintingSystem());
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                // Default margins and A4 portrait. A stored print customization below overrides
                // the margins and orientation.
                composLink.Margins.Top = 10;
                composLink.Margins.Bottom = 10;
                composLink.Margins.Left = 40;
                composLink.Margins.Right = 20;

                
                composLink.Landscape = false;
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                // The PDF is printed without grid lines. Preview sets lines on, and Print does not
                // set them, so Print uses whichever of these two ran last.
                grdVwCustList.OptionsPrint.UsePrintStyles = true;
                grdVwCustList.OptionsPrint.PrintVertLines = false;
                grdVwCustList.OptionsPrint.PrintHorzLines = false;
                grdVwCustList.AppearancePrint.HeaderPanel.BorderColor = Color.Black;
                grdVwCustList.AppearancePrint.FooterPanel.BorderColor = Color.Black; ;
                grdVwCustList.AppearancePrint.GroupFooter.BorderColor = Color.Black;
                grdVwCustList.AppearancePrint.GroupRow.BorderColor = Color.White;
                grdVwCustList.AppearancePrint.FooterPanel.BackColor = Color.Gainsboro;
                grdVwCustList.AppearancePrint.GroupFooter.BackColor = Color.Gainsboro;
                grdVwCustList.AppearancePrint.GroupFooter.Font = new Font("Arial", 8, FontStyle.Bold);
                grdVwCustList.AppearancePrint.GroupRow.BackColor = Color.White;
                grdVwCustList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                grdVwCustList.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                GridInStockLink.Component = grdCustList;

                ps.ShowMarginsWarning = false;
                // Looks up the customization by the current ReportType and ReportName pair.
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are multiplied by 100 and then rounded to int.
                    // Convert.ToInt32 rounds halves to even, so 0.425 gives 42.5 and then 42.
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    // An Orientation of 0 selects landscape. Any other value selects portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }
                    composLink.Margins.Left = Convert.ToInt32(leftMargin);
                    composLink.Margins.Right = Convert.ToInt32(rightMargin);
                    composLink.Margins.Top = Convert.ToInt32(topMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                // The grid link is added last, after margins and orientation are final.
                composLink.Links.Add(GridInStockLink);


                ZalmeNia.BussinessLogic.StockProperties objStockPrp = new ZalmeNia.BussinessLogic.StockProperties();
                DataTable dtDocPwd = null;
                string password = string.Empty;

                DevExpress.XtraPrinting.PdfExportOptions opts = new DevExpress.XtraPrinting.PdfExportOptions();
                // The module type sets both FormName and which document password table is read.
                // FormName is then used to pick the PDF file name and is passed to the mail
                // dialog.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    GlobalVeriables.FormName = "Customer Listing";
                    dtDocPwd = objStockPrp.getSLDocPass().Tables[0];
                }
                else
                {
                    GlobalVeriables.FormName = "Supplier Listing";
                    dtDocPwd = objStockPrp.getPLDocPass().Tables[0];
                }
                // If a password row exists, its trimmed value becomes the PDF open password. With
                // no row, the PDF is exported without one.
                if (dtDocPwd.Rows.Count > 0)
                {
                    password = dtDocPwd.Rows[0]["strDocPassword"].ToString().Trim();
                    opts.PasswordSecurityOptions.OpenPassword = password;
                }

                // FormName was just set to one of these two values, so one of the two cases runs.
                // For example, module SL writes SL_CustomerListingReport.pdf under the startup
                // path.
                switch (GlobalVeriables.FormName)
                {
                    case "Customer Listing":
                        composLink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_CustomerListingReport.pdf", opts);
                        break;
                    case "Supplier Listing":
                        composLink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_SupplierListingReport.pdf", opts);
                        break;
                }

                // The links and the printing system are disposed once the PDF is written, before
                // any dialog is shown.
                composLink.Dispose();
                GridInStockLink.Dispose();
                ps.Dispose();
                dsEmailSetting = objGlobal.getEmailMasterSetting();
                // If a settings row exists but the SMTP server, reply address or password is
                // blank, the user is told and the mail dialog is not shown.
                if (dsEmailSetting.Tables[0].Rows.Count > 0)
                {
                    if (dsEmailSetting.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim() == "" || dsEmailSetting.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == "" || dsEmailSetting.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim() == "")
                    {
                        XtraMessageBox.Show("No email setting for company.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    // With no settings row, the user can add settings. Afterwards the mail dialog
                    // opens whatever that dialog saved, and declining stops here.
                    if (XtraMessageBox.Show("No email setting for company. Do you want to add your email setting?", "Information",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        MasterEmailSetting objFrmSetting = new MasterEmailSetting();
                        objFrmSetting.ShowDialog();
                    }
                    else
                    {
                        return;
                    }
                }

                SendMailDialogForm objFrmMail = new SendMailDialogForm();
                objFrmMail.ReportName = GlobalVeriables.FormName;
                objFrmMail.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while sending mail.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Only shows the save dialog. The export itself runs in saveFileDialog1_FileOk when the
        /// user confirms a file name.
        /// </summary>
        private void barBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                saveFileDialog1.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting the report." + ex, GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Sets ReportType and ReportName from the module and opens the customization dialog for
        /// that pair. Later print, preview and email runs use the same pair.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions objFrmPrintOption = new PrintCustomizationOptions();
                // PL and PO map to "PL" and Supplier Listing. SL, IN and SO map to "SL" and
                // Customer Listing. Other module types keep the current values.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    ReportType = "PL";
                    ReportName = "Supplier Listing";
                }
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    ReportType = "SL";
                    ReportName = "Customer Listing";
                }
                objFrmPrintOption.ReportType = ReportType;
                objFrmPrintOption.ReportName = ReportName;
                objFrmPrintOption.ShowDialog();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same composite link as the email path, but with vertical and horizontal grid
        /// lines on, and shows it in the preview dialog.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem ps = new PrintingSystem();
                PrintableComponentLink GridInStockLink = new PrintableComponentLink(ps);
                DevExpress.XtraPrintingLinks.CompositeLink composLink = new DevExpress.XtraPrintingLinks.CompositeLink(new PrintingSystem());

                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.Margins.Top = 10;
                composLink.Margins.Bottom = 10;
                composLink.Margins.Left = 40;
                composLink.Margins.Right = 20;
                
                composLink.Landscape = false;
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                grdVwCustList.OptionsPrint.UsePrintStyles = true;
                grdVwCustList.OptionsPrint.PrintVertLines = true;
                grdVwCustList.OptionsPrint.PrintHorzLines = true;
                grdVwCustList.AppearancePrint.HeaderPanel.BorderColor = Color.Black;
                grdVwCustList.AppearancePrint.FooterPanel.BorderColor = Color.Black; ;
                grdVwCustList.AppearancePrint.GroupFooter.BorderColor = Color.Black;
                grdVwCustList.AppearancePrint.GroupRow.BorderColor = Color.White;
                grdVwCustList.AppearancePrint.FooterPanel.BackColor = Color.Gainsboro;
                grdVwCustList.AppearancePrint.GroupFooter.BackColor = Color.Gainsboro;
                grdVwCustList.AppearancePrint.GroupFooter.Font = new Font("Arial", 8, FontStyle.Bold);
                grdVwCustList.AppearancePrint.GroupRow.BackColor = Color.White;
                grdVwCustList.AppearancePrint.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                grdVwCustList.AppearancePrint.FooterPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

                GridInStockLink.Component = grdCustList;

                ps.ShowMarginsWarning = false;
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }
                    composLink.Margins.Left = Convert.ToInt32(leftMargin);
                    composLink.Margins.Right = Convert.ToInt32(rightMargin);
                    composLink.Margins.Top = Convert.ToInt32(topMargin);
                    composLink.Margins.Bottom = Convert.ToInt32(bottomMargin);
                }

                composLink.Links.Add(GridInStockLink);
                // The links are not disposed here, since the preview dialog is still using them.
                composLink.ShowPreviewDialog();

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while showing print preview.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the grid to the printer chosen in SelectPrinter. Nothing happens when the dialog
        /// returns without fIsPrint.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SelectPrinter objFrmprint = new SelectPrinter();
                objFrmprint.ShowDialog();
                if (objFrmprint.fIsPrint == true)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string selectkPrinterName;
                    selectkPrinterName = objFrmprint.PrinterName;
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink GridInStockLink = new PrintableComponentLink(ps);
                    DevExpress.XtraPrintingLinks.CompositeLink composLink = new DevExpress.XtraPrintingLinks.CompositeLink(new PrintingSystem());
                    composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);

                    composLink.Margins.Top = 10;
                    composLink.Margins.Bottom = 10;
                    composLink.Margins.Left = 40;
                    composLink.Margins.Right = 20;
                    
                    composLink.Landscape = false;
                    composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    // The grid's print options are not set here, so the lines and colours follow
                    // whatever preview or email last set on the view.
                    GridInStockLink.Component = grdCustList;

                    ps.ShowMarginsWarning = false;
                    dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal leftMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal rightMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal topMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal bottomMargin = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;

                        if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                        {
                            composLink.Landscape = true;
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }
                        composLink.Margins.Left = Convert.ToInt32(leftMargin);
                        composLink.Margins.Right = Convert.ToInt32(rightMargin);
                        composLink.Margins.Top = Convert.ToInt32(topMargin);
                        composLink.Margins.Bottom = Convert.ToInt32(bottomMargin);
                    }

                    composLink.Links.Add(GridInStockLink);

                    // An empty printer name shows a prompt instead of printing.
                    if (selectkPrinterName != "")
                    {
                        composLink.Print(selectkPrinterName);
                    }
                    else
                    {
                        XtraMessageBox.Show("Please select a printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and disposes the form.
        /// </summary>
        private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Draws the page header of every printed, previewed or emailed document. It stacks the
        /// company, report name, range and date labels at y 0, 31, 56 and 81, each 500 units wide
        /// and left aligned.
        /// </summary>
        void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {

                // The text comes from the on-screen labels, so the header matches whatever Load
                // wrote into them.
                DevExpress.XtraPrinting.TextBrick tb = e.Graph.DrawString(lblCompany.Text, Color.Black, new RectangleF(0, 0, 500, 30), BorderSide.None);
                tb.Font = new Font("Arial", 14, FontStyle.Bold);
                tb.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);


                DevExpress.XtraPrinting.TextBrick tb1 = e.Graph.DrawString(lblReportName.Text, Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                tb1.Font = new Font("Arial", 12, FontStyle.Bold);
                tb1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

                DevExpress.XtraPrinting.TextBrick tb4 = e.Graph.DrawString(CustomerRange.Text, Color.Black, new RectangleF(0, 56, 500, 20), BorderSide.None);
                tb4.Font = new Font("Arial", 10);
                tb4.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);


                DevExpress.XtraPrinting.TextBrick tb5 = e.Graph.DrawString(lblDate.Text, Color.Black, new RectangleF(0, 81, 500, 20), BorderSide.None);
                tb5.Font = new Font("Arial", 10);
                tb5.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Exports the bound listing to the chosen .xlsx file, with a one-column title table above
        /// it holding the company, report name, range and date.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string fileName = saveFileDialog1.FileName;
                string form = "";
                // The form name passed to the export is Supplier Listing for PL and PO, and
                // Customer Listing for every other module type.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    form = "Supplier Listing";
                }
                else
                {
                    form = "Customer Listing";
                }
                // Needs getCustDetails to have bound dtCustList.DefaultView. ToTable copies the
                // rows in the order the view currently presents them.
                DataTable dt = ((DataView)grdVwCustList.DataSource).ToTable();
                DataTable dtexcel = new DataTable();
                DataColumn dc1 = new DataColumn();
                dc1.DataType = System.Type.GetType("System.String");
                dc1.ColumnName = "Company Name";
                dtexcel.Columns.Add(dc1);
                // Six title rows are built. Cases 0 to 3 fill the company, report name, range and
                // date, and rows 4 and 5 stay empty.
                for (int i = 0; i < 6; i++)
                {
                    DataRow dr1 = dtexcel.NewRow();
                    switch (i)
                    {
                        case 0:
                            dr1[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            dr1[0] = lblReportName.Text;
                            break;
                        case 2:
                            dr1[0] = CustomerRange.Text;
                            break;
                        case 3:
                            dr1[0] = lblDate.Text;
                            break;
                    }

                    dtexcel.Rows.Add(dr1);
                }
                // The export reports success as a bool. A false result shows the same text as the
                // exception path, but with an information icon.
                if (objGlobal.ExportDataToExcel(dtexcel, dt, fileName, form, false, null))
                {
                    XtraMessageBox.Show("Report exported to Excel successfully.", GlobalVeriables.CompanyName,
                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName,
                                   MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName,
                                   MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and disposes the form when the pressed key combination equals the key code stored
        /// in GlobalVeriables.Exit. All other keys go to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int x = 0;
            try
            {
                // GlobalVeriables.Exit must hold an integer key code. A value that cannot be
                // parsed throws before x is set, so the catch shows the loading message.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    x = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }

            }
            catch (Exception)
            {
                // x tells the two failure points apart. 1 means the exception came while closing,
                // and 0 means it came from the key comparison.
                if (x == 1)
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
            // Reached for keys that are not the exit key, and after a caught exception. The base
            // class then handles the key as usual.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
