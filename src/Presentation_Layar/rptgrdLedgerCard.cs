/*
 * Shows a ledger card for one customer or supplier at a time: a header with balances, turnover and
 * credit limit above a grid of transactions that starts with an opening-balance row and can carry
 * a running balance. The constructor stores a list of account rows and the report options, and
 * Load binds the hidden txtCustCode to a copy of that list through a CurrencyManager. From then on
 * the First/Prev/Next/Last buttons move that manager, the bound text changes, and
 * txtCustCode_TextChanged queries the account's balances and transactions, builds the grid table
 * and calls fillHeaderInfo and setGrid. When no list is supplied, the single account in
 * FromCustomer is read from the master table instead. GlobalVeriables.ModuleType ("PL" or "SL")
 * chooses the settings, tables and debit/credit direction, and grid layouts are stored as
 * serialized strings in a ReportLayout table.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using System.Globalization;
using DevExpress.XtraEditors.Repository;
using System.Timers;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
using System.Configuration;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptgrdLedgerCard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller before the form is shown. When true, the Filter button pre-fills the
        /// filter form with the "From" code cut out of lblCustRange, and the Email button offers
        /// ExistEmailId before looking the address up.
        /// </summary>
        public bool IsFromCustSupp;
        // Declare and Initialize Globals Variables
        globalDataSet objGLobal = new globalDataSet();
        /// <summary>
        /// Email address offered in the send dialog, but only when IsFromCustSupp is true and this
        /// value is not blank. Otherwise the address is read from the account master row.
        /// </summary>
        public string ExistEmailId = string.Empty;
        /// <summary>
        /// Fixed culture for the amount mask and the footer sums, so amounts are formatted the same
        /// way whatever culture the machine uses.
        /// </summary>
        CultureInfo CurrCulture = new CultureInfo("en-GB");
        /// <summary>
        /// "Period" or "Date" tells fillHeaderInfo how to read mFilterFrom and mFilterTo. With any
        /// other value strVal stays 0, so the header shows this-year and last-year turnover.
        /// </summary>
        string optFilerName = "";
        /// <summary>
        /// Filter text passed unchanged to getCustOpenBal and getLCardCustDetl. Both the opening
        /// balance and the transaction list are narrowed by it.
        /// </summary>
        string filterCondition = "";
        /// <summary>
        /// Start of the filter range. fillHeaderInfo takes the year from index 3 for a period, e.g.
        /// "03/2024".Substring(3) = "2024", and from index 6 for a date, e.g.
        /// "15/03/2024".Substring(6) = "2024".
        /// </summary>
        string mFilterFrom = "";
        /// <summary>
        /// End of the filter range, read the same way as mFilterFrom. It is also passed to
        /// getPeriodBal and fillHeaderInfo as the balance cut-off.
        /// </summary>
        string mFilterTo = "";
        /// <summary>
        /// Grid column name for debits, built from a currency code, e.g. "Debit (GBP)". It is
        /// rebuilt on every account load. setGrid and the Excel export index columns by this name,
        /// so it must match the table currently bound.
        /// </summary>
        string strDebit = "";
        /// <summary>
        /// Credit column name, built the same way as strDebit and kept in step with it.
        /// </summary>
        string strCredit = "";
        /// <summary>
        /// Account code used when no account list was passed in. Load writes it into txtCustCode,
        /// and TextChanged then loads it directly from the master table.
        /// </summary>
        public string FromCustomer = string.Empty;
        public string ToCustomer = string.Empty;
        /// <summary>
        /// Private copy of the account list. Its row order is the navigation order, and the
        /// Prev/Next handlers find the current index by looking up txtCustCode.Text in it.
        /// </summary>
        DataTable dtGridEntries;
        /// <summary>
        /// Position manager for the bound copy of the account list. Setting its Position rewrites
        /// txtCustCode.Text through the binding, which triggers a reload. It stays null when no
        /// list was supplied.
        /// </summary>
        CurrencyManager objCurMng;
        /// <summary>
        /// When true, Outstanding is a running total accumulated row by row from the opening
        /// balance. When false, each row shows its own unallocated amount from UAdAmount.
        /// </summary>
        bool fIsRunningBAl;
        /// <summary>
        /// Shows or hides the name-and-address labels in fillHeaderInfo.
        /// </summary>
        bool fIsShowAddress;
        /// <summary>
        /// When true, turnover is summed from curTurnOver with no conversion factor. It is also
        /// passed to the opening-balance and detail queries.
        /// </summary>
        bool fIsUseTranExchRate;
        /// <summary>
        /// When true, the Debit/Credit captions use the account's foreign currency code instead of
        /// the base currency code.
        /// </summary>
        bool fIsShowFCVal;
        /// <summary>
        /// Passed through to getLCardCustDetl only.
        /// </summary>
        bool fIsShowFCRevEntries;
        bool fIsShowFCCustInFCVal;
        /// <summary>
        /// Passed to getLCardCustDetl. setGrid also tests it, but both of its branches add the same
        /// N2 footer sums.
        /// </summary>
        bool fIsMultiCurr;
        /// <summary>
        /// When non-empty, each detail row's "Extra Ref." value is copied into the grid. It is also
        /// passed to the detail query.
        /// </summary>
        string OptionalRef = string.Empty;
        Utils objUtils = new Utils();
        StockProperties objStockProp = new StockProperties();
        NLAccListProperties objNLProp = new NLAccListProperties();
        /// <summary>
        /// Id of the layout last opened through getReportDesign.
        /// </summary>
        int openedRptId;

        /// <summary>
        /// Sub-ledger settings. Row 0 of table 0 supplies curLastSLJrnlNo, isUseOptionalRef and
        /// fIsOpenItem. It is filled only when the module is "PL" or "SL".
        /// </summary>
        DataSet dsSLPLSettings;
        /// <summary>
        /// True when the list covers different accounts that should not be stepped through. Load
        /// then disables all four navigation buttons.
        /// </summary>
        bool isCustRangeDiff;

        /// <summary>
        /// Key pair, together with ReportName, for the stored print customization: margins,
        /// orientation and the VAT-number footer switch.
        /// </summary>
        public string PrintReportType = string.Empty;
        public string ReportName = string.Empty;
        /// <summary>
        /// Print customization row. It is re-read before each print, preview and email, so changes
        /// made in the Print Setting dialog take effect without reopening the form.
        /// </summary>
        DataSet dsPrintSetting;

        /// <summary>
        /// Parameterless form. dtGridEntries stays null, so only the FromCustomer path of
        /// TextChanged can load data.
        /// </summary>
        public rptgrdLedgerCard()
        {
            InitializeComponent();     
        }

        /// <summary>
        /// Takes the account list and every report option. The values are only stored here; nothing
        /// is loaded until Load runs.
        /// </summary>
        public rptgrdLedgerCard(DataTable dtcustDetlList, string CustRange, bool isDiffCust, bool isRunningBAl, bool isShowAddress, bool IsUseTranExchRate, bool isShowFCVal,
            bool isShowFCRevEntries, bool isShowFCCustInFCVal, bool isMultiCurr, string mFilterName, string filterCon, string filterFrom, string filterTo, string strOptionalRef)
        {
            InitializeComponent();
            // Works on a copy, so later changes to the caller's table do not move or alter this
            // report's navigation list.
            dtGridEntries = dtcustDetlList.Copy();
            // The range text is printed in the page header and exported to Excel. The Filter
            // button also searches it for the words "From" and "To".
            lblCustRange.Text = CustRange;
            fIsRunningBAl = isRunningBAl;
            fIsShowAddress = isShowAddress;
            fIsUseTranExchRate = IsUseTranExchRate;
            fIsShowFCVal = isShowFCVal;
            fIsShowFCRevEntries = isShowFCRevEntries;
            fIsShowFCCustInFCVal = isShowFCCustInFCVal;
            fIsMultiCurr = isMultiCurr;
            optFilerName = mFilterName;
            filterCondition = filterCon;
            mFilterFrom = filterFrom;
            mFilterTo = filterTo;
            isCustRangeDiff = isDiffCust;
            OptionalRef = strOptionalRef;
        }

        #region ------ LOAD EVENTS ------
        /// <summary>
        /// Prepares the form. It resets report-name globals, loads the module settings, binds the
        /// account list (or FromCustomer) so the first ledger loads, stores the designer grid
        /// layout as the "Default" layout if none exists, applies the stored default layout, and
        /// reads the print customization. Any failure shows one generic message and leaves the form
        /// open.
        /// </summary>
        private void rptgrdLedgerCard_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                globalDataSet ObjSetting = new globalDataSet();
                // Refreshes the company name used as the caption of every message box and in the
                // page header.
                GlobalVeriables.CompanyName = ObjSetting.getCompName(GlobalVeriables.CompanyId);
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                // Fixed dialog border, so the maximized window cannot be resized by dragging.
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                POPProperties popProp = new POPProperties();
                StockProperties objStockProp = new StockProperties();
                // The settings dataset depends on the module. For a type other than "PL" or "SL",
                // dsSLPLSettings stays null and the next lookup on it throws into the catch.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    dsSLPLSettings = popProp.getPLSettings();
                }
                if (GlobalVeriables.ModuleType == "SL")
                {
                    dsSLPLSettings = objStockProp.getSLSettings();
                }
                // Navigation is switched off for a differing customer range. Otherwise the buttons
                // stay enabled until the first move sets them.
                if (isCustRangeDiff)
                {
                    barBtnLast.Enabled = false;
                    barBtnNext.Enabled = false;
                    barBtnPrev.Enabled = false;
                    barBtnFirst.Enabled = false;
                }
                lblReportName.Text = "Ledger Card Summary";
                // Goes through decimal before int, so a stored numeric value such as 1523.00 is
                // shown as 1523.
                lblLastEntry.Text = "Last entry no. posted : " + Convert.ToInt32(Convert.ToDecimal(dsSLPLSettings.Tables[0].Rows[0]["curLastSLJrnlNo"]));
                // Shown while the binding is being set up. TextChanged hides it again after each
                // successful load.
                txtCustCode.Visible = true;
                
                // With a non-empty list, the text box is bound to a second copy of it. Otherwise
                // the single FromCustomer code is used, and with neither the grid stays empty.
                if (dtGridEntries != null && dtGridEntries.Rows.Count > 0)
                {
                    DataTable dtbind = dtGridEntries.Copy();
                    txtCustCode.DataBindings.Clear();
                    // Binds Text to strCustCode, so the box always holds the code of the
                    // CurrencyManager's current row.
                    txtCustCode.DataBindings.Add("Text", dtbind, "strCustCode");
                    // The manager the navigation buttons move. It belongs to dtbind, not to
                    // dtGridEntries, but both copies share the same row order, so indexes found in
                    // one are valid in the other.
                    objCurMng = (CurrencyManager)txtCustCode.BindingContext[dtbind];
                }
                else if (FromCustomer.Trim() != "")
                {
                    // Setting Text fires TextChanged. With no list it takes the branch that reads
                    // FromCustomer from the master table.
                    txtCustCode.Text = FromCustomer;
                }

                // Serializes the grid layout before any stored layout is applied, so the "Default"
                // row holds the unmodified column arrangement.
                Stream gridStream = new MemoryStream();
                grdvwLedgerCard.SaveLayoutToStream(gridStream); gridStream.Seek(0, System.IO.SeekOrigin.Begin);
                string inStr = new StreamReader(gridStream).ReadToEnd();
                // Inserts the layout only when no "Default" row exists yet for
                // GlobalVeriables.ReportType and subReportName.
                Insert_Default(inStr);
                // Applies whichever stored layout is flagged IsDefault and sets the layout name
                // shown next to the report title.
                isDefaultRestoreGrid();
                
                //Customize Print Setting
                PrintReportType = GlobalVeriables.ModuleType;
                // The form caption is the key for the print customization. Changing the caption
                // changes which stored settings are found.
                ReportName = this.Text;
                GlobalVeriables.FormName = this.Text;
                dsPrintSetting = objGLobal.getPrintCustomization(PrintReportType, ReportName);
            }
            catch (Exception)
            {
                // The message hides the cause. The cursor is still reset in finally.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region | Designer Functions |

        /// <summary>
        /// Sets the two globals that key this report's rows in ReportLayout. Insert_Default,
        /// isDefaultRestoreGrid and the layout-name lookups read them.
        /// </summary>
        private void setReportGlobalName()
        {
            try
            {
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                GlobalVeriables.subReportName = "LedgerCardSummary";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Seeds ReportLayout with a row named 'Default' holding the given serialized layout and
        /// IsDefault 'False'. It runs only when IsDefaultReport reports that no such row exists for
        /// this report type and sub-report name, so repeated loads do not add duplicates.
        /// </summary>
        private void Insert_Default(string ReportBytes)
        {
            try
            {
                if(!objStockProp.IsDefaultReport("if exists (select * from ReportLayout where reportName='Default' and reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "') select 'True'  else select 'False' return"))
                {
                    string str = "";
                    // Single quotes inside the layout text are doubled so the string literal in
                    // the insert statement stays intact.
                    str = "insert into ReportLayout (reportName,reportType,subReportName,reportBytes,IsDefault) values('Default','" + GlobalVeriables.ReportType + "','" + GlobalVeriables.subReportName + "','" + ReportBytes.Replace("'", "''") + "','False')";
                    objStockProp.insertReport(str);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Restores the grid from the layout flagged IsDefault='True' for this report, then sets
        /// lblReportLayoutName. If no default layout exists, or its bytes are empty, the current
        /// grid layout is kept. A layout named 'Default' or a missing default row is labelled "-
        /// Standard Report".
        /// </summary>
        private void isDefaultRestoreGrid()
        {
            try
            {
                string strbytes = "";
                strbytes = objStockProp.getReportLayout("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and IsDefault='True'");
                if (strbytes != null && strbytes != "")
                {
                    // The layout string is turned back into UTF-8 bytes, the same encoding
                    // StreamReader used by default when the layout was read out during save.
                    using (MemoryStream outstream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strbytes)))
                    {
                        grdvwLedgerCard.RestoreLayoutFromStream(outstream);
                    }
                }

                // A second lookup of the same default row, used only for its name. Zero rows means
                // no default has been chosen.
                DataTable dtIsdefault = objUtils.getTable("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and IsDefault='True'");
                if (dtIsdefault.Rows.Count > 0)
                {
                    if (dtIsdefault.Rows[0]["reportName"].ToString() != "Default")
                    {
                        lblReportLayoutName.Text = "-" + dtIsdefault.Rows[0]["reportName"].ToString();
                    }
                    else
                    {
                        lblReportLayoutName.Text = "- Standard Report";
                    }
                }
                else
                {
                    lblReportLayoutName.Text = "- Standard Report";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region ------ TOOLBAR BUTTONS ------
        /// <summary>
        /// Save button handler. It asks for a layout name and serializes the current grid layout.
        /// An existing name is replaced only after the user confirms, and a new name is inserted.
        /// The label is then refreshed from the stored row. An empty name returned by the dialog
        /// saves nothing.
        /// </summary>
        private void barLBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ReportLayoutsQueries objRptLayout = new ReportLayoutsQueries();
                SaveDialogForm objSave = new SaveDialogForm();
                // The full list of layouts is passed to the dialog so existing names can be shown.
                DataTable dtRptLayoutList = objRptLayout.getReportlayoutsList(string.Empty);
                objSave.dtRptLayoutList = dtRptLayoutList;
                objSave.ShowDialog();
                string rptName = objSave.rptName;
                if (rptName != "")
                {
                    Stream gridStream = new MemoryStream();
                    grdvwLedgerCard.SaveLayoutToStream(gridStream);
                    gridStream.Seek(0, System.IO.SeekOrigin.Begin);
                    // The layout is captured after the dialog closes, so it reflects the grid at
                    // the moment of saving.
                    string outstr = new StreamReader(gridStream).ReadToEnd();
                    DataTable dtRptlist = objRptLayout.getReportlayoutsList(rptName);
                    // A non-empty result means the name already exists. The prompt defaults to No,
                    // so pressing Enter does not overwrite.
                    if (dtRptlist != null && dtRptlist.Rows.Count > 0)
                    {
                        DialogResult dlgResult;
                        dlgResult = XtraMessageBox.Show("The report already exist\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dlgResult == DialogResult.Yes)
                        {
                            int reportId = Convert.ToInt32(dtRptlist.Rows[0]["Id"]);
                            // The default flag is passed as 0 or 1, and the layout bytes are
                            // replaced for the first matching Id.
                            objRptLayout.UpdateLayout(reportId, Convert.ToInt32(objSave.isDefaultFlag), outstr);
                        }
                    }
                    else
                    {
                        // A new layout that is to become the default calls updateRestReport first,
                        // before its own row is inserted with flag 1.
                        if (objSave.isDefaultFlag)
                        {
                            objRptLayout.updateRestReport();
                        }
                        objRptLayout.InsertNewLayout(rptName, outstr, Convert.ToInt32(objSave.isDefaultFlag));
                    }
                    // Re-reads the saved row by name (quotes doubled) to set the label. A layout
                    // saved as 'Default' is labelled "- Standard Report".
                    DataTable dtIsdefault = objUtils.getTable("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and reportName='" + rptName.Replace("'", "''") + "'");
                    if (dtIsdefault.Rows.Count > 0)
                    {
                        if (dtIsdefault.Rows[0]["reportName"].ToString() != "Default")
                        {
                            lblReportLayoutName.Text = "-" + dtIsdefault.Rows[0]["reportName"].ToString();
                        }
                        else
                        {
                            lblReportLayoutName.Text = "- Standard Report";
                        }
                    }
                    else
                    {
                        lblReportLayoutName.Text = "- Standard Report";
                    }
                    // Resets the dialog's flag after use.
                    objSave.isDefaultFlag = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Open button handler. It lists the stored layouts, and if one is picked, restores its
        /// bytes into the grid and shows its name. When no layouts exist, nothing happens.
        /// </summary>
        private void barLBtnCallReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                int reportid = 0;
                string strbytes = string.Empty;
                ReportLayoutsQueries objRptLayout = new ReportLayoutsQueries();
                DataTable rptList = objRptLayout.getReportlayoutsList(string.Empty);
                if (rptList != null && rptList.Rows.Count > 0)
                {
                    OpenDialogForm frmOpenDialog = new OpenDialogForm();
                    frmOpenDialog.dtLayoutList = rptList;
                    frmOpenDialog.ShowDialog();
                    // Nothing is restored unless the dialog reports a selection.
                    if (frmOpenDialog.isItemSelected)
                    {
                        reportid = frmOpenDialog.rptid;
                        strbytes = objRptLayout.getReportBytes(reportid);
                        // Empty bytes leave the current layout in place, but the label below is
                        // still updated to the chosen layout's name.
                        if (strbytes != "" && strbytes != null)
                        {
                            using (MemoryStream outstream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strbytes)))
                            {
                                grdvwLedgerCard.RestoreLayoutFromStream(outstream);
                            }
                        }
                        // The name is looked up by Id, restricted to this report type and
                        // sub-report. If no row matches, the label falls back to "- Standard
                        // Report".
                        DataTable dtIsdefault = objUtils.getTable("select * from ReportLayout where reportType='" + GlobalVeriables.ReportType + "' and subReportName='" + GlobalVeriables.subReportName + "' and  Id=" + reportid.ToString() + "");
                        if (dtIsdefault.Rows.Count > 0)
                        {
                            if (dtIsdefault.Rows[0]["reportName"].ToString() != "Default")
                            {
                                lblReportLayoutName.Text = "-" + dtIsdefault.Rows[0]["reportName"].ToString();
                            }
                            else
                            {
                                lblReportLayoutName.Text = "- Standard Report";
                            }
                        }
                        else
                        {
                            lblReportLayoutName.Text = "- Standard Report";
                        }
                    }
                    // Clears the selection flag on the dialog instance after use.
                    frmOpenDialog.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening report.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion 

        #region ------ User Defined Functions ------
        /// <summary>
        /// Formats the grid after TextChanged has bound a new table and regenerated its columns. It
        /// sets captions, widths, visibility, the N2 mask and footer sums, then reapplies the
        /// stored default layout on top. Every column is looked up by name, including strDebit and
        /// strCredit, so the call must come after binding; a missing column throws into
        /// TextChanged's error message.
        /// </summary>
        private void setGrid(bool isShowRunBal, string curcode, decimal netCr, decimal netDr)
        {
            try
            {
                // One numeric editor shared by all amount columns: two decimals, fixed culture,
                // used for display as well as editing.
                RepositoryItemTextEdit rtxtCurr = new RepositoryItemTextEdit();
                rtxtCurr.Mask.Culture = CurrCulture;
                rtxtCurr.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // Builds the mask "n2".
                rtxtCurr.Mask.EditMask = "n" + 2;
                rtxtCurr.Mask.UseMaskAsDisplayFormat = true;

                // The grid is read-only. Double-clicking a row opens the source document instead
                // of editing.
                grdvwLedgerCard.OptionsBehavior.Editable = false;
                grdvwLedgerCard.OptionsView.ShowFooter = true;

                // With a running balance, both balance columns are captioned with the currency
                // code, e.g. "Balance (GBP)".
                if (isShowRunBal)
                {
                    grdvwLedgerCard.Columns["Outstanding"].Caption = "Balance (" + curcode + ")";
                    grdvwLedgerCard.Columns["FC Outstanding"].Caption = "Balance (" + curcode + ")";
                }

                // The Extra Ref. column is shown only when the setting is non-blank and converts
                // to true. A blank value hides it.
                if (dsSLPLSettings.Tables[0].Rows[0]["isUseOptionalRef"].ToString() != null && dsSLPLSettings.Tables[0].Rows[0]["isUseOptionalRef"].ToString() != "" && Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["isUseOptionalRef"]))
                {
                    grdvwLedgerCard.Columns["Extra Ref."].Visible = true;
                }
                else
                {
                    grdvwLedgerCard.Columns["Extra Ref."].Visible = false;
                }

                // Fixed widths are set here and may be overridden by the stored layout applied at
                // the end.
                grdvwLedgerCard.Columns["Period"].Width = 60;
                grdvwLedgerCard.Columns["Date"].Width = 80;
                grdvwLedgerCard.Columns["Due Date"].Width = 80;
                grdvwLedgerCard.Columns["Type"].Width = 80;
                grdvwLedgerCard.Columns["Description"].Width = 150;
                grdvwLedgerCard.Columns["Reference"].Width = 100;
                grdvwLedgerCard.Columns[strDebit].Width = 90;
                grdvwLedgerCard.Columns[strCredit].Width = 90;
                grdvwLedgerCard.Columns["Outstanding"].Width = 90;
                grdvwLedgerCard.Columns["FC Debit"].Width = 90;
                grdvwLedgerCard.Columns["FC Credit"].Width = 90;
                grdvwLedgerCard.Columns["FC Outstanding"].Width = 90;
                grdvwLedgerCard.Columns["Journal No."].Width = 80;
                grdvwLedgerCard.Columns["Tran No."].Width = 80;
                grdvwLedgerCard.Columns["fIsDeleted"].Width = 80;
                grdvwLedgerCard.Columns["fIsReversed"].Width = 80;
                grdvwLedgerCard.Columns["fIsDisputed"].Width = 80;

                // No column takes focus, but rows can still be focused, which the double-click
                // handler relies on.
                grdvwLedgerCard.Columns["Period"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["Date"].OptionsColumn.AllowFocus = false;   
                grdvwLedgerCard.Columns["Due Date"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["Type"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["Description"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["Reference"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns[strDebit].OptionsColumn.AllowFocus = false;                
                grdvwLedgerCard.Columns[strCredit].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["Outstanding"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["FC Debit"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["FC Credit"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["FC Outstanding"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["Journal No."].OptionsColumn.AllowFocus = false; 
                grdvwLedgerCard.Columns["Tran No."].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["fIsDeleted"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["fIsReversed"].OptionsColumn.AllowFocus = false;
                grdvwLedgerCard.Columns["fIsDisputed"].OptionsColumn.AllowFocus = false;

                // Foreign-currency, journal and flag columns are hidden but stay in the table. The
                // row colouring and the double-click lookup read them.
                grdvwLedgerCard.Columns["FC Debit"].Visible = false;
                grdvwLedgerCard.Columns["FC Credit"].Visible = false;
                grdvwLedgerCard.Columns["FC Outstanding"].Visible = false;
                grdvwLedgerCard.Columns["Journal No."].Visible = false;
                grdvwLedgerCard.Columns["Tran No."].Visible = false;
                grdvwLedgerCard.Columns["fIsDeleted"].Visible = false;
                grdvwLedgerCard.Columns["fIsReversed"].Visible = false;
                grdvwLedgerCard.Columns["fIsDisputed"].Visible = false;

                grdvwLedgerCard.Columns[strDebit].ColumnEdit = rtxtCurr;
                grdvwLedgerCard.Columns[strCredit].ColumnEdit = rtxtCurr;
                grdvwLedgerCard.Columns["Outstanding"].ColumnEdit = rtxtCurr;
                grdvwLedgerCard.Columns["FC Debit"].ColumnEdit = rtxtCurr;
                grdvwLedgerCard.Columns["FC Credit"].ColumnEdit = rtxtCurr;
                grdvwLedgerCard.Columns["FC Outstanding"].ColumnEdit = rtxtCurr;

                // Sum over a text column with a format that has no placeholder, so the footer cell
                // shows the fixed text "Total : " as a label.
                GridColumnSummaryItem sumRef = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Reference", "Total : ");
                // Existing summaries are cleared first, so loading another account does not add a
                // second set of footer sums.
                grdvwLedgerCard.Columns["Reference"].Summary.Clear();
                grdvwLedgerCard.Columns[strDebit].Summary.Clear();
                grdvwLedgerCard.Columns[strCredit].Summary.Clear();

                grdvwLedgerCard.Columns["Reference"].Summary.Add(sumRef);
                
                if (fIsMultiCurr)
                {
                    // The format string is built as "{0:N2}", giving footer totals with two
                    // decimals in the fixed culture.
                    grdvwLedgerCard.Columns[strDebit].Summary.Add(DevExpress.Data.SummaryItemType.Sum, strDebit, "{0:N" + 2 + "}", CurrCulture);
                    grdvwLedgerCard.Columns[strCredit].Summary.Add(DevExpress.Data.SummaryItemType.Sum, strCredit, "{0:N" + 2 + "}", CurrCulture);
                }
                else
                {                   
                    grdvwLedgerCard.Columns[strDebit].Summary.Add(DevExpress.Data.SummaryItemType.Sum, strDebit, "{0:N" + 2 + "}", CurrCulture);
                    grdvwLedgerCard.Columns[strCredit].Summary.Add(DevExpress.Data.SummaryItemType.Sum, strCredit, "{0:N" + 2 + "}", CurrCulture);
                }

                // Reapplied last, so a saved default layout overrides the widths and visibility
                // set above.
                isDefaultRestoreGrid();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the ledger for the code in txtCustCode. It runs on every text change, whether from
        /// the binding, from Load or from a navigation button. With an account list it reads the
        /// account's row from the list. Without one it reads FromCustomer from the master table.
        /// Both paths fill the header, build a new table with an opening row and one row per
        /// transaction, bind it, and call setGrid.
        /// </summary>
        private void txtCustCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                                
                // List path. The account's currency, name and CodeRefId come from the list row
                // matching the current text.
                if (dtGridEntries != null && dtGridEntries.Rows.Count > 0)
                {
                    // Defaults for the base currency: a rate of 1 with multiplication leaves
                    // amounts unchanged.
                    decimal curRateConv = 1;
                    string curConMethod = "*";
                    string curConvName = "";
                    SalesInvoiceEntry objSalesDescrption = new SalesInvoiceEntry();
                    // Exact match on the code currently shown. The first matching row is used.
                    DataRow[] row = dtGridEntries.Select("strCustCode='" + txtCustCode.Text + "'");
                    if (row != null)
                    {
                        // An account in the base currency needs no conversion.
                        if (row[0]["strCurCode"].ToString().Trim() == GlobalVeriables.gstrHostCurCode)
                        {
                            curRateConv = 1;
                            curConMethod = "*";
                        }
                        else
                        {
                            // For a foreign currency the rate and a method letter are fetched. "D"
                            // means divide, so with rate 1.25, an amount of 100 becomes 80; any
                            // other letter multiplies, giving 125.
                            objSalesDescrption.getAgeingCurRate(row[0]["strCurCode"].ToString().Trim(), out curConvName, out curRateConv);
                            curConMethod = (curConvName == "D" ? "/" : "*");
                        }
                        #region Variable Declaration
                        decimal docgrossTotal = 0;
                        decimal docgrossTotalDr = 0;
                        decimal docbal = 0;
                        decimal netDr = 0;
                        decimal netCr = 0;
                        decimal tdocos = 0;
                        decimal tdocamt = 0;
                        #endregion

                        // The header labels are filled before the grid, using the same currency,
                        // method and rate as the detail query.
                        fillHeaderInfo(row[0]["strCustCode"].ToString().Trim(), row[0]["strCurCode"].ToString().Trim(), curConMethod, curRateConv, optFilerName, mFilterTo);

                        #region GEt Customer Opening Balance
                        // Returns the opening credit total, opening debit total and opening
                        // balance through out parameters. The false argument here differs from the
                        // FromCustomer path, which passes true.
                        objSalesDescrption.getCustOpenBal(filterCondition, row[0]["strCustCode"].ToString().Trim(),
                          row[0]["strCurCode"].ToString().Trim(), Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsOpenItem"]), fIsUseTranExchRate, 
                          optFilerName, mFilterFrom, mFilterTo, fIsRunningBAl, false, out docgrossTotal, out docgrossTotalDr, out docbal);
                        #endregion

                        #region Get Cust DetNL Information
                        // Fetches the transaction rows for the account. Table 0 must contain the
                        // columns read below: Period, TranYear, TranDate, DueDate, Type, Ref,
                        // Description, Debit, Credit, Dr_2, Cr_2, the FC equivalents, UAdAmount,
                        // UFcAdAmount, journal, Tranno and the flag columns.
                        DataSet dsCustTranDetl = objSalesDescrption.getLCardCustDetl(filterCondition, row[0]["strCustCode"].ToString().Trim(), row[0]["strCustName"].ToString().Trim(),
                            row[0]["CodeRefId"].ToString().Trim(), row[0]["strCurCode"].ToString().Trim(), curRateConv, fIsUseTranExchRate, curConMethod,
                            fIsShowFCVal, fIsShowFCRevEntries, fIsMultiCurr, optFilerName, OptionalRef);
                        #endregion
                        AddJournalEntry objNL = new AddJournalEntry();
                        objNL.GetJournalInfoToBind();
                        // Base currency code, used in the column names, e.g. "Debit (GBP)".
                        string curCode = objNL.getCurrancycode();
                        strDebit = "Debit (" + curCode + ")";
                        strCredit = "Credit (" + curCode + ")";
                        // With FC values on, the column names use the account's own currency code
                        // instead.
                        if (fIsShowFCVal)
                        {
                            curCode =  objNL.getFCCurrancycode(GlobalVeriables.ModuleType == "PL" ? "tblPLCustomerMaster" : "tblCustomerMaster", txtCustCode.Text);
                            strDebit = "Debit (" + curCode + ")";
                            strCredit = "Credit (" + curCode + ")";
                        }
                        #region Create and Bind Custom Table
                        // A new table is built for each load. The amount columns are named from
                        // strDebit and strCredit, so changing currency changes the column names,
                        // which setGrid and the export follow.
                        DataTable reportTable = new DataTable();
                        reportTable.Columns.Add("Period", typeof(string));
                        reportTable.Columns.Add("Date", typeof(string));
                        reportTable.Columns.Add("Due Date", typeof(string));
                        reportTable.Columns.Add("Type", typeof(string));
                        reportTable.Columns.Add("Description", typeof(string));
                        reportTable.Columns.Add("Reference", typeof(string));
                        reportTable.Columns.Add("Extra Ref.", typeof(string));
                        reportTable.Columns.Add(strDebit, typeof(decimal));
                        reportTable.Columns.Add(strCredit, typeof(decimal));
                        reportTable.Columns.Add("Outstanding", typeof(decimal));
                        reportTable.Columns.Add("FC Debit", typeof(decimal));
                        reportTable.Columns.Add("FC Credit", typeof(decimal));
                        reportTable.Columns.Add("FC Outstanding", typeof(decimal));
                        reportTable.Columns.Add("Journal No.", typeof(int));
                        reportTable.Columns.Add("Tran No.", typeof(int));
                        reportTable.Columns.Add("fIsDeleted", typeof(int));
                        reportTable.Columns.Add("fIsReversed", typeof(int));
                        reportTable.Columns.Add("fIsDisputed", typeof(int));

                        //Running Balance caluculation
                        tdocos = 0;
                        tdocamt = 0;

                        // The opening row is added only when at least one opening figure is
                        // non-zero. The FromCustomer path also adds it whenever transactions
                        // exist.
                        if (docbal != 0 || docgrossTotal != 0 || docgrossTotalDr != 0)
                        {
                            DataRow drOpenBal = reportTable.NewRow();
                            drOpenBal["Reference"] = "Opening Balance";
                            // Rounded to two places with halves going away from zero, e.g. 10.125
                            // becomes 10.13 and -10.125 becomes -10.13.
                            drOpenBal[strDebit] = System.Math.Round(Convert.ToDecimal(docgrossTotalDr), 2, MidpointRounding.AwayFromZero);
                            drOpenBal[strCredit] = System.Math.Round(Convert.ToDecimal(docgrossTotal), 2, MidpointRounding.AwayFromZero);
                            if (docbal <= 0)
                            {
                                drOpenBal["Outstanding"] = System.Math.Round(Convert.ToDecimal(docbal), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                drOpenBal["Outstanding"] = System.Math.Round(Convert.ToDecimal(docbal), 2, MidpointRounding.AwayFromZero);
                            }
                            drOpenBal["FC Debit"] = 0;
                            drOpenBal["FC Credit"] = 0;
                            drOpenBal["FC Outstanding"] = 0;
                            drOpenBal["Journal No."] = 0;
                            drOpenBal["Tran No."] = 0;
                            drOpenBal["fIsDeleted"] = 0;
                            drOpenBal["fIsReversed"] = 0;
                            drOpenBal["fIsDisputed"] = 0;
                            // The running balance starts from the rounded opening balance. The FC
                            // running total stays at 0 because the opening row carries no FC
                            // amounts.
                            tdocamt = System.Math.Round(Convert.ToDecimal(docbal), 2, MidpointRounding.AwayFromZero);
                            reportTable.Rows.Add(drOpenBal);
                            reportTable.AcceptChanges();
                        }
                        #endregion
                        // With no transactions, the table holds at most the opening row, and it is
                        // still bound below.
                        if (dsCustTranDetl.Tables[0].Rows.Count > 0)
                        {
                            #region Bind Custom Table with Database Table

                            foreach (DataRow drCust in dsCustTranDetl.Tables[0].Rows)
                            {
                                DataRow newRow = reportTable.NewRow();
                                // Period and year are joined with the period padded to two digits,
                                // e.g. Period 3 and TranYear 2024 give "03/2024".
                                newRow["Period"] = drCust["Period"].ToString().Trim().PadLeft(2, '0') + "/" + drCust["TranYear"].ToString().Trim();
                                // Dates are stored as text in the current culture's short format,
                                // so the Date column sorts as text.
                                newRow["Date"] = Convert.ToDateTime(drCust["TranDate"]).ToShortDateString();
                                newRow["Due Date"] = Convert.ToDateTime(drCust["DueDate"]).ToShortDateString();
                                newRow["Type"] = drCust["Type"].ToString().Trim();
                                newRow["Reference"] = drCust["Ref"].ToString().Trim();
                                // A blank flag counts as 0. A flag of 1 adds "***" to the
                                // reference so disputed items are visible in the grid and in
                                // print.
                                newRow["fIsDisputed"] = drCust["fIsDisputed"].ToString().Trim() == "" ? 0 : Convert.ToInt32(drCust["fIsDisputed"]);
                                if (Convert.ToInt32(newRow["fIsDisputed"]) == 1)
                                {
                                    newRow["Reference"] = newRow["Reference"]?.ToString() +"***";
                                }
                                // Extra Ref. is copied only when an optional reference was
                                // requested. Otherwise the column stays null.
                                if(OptionalRef != "")
                                {
                                    newRow["Extra Ref."] = drCust["Extra Ref."].ToString();
                                }
                                newRow["Description"] = drCust["Description"].ToString().Trim();
                                // Purchase ledger: the source Debit figure goes into the Credit
                                // column and the source Credit figure into the Debit column, for
                                // both base and FC amounts.
                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    // When the main figure is 0, the secondary column is used
                                    // instead (0 + Dr_2), e.g. Debit 0 and Dr_2 150.456 give
                                    // 150.46. A non-zero main figure is used on its own.
                                    newRow[strCredit] = Convert.ToDecimal(drCust["Debit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["Debit"]) + Convert.ToDecimal(drCust["Dr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["Debit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow[strDebit] = Convert.ToDecimal(drCust["Credit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["Credit"]) + Convert.ToDecimal(drCust["Cr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["Credit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow["FC Credit"] = Convert.ToDecimal(drCust["FcDebit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["FcDebit"]) + Convert.ToDecimal(drCust["FcDr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["FcDebit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow["FC Debit"] = Convert.ToDecimal(drCust["FcCredit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["FcCredit"]) + Convert.ToDecimal(drCust["FcCr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["FcCredit"]), 2, MidpointRounding.AwayFromZero);
                                    // Purchase running balance: credits raise it and debits lower
                                    // it. For example, 100 + credit 50 - debit 20 gives 130, and
                                    // the running total carries on from 130.
                                    if (fIsRunningBAl)
                                    {
                                        newRow["Outstanding"] = tdocamt + Convert.ToDecimal(newRow[strCredit]) - Convert.ToDecimal(newRow[strDebit]);
                                        newRow["FC Outstanding"] = tdocos + Convert.ToDecimal(newRow["FC Credit"]) - Convert.ToDecimal(newRow["FC Debit"]);
                                        tdocamt = tdocamt + Convert.ToDecimal(newRow[strCredit]) - Convert.ToDecimal(newRow[strDebit]);
                                        tdocos = tdocos + Convert.ToDecimal(newRow["FC Credit"]) - Convert.ToDecimal(newRow["FC Debit"]);
                                    }
                                    else
                                    {
                                        // Without a running balance, each row shows its own
                                        // unallocated amount, rounded to two places.
                                        newRow["Outstanding"] = System.Math.Round(Convert.ToDecimal(drCust["UAdAmount"]), 2, MidpointRounding.AwayFromZero);
                                        newRow["FC Outstanding"] = System.Math.Round(Convert.ToDecimal(drCust["UFcAdAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.ModuleType == "SL")
                                {
                                    // Sales ledger: source Debit and Credit keep their sides, with
                                    // the same zero fallback to Dr_2, Cr_2, FcDr_2 and FcCr_2.
                                    newRow[strDebit] = Convert.ToDecimal(drCust["Debit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["Debit"]) + Convert.ToDecimal(drCust["Dr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["Debit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow[strCredit] = Convert.ToDecimal(drCust["Credit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["Credit"]) + Convert.ToDecimal(drCust["Cr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["Credit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow["FC Debit"] = Convert.ToDecimal(drCust["FcDebit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["FcDebit"]) + Convert.ToDecimal(drCust["FcDr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["FcDebit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow["FC Credit"] = Convert.ToDecimal(drCust["FcCredit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["FcCredit"]) + Convert.ToDecimal(drCust["FcCr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["FcCredit"]), 2, MidpointRounding.AwayFromZero);

                                    if (fIsRunningBAl)
                                    {
                                        // Sales running balance: debits raise it and credits lower
                                        // it. For example, 100 + debit 50 - credit 20 gives 130.
                                        newRow["Outstanding"] = tdocamt - Convert.ToDecimal(newRow[strCredit]) + Convert.ToDecimal(newRow[strDebit]);
                                        newRow["FC Outstanding"] = tdocos - Convert.ToDecimal(newRow["FC Credit"]) + Convert.ToDecimal(newRow["FC Debit"]);
                                        tdocamt = tdocamt - Convert.ToDecimal(newRow[strCredit]) + Convert.ToDecimal(newRow[strDebit]);
                                        tdocos = tdocos - Convert.ToDecimal(newRow["FC Credit"]) + Convert.ToDecimal(newRow["FC Debit"]);
                                    }
                                    else
                                    {
                                        newRow["Outstanding"] = System.Math.Round(Convert.ToDecimal(drCust["UAdAmount"]), 2, MidpointRounding.AwayFromZero);
                                        newRow["FC Outstanding"] = System.Math.Round(Convert.ToDecimal(drCust["UFcAdAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                
                                //sum variable
                                netDr = netDr + Convert.ToDecimal(newRow[strDebit]);
                                // Column totals accumulated across the rows. The opening row is
                                // excluded because it is added before this loop.
                                netCr = netCr + Convert.ToDecimal(newRow[strCredit]);
                                // Journal and transaction numbers must convert to int. A DBNull
                                // value throws, and the whole load ends in the error message.
                                newRow["Journal No."] = Convert.ToInt32(drCust["journal"]);
                                newRow["Tran No."] = Convert.ToInt32(drCust["Tranno"]);
                                // Blank deleted or reversed flags count as 0. The row colouring
                                // marks a row red only when both are non-zero.
                                newRow["fIsDeleted"] = drCust["fIsDeleted"].ToString().Trim() == "" ? 0 : Convert.ToInt32(drCust["fIsDeleted"]);
                                newRow["fIsReversed"] = drCust["fIsReversed"].ToString().Trim() == "" ? 0 : Convert.ToInt32(drCust["fIsReversed"]);
                                reportTable.Rows.Add(newRow);
                            }
                            #endregion
                        }

                        // Rows are committed so the grid and the export see them as unchanged
                        // data.
                        reportTable.AcceptChanges();
                        grdLedgerCard.BeginUpdate();
                        // Binding the table's DefaultView is what later lets the export cast the
                        // grid's DataSource back to a DataView.
                        grdLedgerCard.DataSource = reportTable.DefaultView;
                        // Columns are regenerated from the new table because the amount column
                        // names can differ between accounts.
                        grdLedgerCard.MainView.PopulateColumns();
                        grdLedgerCard.EndUpdate();

                        // Must follow PopulateColumns, since setGrid looks up the new columns by
                        // name.
                        setGrid(fIsRunningBAl,curCode, netCr, netDr);

                        // Hidden again after a successful load. On an exception it keeps whatever
                        // visibility it had.
                        txtCustCode.Visible = false;
                    }
                }
                else
                {
                    // Loading customer or supplier when clicking on their respective grid
                    decimal curRateConv = 1;
                    // FromCustomer path: reached when no account list was supplied, for example
                    // when the report is opened from a single customer or supplier. The account is
                    // read from the master table.
                    string curConMethod = "*";
                    string curConvName = "";
                    SalesInvoiceEntry objSalesDescrption = new SalesInvoiceEntry();
                    string strFilter = string.Empty;
                    DataSet dtCustTab = null;
                    string strCustTab = string.Empty;
                    string curCode = string.Empty;
                    StockProperties objStockProp = new StockProperties();
                    POPProperties popProp = new POPProperties();
                    DataSet dsSLSettings = null;

                    // Chooses the master table and settings by module. For any other module
                    // strCustTab stays empty and dsSLSettings stays null.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        strCustTab = "tblPLCustomerMaster";
                        dsSLSettings = popProp.getPLSettings();
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        strCustTab = "tblCustomerMaster";
                        dsSLSettings = objStockProp.getSLSettings();
                    }

                    if (FromCustomer.Trim() != "")
                    {
                        // CodeRefId is the mirror account code when one is set, otherwise the
                        // account's own code. Single quotes in the code are doubled for the
                        // literal.
                        strFilter = "Select *,(CASE WHEN strMirrorAccCode <> '' THEN strMirrorAccCode ELSE strCustCode END) AS CodeRefId from " + strCustTab +
                                    " where strCustCode = '" + FromCustomer.Replace("'", "''") + "'";
                        dtCustTab = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strFilter);
                    }

                    // No matching master row, or a blank FromCustomer, ends with "No information
                    // available." and the grid is not touched.
                    if (dtCustTab != null && dtCustTab.Tables[0].Rows.Count > 0)
                    {
                        // The code is taken from FromCustomer. Name, currency and reference code
                        // come from the master row.
                        string custCode = FromCustomer.Trim(); ;
                        string custName = dtCustTab.Tables[0].Rows[0]["strCustName"].ToString();
                        string defCurrency = dtCustTab.Tables[0].Rows[0]["strCurCode"].ToString();
                        string xrefAccCode = dtCustTab.Tables[0].Rows[0]["CodeRefId"].ToString();

                        if (defCurrency.ToString().Trim() == GlobalVeriables.gstrHostCurCode)
                        {
                            curRateConv = 1;
                            curConMethod = "*";
                        }
                        else
                        {
                            objSalesDescrption.getAgeingCurRate(defCurrency.ToString().Trim(), out curConvName, out curRateConv);
                            curConMethod = (curConvName == "D" ? "/" : "*");
                        }
                        #region Variable Declaration
                        decimal docgrossTotal = 0;
                        decimal docgrossTotalDr = 0;
                        decimal docbal = 0;
                        decimal netDr = 0;
                        decimal netCr = 0;
                        decimal tdocos = 0;
                        decimal tdocamt = 0;
                        #endregion

                        // The header is filled with the account's default currency and the chosen
                        // conversion.
                        fillHeaderInfo(custCode.ToString().Trim(), defCurrency.ToString().Trim(), curConMethod, curRateConv, optFilerName, mFilterTo);

                        #region GEt Customer Opening Balance
                        // Same opening-balance query as the list path, but with true as the final
                        // argument.
                        objSalesDescrption.getCustOpenBal(filterCondition, custCode.ToString().Trim(),
                          defCurrency.ToString().Trim(), Convert.ToBoolean(dsSLSettings.Tables[0].Rows[0]["fIsOpenItem"]), fIsUseTranExchRate,
                          optFilerName, mFilterFrom, mFilterTo, fIsRunningBAl, true, out docgrossTotal, out docgrossTotalDr, out docbal);
                        #endregion

                        #region Get Cust DetNL Information
                        DataSet dsCustTranDetl = objSalesDescrption.getLCardCustDetl(filterCondition, custCode.ToString().Trim(), custName.ToString().Trim(),
                            xrefAccCode.ToString().Trim(), defCurrency.ToString().Trim(), curRateConv, fIsUseTranExchRate, curConMethod, fIsShowFCVal,
                            fIsShowFCRevEntries, fIsMultiCurr, optFilerName, OptionalRef);
                        #endregion
                        AddJournalEntry objNL = new AddJournalEntry();
                        objNL.GetJournalInfoToBind();
                        curCode = objNL.getCurrancycode();
                        strDebit = "Debit (" + curCode + ")";
                        strCredit = "Credit (" + curCode + ")";
                        if (fIsShowFCVal)
                        {
                            // The FC currency lookup uses txtCustCode.Text, which on this path
                            // holds the FromCustomer value written by Load.
                            curCode =  objNL.getFCCurrancycode(GlobalVeriables.ModuleType == "PL" ? "tblPLCustomerMaster" : "tblCustomerMaster", txtCustCode.Text); 
                            strDebit = "Debit (" + curCode + ")";
                            strCredit = "Credit (" + curCode + ")";
                        }
                        #region Create and Bind Custom Table
                        DataTable reportTable = new DataTable();
                        reportTable.Columns.Add("Period", typeof(string));
                        reportTable.Columns.Add("Date", typeof(string));
                        reportTable.Columns.Add("Due Date", typeof(string));
                        reportTable.Columns.Add("Type", typeof(string));
                        reportTable.Columns.Add("Description", typeof(string));
                        reportTable.Columns.Add("Reference", typeof(string));
                        reportTable.Columns.Add("Extra Ref.", typeof(string));
                        reportTable.Columns.Add(strDebit, typeof(decimal));
                        reportTable.Columns.Add(strCredit, typeof(decimal));
                        reportTable.Columns.Add("Outstanding", typeof(decimal));
                        reportTable.Columns.Add("FC Debit", typeof(decimal));
                        reportTable.Columns.Add("FC Credit", typeof(decimal));
                        reportTable.Columns.Add("FC Outstanding", typeof(decimal));
                        reportTable.Columns.Add("Journal No.", typeof(int));
                        reportTable.Columns.Add("Tran No.", typeof(int));
                        reportTable.Columns.Add("fIsDeleted", typeof(int));
                        reportTable.Columns.Add("fIsReversed", typeof(int));
                        reportTable.Columns.Add("fIsDisputed", typeof(int));

                        //Running Balance caluculation
                        tdocos = 0;
                        tdocamt = 0;

                        // Unlike the list path, the opening row is also added, possibly with
                        // zeros, when transactions exist. The grid is bound only inside this
                        // block, so an account with no balances and no transactions leaves the
                        // grid as it was.
                        if (docbal != 0 || docgrossTotal != 0 || docgrossTotalDr != 0 || dsCustTranDetl.Tables[0].Rows.Count > 0)
                        {
                            DataRow drOpenBal = reportTable.NewRow();
                            drOpenBal["Reference"] = "Opening Balance";
                            drOpenBal[strDebit] = System.Math.Round(Convert.ToDecimal(docgrossTotalDr), 2, MidpointRounding.AwayFromZero);
                            drOpenBal[strCredit] = System.Math.Round(Convert.ToDecimal(docgrossTotal), 2, MidpointRounding.AwayFromZero);
                            if (docbal <= 0)
                            {
                                drOpenBal["Outstanding"] = System.Math.Round(Convert.ToDecimal(docbal), 2, MidpointRounding.AwayFromZero);
                            }
                            else
                            {
                                drOpenBal["Outstanding"] = System.Math.Round(Convert.ToDecimal(docbal), 2, MidpointRounding.AwayFromZero);
                            }
                            drOpenBal["FC Debit"] = 0;
                            drOpenBal["FC Credit"] = 0;
                            drOpenBal["FC Outstanding"] = 0;
                            drOpenBal["Journal No."] = 0;
                            drOpenBal["Tran No."] = 0;
                            drOpenBal["fIsDeleted"] = 0;
                            drOpenBal["fIsReversed"] = 0;
                            drOpenBal["fIsDisputed"] = 0;
                            tdocamt = System.Math.Round(Convert.ToDecimal(docbal), 2, MidpointRounding.AwayFromZero);
                            reportTable.Rows.Add(drOpenBal);
                            reportTable.AcceptChanges();
                        #endregion
                            // The transaction rows are built exactly as in the list path,
                            // including the sign swap for the purchase ledger.
                            if(dsCustTranDetl.Tables[0].Rows.Count > 0)
                            {
                            #region Bind Custom Table with Database Table

                            foreach (DataRow drCust in dsCustTranDetl.Tables[0].Rows)
                            {
                                DataRow newRow = reportTable.NewRow();
                                newRow["Period"] = drCust["Period"].ToString().Trim().PadLeft(2, '0') + "/" + drCust["TranYear"].ToString().Trim();
                                newRow["Date"] = Convert.ToDateTime(drCust["TranDate"]).ToShortDateString();
                                newRow["Due Date"] = Convert.ToDateTime(drCust["DueDate"]).ToShortDateString();
                                newRow["Type"] = drCust["Type"].ToString().Trim();
                                newRow["Reference"] = drCust["Ref"].ToString().Trim();
                                newRow["fIsDisputed"] = drCust["fIsDisputed"].ToString().Trim() == "" ? 0 : Convert.ToInt32(drCust["fIsDisputed"]);
                                if (Convert.ToInt32(newRow["fIsDisputed"]) == 1)
                                {
                                    newRow["Reference"] = newRow["Reference"]?.ToString() + "***";
                                }
                                if (OptionalRef != "")
                                {
                                    newRow["Extra Ref."] = drCust["Extra Ref."].ToString();
                                }
                                newRow["Description"] = drCust["Description"].ToString().Trim();
                                if (GlobalVeriables.ModuleType == "PL")
                                {
                                    newRow[strCredit] = Convert.ToDecimal(drCust["Debit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["Debit"]) + Convert.ToDecimal(drCust["Dr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["Debit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow[strDebit] = Convert.ToDecimal(drCust["Credit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["Credit"]) + Convert.ToDecimal(drCust["Cr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["Credit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow["FC Credit"] = Convert.ToDecimal(drCust["FcDebit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["FcDebit"]) + Convert.ToDecimal(drCust["FcDr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["FcDebit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow["FC Debit"] = Convert.ToDecimal(drCust["FcCredit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["FcCredit"]) + Convert.ToDecimal(drCust["FcCr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["FcCredit"]), 2, MidpointRounding.AwayFromZero);
                                    if (fIsRunningBAl)
                                    {
                                        newRow["Outstanding"] = tdocamt + Convert.ToDecimal(newRow[strCredit]) - Convert.ToDecimal(newRow[strDebit]);
                                        newRow["FC Outstanding"] = tdocos + Convert.ToDecimal(newRow["FC Credit"]) - Convert.ToDecimal(newRow["FC Debit"]);
                                        tdocamt = tdocamt + Convert.ToDecimal(newRow[strCredit]) - Convert.ToDecimal(newRow[strDebit]);
                                        tdocos = tdocos + Convert.ToDecimal(newRow["FC Credit"]) - Convert.ToDecimal(newRow["FC Debit"]);
                                    }
                                    else
                                    {
                                        newRow["Outstanding"] = System.Math.Round(Convert.ToDecimal(drCust["UAdAmount"]), 2, MidpointRounding.AwayFromZero);
                                        newRow["FC Outstanding"] = System.Math.Round(Convert.ToDecimal(drCust["UFcAdAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }
                                else if (GlobalVeriables.ModuleType == "SL")
                                {
                                    newRow[strDebit] = Convert.ToDecimal(drCust["Debit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["Debit"]) + Convert.ToDecimal(drCust["Dr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["Debit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow[strCredit] = Convert.ToDecimal(drCust["Credit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["Credit"]) + Convert.ToDecimal(drCust["Cr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["Credit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow["FC Debit"] = Convert.ToDecimal(drCust["FcDebit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["FcDebit"]) + Convert.ToDecimal(drCust["FcDr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["FcDebit"]), 2, MidpointRounding.AwayFromZero);
                                    newRow["FC Credit"] = Convert.ToDecimal(drCust["FcCredit"]) == 0 ? System.Math.Round(Convert.ToDecimal(drCust["FcCredit"]) + Convert.ToDecimal(drCust["FcCr_2"]), 2, MidpointRounding.AwayFromZero) : System.Math.Round(Convert.ToDecimal(drCust["FcCredit"]), 2, MidpointRounding.AwayFromZero);

                                    if (fIsRunningBAl)
                                    {
                                        // Sales running balance with the same arithmetic as the
                                        // list path: debit added, credit subtracted, e.g. 0 + 200
                                        // - 75 gives 125.
                                        newRow["Outstanding"] = tdocamt + Convert.ToDecimal(newRow[strDebit]) - Convert.ToDecimal(newRow[strCredit]);
                                        newRow["FC Outstanding"] = tdocos + Convert.ToDecimal(newRow["FC Debit"]) - Convert.ToDecimal(newRow["FC Credit"]);
                                        tdocamt = tdocamt + Convert.ToDecimal(newRow[strDebit]) - Convert.ToDecimal(newRow[strCredit]);
                                        tdocos = tdocos + Convert.ToDecimal(newRow["FC Debit"]) - Convert.ToDecimal(newRow["FC Credit"]);
                                    }
                                    else
                                    {
                                        newRow["Outstanding"] = System.Math.Round(Convert.ToDecimal(drCust["UAdAmount"]), 2, MidpointRounding.AwayFromZero);
                                        newRow["FC Outstanding"] = System.Math.Round(Convert.ToDecimal(drCust["UFcAdAmount"]), 2, MidpointRounding.AwayFromZero);
                                    }
                                }

                                //sum variable
                                netDr = netDr + Convert.ToDecimal(newRow[strDebit]);
                                netCr = netCr + Convert.ToDecimal(newRow[strCredit]);
                                newRow["Journal No."] = Convert.ToInt32(drCust["journal"]);
                                newRow["Tran No."] = Convert.ToInt32(drCust["Tranno"]);
                                newRow["fIsDeleted"] = drCust["fIsDeleted"].ToString().Trim() == "" ? 0 : Convert.ToInt32(drCust["fIsDeleted"]);
                                newRow["fIsReversed"] = drCust["fIsReversed"].ToString().Trim() == "" ? 0 : Convert.ToInt32(drCust["fIsReversed"]);
                                reportTable.Rows.Add(newRow);
                            }
                            #endregion
                            }
                            // Bind, regenerate columns and format, in the same order as the list
                            // path. This happens only when the opening-row block ran.
                            reportTable.AcceptChanges();
                            grdLedgerCard.BeginUpdate();
                            grdLedgerCard.DataSource = reportTable.DefaultView;
                            grdLedgerCard.MainView.PopulateColumns();
                            grdLedgerCard.EndUpdate();

                            setGrid(fIsRunningBAl, curCode, netCr, netDr);

                            txtCustCode.Visible = false;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading ledger card details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Fills the header labels for one account: the period range caption, turnover figures,
        /// period balance, name, credit limit, current balance and address. It then hides value
        /// labels that are empty or zero and fills the company registration labels used by the page
        /// footer. The labels are later copied into the printed header, so this must run before
        /// printing.
        /// </summary>
        private void fillHeaderInfo(string custCode, string curCode, string convMethod, decimal exchRate, string filterBy, string filterTo)
        {
            try
            {
                //Get Turn OverValue
                decimal curTurnOver = 0;
                decimal curLastTurnOver = 0;
                string strTurnOver = "";
                int strVal = 0;
                int intYear = 0;
                string tableName = "";
                string mfldTurnOver = string.Empty;

                SalesInvoiceEntry objsales = new SalesInvoiceEntry();
                POPProperties objPop = new POPProperties();
                // Summary table by module. Turnover is read per year from intYearNo rows.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tableName = "tblPLCustomerSummary";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tableName = "tblCustomerSummary";
                }

                // Base-currency accounts, or reports using the transaction rate, sum curTurnOver.
                // Others sum the foreign-currency field curFCTurnOver.
                if (curCode == GlobalVeriables.gstrHostCurCode || fIsUseTranExchRate)
                {
                    mfldTurnOver = "curTurnOver";
                }
                else
                {
                    mfldTurnOver = "curFCTurnOver";
                }

                // Current financial year from the globals, used when the filter stays within one
                // year.
                intYear = GlobalVeriables.curYear;

                // Year span of the filter. For example, "03/2023" to "02/2024" gives 2024 - 2023 =
                // 1. With the same year the span is 0.
                if (optFilerName == "Period")
                {
                    strVal = Convert.ToInt32(mFilterTo.Substring(3)) - Convert.ToInt32(mFilterFrom.Substring(3));
                    lblPeriodRange.Text = "Period from " + mFilterFrom + " to " + mFilterTo;
                }
                else if (optFilerName == "Date")
                {
                    // Date filters take the year from index 6, e.g. "01/04/2023" to "31/03/2024"
                    // gives 1.
                    strVal = Convert.ToInt32(mFilterTo.Substring(6)) - Convert.ToInt32(mFilterFrom.Substring(6));
                    lblPeriodRange.Text = "Date from " + mFilterFrom + " to " + mFilterTo;
                }

                // A filter crossing years sums turnover over the whole year range into "This
                // Period". The last-period figure stays 0.
                if (strVal != 0)
                {
                    curTurnOver = 0;
                    curLastTurnOver = 0;
                    if (curCode == GlobalVeriables.gstrHostCurCode || fIsUseTranExchRate)
                    {
                        strTurnOver = "SELECT SUM(" + mfldTurnOver + ") AS AMOUNT ";
                    }
                    else
                    {
                        // Conversion is applied inside the SQL sum, e.g.
                        // "SUM(curFCTurnOver*1.25)". A decimal rate is written using the current
                        // culture's ToString.
                        strTurnOver = "SELECT SUM(" + mfldTurnOver + convMethod + exchRate.ToString() + ") AS AMOUNT ";
                    }

                    // The year bounds come from the same substrings used for strVal, inclusive at
                    // both ends.
                    strTurnOver = strTurnOver + " FROM " + tableName + " WHERE strCustCode = '" + custCode.Replace("'", "''") + (optFilerName == "Period" ? "' AND intYearNo >= " + Convert.ToInt32(mFilterFrom.Substring(3)).ToString() + " AND intYearNo <= " + Convert.ToInt32(mFilterTo.Substring(3)).ToString() : "' AND intYearNo >= " + Convert.ToInt32(mFilterFrom.Substring(6)).ToString() + " AND intYearNo <= " + Convert.ToInt32(mFilterTo.Substring(6)).ToString());
                    objsales.getTurnOver(strTurnOver, out curTurnOver);
                    lblThisPerdTurnOver.Text = "This Period Turn Over :"; lblLastPerdTurnOver.Text = "Last Period Turn Over :";
                    lblthisPerTurnOverVal.Text = (Math.Round(curTurnOver, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                    lblLastPerTurnOverVal.Text = (Math.Round(curLastTurnOver, 2, MidpointRounding.AwayFromZero)).ToString().Trim();

                }
                else
                {
                    // Single-year or unfiltered case: the current year and the previous year are
                    // summed separately, giving "This Year" and "Last Year" turnover.
                    curTurnOver = 0;
                    curLastTurnOver = 0;
                    // The rate is appended only when it is non-zero and the transaction rate is
                    // not in use. For a base-currency account with rate 1, the field becomes
                    // "curTurnOver*1", which leaves the sum unchanged.
                    if (exchRate != 0 && !fIsUseTranExchRate)
                    {
                        // An empty method defaults to multiplication.
                        if (convMethod == "")
                        {
                            convMethod = " * ";
                        }
                        mfldTurnOver = mfldTurnOver + convMethod + exchRate.ToString().Trim();
                    }
                    strTurnOver = "Select SUM(" + mfldTurnOver + ") AS AMOUNT FROM " + tableName + " WHERE strCustCode = '" + custCode.Replace("'", "''") + "'" + " AND intYearNo = " + intYear.ToString();
                    objsales.getTurnOver(strTurnOver, out curTurnOver);

                    // Same field expression, but for the previous year, intYear - 1.
                    strTurnOver = "Select SUM(" + mfldTurnOver + ") AS AMOUNT FROM " + tableName + " WHERE strCustCode = '" + custCode.Replace("'", "''") + "'" + " AND intYearNo = " + (intYear - 1).ToString();
                    objsales.getTurnOver(strTurnOver, out curLastTurnOver);

                    lblThisPerdTurnOver.Text = "This Year Turn Over :"; lblLastPerdTurnOver.Text = "Last Year Turn Over :";
                    lblthisPerTurnOverVal.Text = (Math.Round(curTurnOver, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                    lblLastPerTurnOverVal.Text = (Math.Round(curLastTurnOver, 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                }

                //Get Period Balance
                decimal curPerdBal = 0;
                // Period balance up to filterTo, in the account's currency.
                objsales.getPeriodBal(custCode, out curPerdBal, curCode, filterBy, filterTo);
                // Zero or negative balances show their absolute value with no side marker.
                // Positive ones are prefixed " Cr " in the sales ledger and " Dr " otherwise. For
                // example, 250 in the sales ledger shows " Cr 250", and -250 shows "250".
                if (curPerdBal <= 0)
                {
                    lblPerBalVal.Text = (Math.Round((Math.Abs(curPerdBal)), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                }
                else
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        lblPerBalVal.Text = " Cr " + (Math.Round((Math.Abs(curPerdBal)), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                    }
                    else
                    {
                        lblPerBalVal.Text = " Dr " + (Math.Round((Math.Abs(curPerdBal)), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                    }
                }
                
                //Get Cust Information
                DataSet dsCust = new DataSet();
                // Details are fetched for the account that mirrors this code, if one exists.
                // Otherwise the code itself is used.
                string mirrorAcc = getMirrorAccount(custCode);
                if (GlobalVeriables.ModuleType == "PL")
                {
                    dsCust = objPop.getSupplierDetails(mirrorAcc);
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    dsCust = objPop.getCustDetails(mirrorAcc);
                }


                // With no detail row, the name, credit limit, address and current balance labels
                // keep their previous texts.
                if (dsCust.Tables[0].Rows.Count > 0)
                {
                    lblCustCode.Text = custCode.Trim() + " - " + dsCust.Tables[0].Rows[0]["strCustName"].ToString().Trim();
                    lblCrLimitVal.Text = (Math.Round(Convert.ToDecimal(dsCust.Tables[0].Rows[0]["curCrLimit"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                    lblCustDetl.Text = custCode.Trim() + " - " + custCode.Trim() + "\n" + dsCust.Tables[0].Rows[0]["strAddress1"].ToString().Trim() + "\n" +
                            dsCust.Tables[0].Rows[0]["strAddress2"].ToString().Trim() + "\n" + dsCust.Tables[0].Rows[0]["strAddress3"].ToString().Trim() + "\n" + dsCust.Tables[0].Rows[0]["strAddress4"].ToString().Trim();
                    lblCurBalVal.Text = (Math.Round(Convert.ToDecimal(dsCust.Tables[0].Rows[0]["curCustBal"]), 2, MidpointRounding.AwayFromZero)).ToString().Trim();
                }

                // Value labels with empty text are hidden. The credit-limit and turnover labels
                // are also hidden when their text parses to zero.
                if (lblCurBalVal.Text == "")
                {
                    lblCurBalVal.Visible = false;
                }
                else
                {
                    lblCurBalVal.Visible = true;
                }
                if (lblPerBalVal.Text == "")
                {
                    lblPerBalVal.Visible = false;
                }
                else
                {
                    lblPerBalVal.Visible = true;
                }
                // The label text is parsed back with the current culture, the same culture used
                // when it was formatted above.
                if (lblCrLimitVal.Text == "" || Convert.ToDecimal(lblCrLimitVal.Text) == 0)
                {
                    lblCrLimitVal.Visible = false;
                }
                else
                {
                    lblCrLimitVal.Visible = true;
                }
                if (lblthisPerTurnOverVal.Text == "" || Convert.ToDecimal(lblthisPerTurnOverVal.Text) == 0)
                {
                    lblthisPerTurnOverVal.Visible = false;
                }
                else
                {
                    lblthisPerTurnOverVal.Visible = true;
                }
                if (lblLastPerTurnOverVal.Text == "" || Convert.ToDecimal(lblLastPerTurnOverVal.Text) == 0)
                {
                    lblLastPerTurnOverVal.Visible = false;
                }
                else
                {
                    lblLastPerTurnOverVal.Visible = true;
                }
                // Address labels follow the option passed to the constructor. They are not printed
                // in the page header.
                if (fIsShowAddress)
                {
                    lblCustNameAdd.Visible = true;
                    lblCustDetl.Visible = true;
                }
                else
                {
                    lblCustNameAdd.Visible = false;
                    lblCustDetl.Visible = false;
                }
                lblCompName.Text = GlobalVeriables.CompanyName;
                // Run date in the machine's short date format. It is printed with the last-posted
                // entry number.
                lblDate.Text = "Date : " + DateTime.Now.ToShortDateString();

                // A blank registration number hides its label. The page footer prints only visible
                // labels.
                if(GlobalVeriables.CompRegNo != "")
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
            }
            catch (Exception ev)
            {
                throw ev;
            }
        }

        /// <summary>
        /// Returns the code of the account whose strMirrorAccCode equals the given code, or the
        /// given code when none matches. For example, if account "C001" has mirror code "S001",
        /// asking for "S001" returns "C001". Only the first match is used.
        /// </summary>
        private string getMirrorAccount(string strCustCode)
        {
            try
            {
                string strResultCode = strCustCode;
                string tableName = "";
                DataSet dsRes = null;
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tableName = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tableName = "tblCustomerMaster";
                }
                string strQuery = "Select strCustCode from " + tableName + " where strMirrorAccCode = '" + strCustCode.Replace("'", "''") + "'";
                dsRes = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
                // Accepts the lookup only when a row exists and its code is not blank. Any other
                // result falls back to the input code.
                if (dsRes != null && dsRes.Tables[0].Rows.Count > 0 && dsRes.Tables[0].Rows[0]["strCustCode"].ToString() != null && dsRes.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                {
                    strResultCode = dsRes.Tables[0].Rows[0]["strCustCode"].ToString();
                }
                else
                {
                    strResultCode = strCustCode;
                }
                return strResultCode;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region --- Rightclick Events ---
        /// <summary>
        /// Reopens the filter form and closes this report. When opened from a customer or supplier,
        /// the filter form is given the code found between "From" and "To" in the range text.
        /// </summary>
        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                LedgerCardFilterForm frmLedgerCardFilter = new LedgerCardFilterForm();

                if (IsFromCustSupp)
                {
                    // Takes the text after "From" up to "To". For a range text "From A001 To A050"
                    // this yields " A001 " with its spaces. If either word is missing, Substring
                    // throws and the error message is shown.
                    frmLedgerCardFilter.CodeFormCust = lblCustRange.Text.Substring(lblCustRange.Text.IndexOf("From") + 4, lblCustRange.Text.IndexOf("To") - (lblCustRange.Text.IndexOf("From") + 4));
                }
                // This form is closed and disposed before the filter form is shown. The filter
                // form is independent of it from here on.
                this.Close();
                this.Dispose();
                frmLedgerCardFilter.Show();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening filter form.", GlobalVeriables.CompanyName);
            }
        }

        private void barbtnCustom_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the grid's column chooser. Changes last until another layout is restored or
            // saved.
            grdvwLedgerCard.ShowCustomization();
        }

        /// <summary>
        /// Saves the grid layout under a chosen name. The layout is captured before the dialog
        /// opens. When the saved layout is made the default, the other listed layouts have their
        /// default flag cleared. Unlike the Save handler above, it does not update the layout-name
        /// label.
        /// </summary>
        private void barBtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Stream gridStream = new MemoryStream();
                grdvwLedgerCard.SaveLayoutToStream(gridStream);
                gridStream.Seek(0, System.IO.SeekOrigin.Begin);
                string outstr = new StreamReader(gridStream).ReadToEnd();
                ReportLayoutsQueries objRptLayout = new ReportLayoutsQueries();
                SaveDialogForm objSave = new SaveDialogForm();
                DataTable dtRptLayoutList = objRptLayout.getReportlayoutsList(string.Empty);
                objSave.dtRptLayoutList = dtRptLayoutList;
                objSave.ShowDialog();
                string rptName = objSave.rptName;
                if (rptName != "")
                {
                    DataTable dtRptlist = objRptLayout.getReportlayoutsList(rptName);
                    if (dtRptlist != null && dtRptlist.Rows.Count > 0)
                    {
                        DialogResult dlgResult;
                        dlgResult = XtraMessageBox.Show("The report already exist.\n Do you want to replace it with new data?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dlgResult == DialogResult.Yes)
                        {
                            int reportId = Convert.ToInt32(dtRptlist.Rows[0]["Id"]);
                            objRptLayout.UpdateLayout(reportId, Convert.ToInt32(objSave.isDefaultFlag), outstr);
                            // After a confirmed replace as default, every listed layout is
                            // rewritten with flag 1 for the replaced Id and 0 for the rest, with
                            // empty bytes passed for each.
                            if (objSave.isDefaultFlag)
                            {
                                int defaultFlag = 0;
                                foreach (DataRow dr in dtRptLayoutList.Rows)
                                {
                                    if (Convert.ToInt32(dr["Id"]) == reportId)
                                    {
                                        defaultFlag = 1;
                                    }
                                    else
                                    {
                                        defaultFlag = 0;
                                    }
                                    objRptLayout.UpdateLayout(Convert.ToInt32(dr["Id"]), defaultFlag, string.Empty);
                                }
                            }
                        }
                    }
                    else
                    {
                        objRptLayout.InsertNewLayout(rptName, outstr, Convert.ToInt32(objSave.isDefaultFlag));                       
                        // The list was read before the insert, so it does not contain the new
                        // layout. Setting all listed rows to 0 leaves the new row as the only
                        // default.
                        if (objSave.isDefaultFlag && dtRptLayoutList != null && dtRptLayoutList.Rows.Count > 0)
                        {                            
                            foreach (DataRow dr in dtRptLayoutList.Rows)
                            {
                                objRptLayout.UpdateLayout(Convert.ToInt32(dr["Id"]), 0, string.Empty);
                            }
                        }
                    }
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
        /// Opens a stored layout through getReportDesign. Any failure shows a single message.
        /// </summary>
        private void barBrnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                getReportDesign();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists the stored layouts and restores the one picked, remembering its Id. Unlike the
        /// Open handler above, it restores without checking for empty bytes and does not change the
        /// layout-name label.
        /// </summary>
        private void getReportDesign()
        {
            try
            {
                int reportid = 0;
                string strbytes = string.Empty;
                ReportLayoutsQueries objRptLayout = new ReportLayoutsQueries();
                DataTable rptList = objRptLayout.getReportlayoutsList(string.Empty);
                if (rptList != null && rptList.Rows.Count > 0)
                {
                    OpenDialogForm frmOpenDialog = new OpenDialogForm();
                    frmOpenDialog.dtLayoutList = rptList;
                    frmOpenDialog.ShowDialog();
                    if (frmOpenDialog.isItemSelected)
                    {
                        reportid = frmOpenDialog.rptid;
                        openedRptId = reportid;
                        // The bytes are restored directly. An empty or malformed layout throws up
                        // to the caller's message.
                        strbytes = objRptLayout.getReportBytes(reportid);
                        using (MemoryStream outstream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(strbytes)))
                        {
                            grdvwLedgerCard.RestoreLayoutFromStream(outstream);
                        }
                    }
                    frmOpenDialog.isItemSelected = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Exports the grid, with the page header and footer, to a PDF in the application folder.
        /// The PDF can carry an open password. The handler then opens the send-mail dialog with the
        /// account's address filled in. The footer is always attached here, while print and preview
        /// attach it only when the print settings ask for the VAT number.
        /// </summary>
        private void barBtnEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printSys = new PrintingSystem();
                // The component link renders the grid. It is wrapped in a composite link, which
                // owns its own separate PrintingSystem and draws the header and footer areas.
                PrintableComponentLink compLink = new PrintableComponentLink(printSys);
                CompositeLink composLink = new CompositeLink(new PrintingSystem());
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                // Default margins and landscape A4, used unless a print customization row exists.
                composLink.Margins.Top = 10;
                composLink.Margins.Bottom = 10;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                #region #### Customize Print Setting ####
                dsPrintSetting = objGLobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    // Stored margins are scaled by 100 before use, e.g. 0.5 becomes 50.
                    decimal gMLeft = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal gMRight = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal gMTop = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal gMBottom = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                    // Orientation 0 means landscape. Any other value means portrait.
                    if (Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }
                    composLink.Margins.Left = Convert.ToInt32(gMLeft);
                    composLink.Margins.Right = Convert.ToInt32(gMRight);
                    composLink.Margins.Top = Convert.ToInt32(gMTop);
                    composLink.Margins.Bottom = Convert.ToInt32(gMBottom);
                }
                #endregion


                compLink.Component = grdLedgerCard;
                // Margin warnings are switched off on the grid's printing system, so narrow
                // margins do not raise a prompt.
                printSys.ShowMarginsWarning = false;

                composLink.Links.Add(compLink);

                #region #################### ADD SECURITY AND PASSWORD TO PDF FILE ####################
                StockProperties objStock = new StockProperties(); DataTable dt = null;
                //***   Password has to be keyed in in Sub-Ledger Details Under Preferences
                DataSet dsSLDocPassword = null;
                DataSet dsPLDocPassword = null; string password = string.Empty;
                PdfExportOptions pdfoptions = new PdfExportOptions();

                //Only for Sales and Stock Management
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    dsSLDocPassword = objStock.getSLDocPass();
                    dt = new DataTable();
                    if (dsSLDocPassword != null && dsSLDocPassword.Tables[0].Rows.Count > 0)
                    {
                        dt = dsSLDocPassword.Tables[0];
                    }
                    else
                    {
                        dt = objStock.getSLPassword(txtCustCode.Text).Tables[0];
                    }
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        password = dt.Rows[0]["strDocPassword"].ToString().Trim();
                        pdfoptions.PasswordSecurityOptions.OpenPassword = password;
                    }
                }
                //Only for Pruchases and Stock Orders
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    dsPLDocPassword = null; dt = new DataTable();
                    dsPLDocPassword = objStock.getPLDocPass();
                    if (dsPLDocPassword != null && dsPLDocPassword.Tables[0].Rows.Count > 0)
                    {
                        dt = dsPLDocPassword.Tables[0];
                    }
                    else
                    {
                        dt = objStock.getPLPassword(txtCustCode.Text).Tables[0];
                    }
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        password = dt.Rows[0]["strDocPassword"].ToString().Trim();
                        pdfoptions.PasswordSecurityOptions.OpenPassword = password;
                    }
                }

                #endregion

                // Fixed file name per module, e.g. "SL_LedgerCard.pdf", overwritten on each
                // export.
                composLink.ExportToPdf(Application.StartupPath + "\\" + GlobalVeriables.ModuleType + "_LedgerCard.pdf", pdfoptions);

                SendMailDialogForm frmSendMail = new SendMailDialogForm();
                frmSendMail.AvailableEmailId = "";
                // The preset address takes priority when the report came from a customer or
                // supplier. Otherwise the address is looked up from the master row for the current
                // code.
                if(IsFromCustSupp && ExistEmailId.Trim() != "")
                {
                    frmSendMail.AvailableEmailId = ExistEmailId;
                }
                else if (txtCustCode.Text.Trim() != "")
                {
                    string tableName = string.Empty;
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        tableName = "tblPLCustomerMaster";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        tableName = "tblCustomerMaster";
                    }
                    string strQuery = "Select * from " + tableName + " where strCustCode = '" + txtCustCode.Text.Replace("'", "''") + "'";
                    DataSet dsRes = null;
                    dsRes = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery);
                    // Only a non-blank strEMail value is offered. Otherwise the address field is
                    // left empty.
                    if (dsRes != null && dsRes.Tables[0].Rows.Count > 0 && dsRes.Tables[0].Rows[0]["strEMail"].ToString().Trim() != "")
                    {                        
                            frmSendMail.AvailableEmailId = dsRes.Tables[0].Rows[0]["strEMail"].ToString().Trim();
                    }
                }
                else
                {
                    frmSendMail.AvailableEmailId = "";
                }
                // Report name passed to the mail dialog, then cleared once the dialog closes.
                frmSendMail.ReportName = "LedgerCard";

                frmSendMail.ShowDialog();

                frmSendMail.ReportName = string.Empty;

                // The links and printing system are disposed only after the mail dialog closes. On
                // an exception they are left to the garbage collector.
                composLink.Dispose();
                compLink.Dispose();
                printSys.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while emailing ledger card report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows a print preview of the grid under the page header. The footer with registration
        /// numbers is added only when the print settings enable fIsShowVatRegnNo.
        /// </summary>
        private void barBtnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printSys = new PrintingSystem();
                PrintableComponentLink compLink = new PrintableComponentLink(printSys);
                CompositeLink composLink = new CompositeLink(new PrintingSystem());
                composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                composLink.Margins.Top = 20;
                composLink.Margins.Bottom = 20;
                composLink.Margins.Left = 20;
                composLink.Margins.Right = 20;
                composLink.Landscape = true;
                composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                #region #### Customize Print Setting ####
                dsPrintSetting = objGLobal.getPrintCustomization(PrintReportType, ReportName);
                if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                {
                    decimal gMLeft = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                    decimal gMRight = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                    decimal gMTop = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                    decimal gMBottom = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;                    
                    int gOrientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                    // Controls whether the registration footer is attached. Without a settings
                    // row, no footer is added.
                    bool Status = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);
                    if (gOrientation == 0)
                    {
                        composLink.Landscape = true;
                    }
                    else
                    {
                        composLink.Landscape = false;
                    }
                    composLink.Margins.Left = Convert.ToInt32(gMLeft);
                    composLink.Margins.Right = Convert.ToInt32(gMRight);
                    composLink.Margins.Top = Convert.ToInt32(gMTop);
                    composLink.Margins.Bottom = Convert.ToInt32(gMBottom);
                    if (Status)
                    {
                        composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                    }
                }
                #endregion


                compLink.Component = grdLedgerCard;
                printSys.ShowMarginsWarning = false;

                composLink.Links.Add(compLink);
                composLink.ShowPreviewDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while preview ledger card report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the grid, with header and optional footer, to the printer chosen in
        /// SelectPrinter. Cancelling the dialog prints nothing, and an empty printer name shows a
        /// prompt instead of printing.
        /// </summary>
        private void barBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SelectPrinter frmPrinter = new SelectPrinter();
                frmPrinter.ShowDialog();
                // The wait cursor is set only after a printer has been confirmed.
                if (frmPrinter.fIsPrint)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string strPrinterName = frmPrinter.PrinterName;

                    PrintingSystem printSys = new PrintingSystem();
                    PrintableComponentLink compLink = new PrintableComponentLink(printSys);
                    CompositeLink composLink = new CompositeLink(new PrintingSystem());
                    composLink.CreateInnerPageHeaderArea += new CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
                    composLink.Margins.Top = 20;
                    composLink.Margins.Bottom = 20;
                    composLink.Margins.Left = 20;
                    composLink.Margins.Right = 20;
                    composLink.Landscape = true;
                    composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;

                    #region #### Customize Print Setting ####
                    dsPrintSetting = objGLobal.getPrintCustomization(PrintReportType, ReportName);
                    if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
                    {
                        decimal gMLeft = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100;
                        decimal gMRight = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100;
                        decimal gMTop = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100;
                        decimal gMBottom = Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100;
                        int gOrientation = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]);
                        bool Status = Convert.ToBoolean(dsPrintSetting.Tables[0].Rows[0]["fIsShowVatRegnNo"]);
                        if (gOrientation == 0)
                        {
                            composLink.Landscape = true;
                        }
                        else
                        {
                            composLink.Landscape = false;
                        }
                        composLink.Margins.Left = Convert.ToInt32(gMLeft);
                        composLink.Margins.Right = Convert.ToInt32(gMRight);
                        composLink.Margins.Top = Convert.ToInt32(gMTop);
                        composLink.Margins.Bottom = Convert.ToInt32(gMBottom);
                        if (Status)
                        {
                            composLink.CreateInnerPageFooterArea += new CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
                        }
                    }
                    #endregion


                    compLink.Component = grdLedgerCard;
                    printSys.ShowMarginsWarning = false;

                    composLink.Links.Add(compLink);

                    // Printing goes straight to the named printer, with no further dialog.
                    if (strPrinterName != "")
                    {
                        composLink.Print(strPrinterName);
                    }
                    else
                    {
                        XtraMessageBox.Show("Select Printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing ledger card report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the first account. Changing the manager's position rewrites txtCustCode.Text
        /// through the binding, which triggers a reload. First and Prev are then disabled, and Next
        /// and Last enabled.
        /// </summary>
        private void barBtnFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtCustCode.Visible = true;
                // Throws if objCurMng is null, which happens when no list was bound; the catch
                // shows the error message.
                objCurMng.Position = 0;
                if (objCurMng.Position == 0)
                {
                    barBtnPrev.Enabled = false;
                    barBtnFirst.Enabled = false;
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                }
                else
                {
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    // Also writes the first row's code directly, so the text matches row 0 even
                    // when the position was already 0.
                    txtCustCode.Text = dtGridEntries.Rows[0]["strCustCode"].ToString().Trim();
                }
                txtCustCode.Visible = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the previous account. The current index is found by searching dtGridEntries for
        /// the shown code, then the position is set one lower. At index 0, First and Prev are
        /// disabled.
        /// </summary>
        private void barBtnPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] row = null;
                row = dtGridEntries.Select("strCustCode='" + txtCustCode.Text + "'");
                // Index in the list copy. It is valid for objCurMng because both copies keep the
                // same row order.
                int currRowPos = dtGridEntries.Rows.IndexOf(row[0]);
                txtCustCode.Visible = true;
                objCurMng.Position = currRowPos - 1;
                if (objCurMng.Position == 0)
                {
                    barBtnPrev.Enabled = false;
                    barBtnFirst.Enabled = false;
                    barBtnNext.Enabled = true;
                    barBtnLast.Enabled = true;
                }
                else
                {
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                if (objCurMng.Position == 0)
                {
                    txtCustCode.Text = dtGridEntries.Rows[0]["strCustCode"].ToString().Trim();
                }
                txtCustCode.Visible = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Moves to the next account. With 5 accounts, going from index 3 to 4 reaches Count - 1 =
        /// 4, which disables Next and Last.
        /// </summary>
        private void barBtnNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] row = null;
                row = dtGridEntries.Select("strCustCode='" + txtCustCode.Text + "'");
                int currRowPos = dtGridEntries.Rows.IndexOf(row[0]);
                txtCustCode.Visible = true;
                objCurMng.Position = currRowPos + 1;
                if (objCurMng.Position == dtGridEntries.Rows.Count - 1)
                {
                    barBtnLast.Enabled = false;
                    barBtnNext.Enabled = false;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                else
                {
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                txtCustCode.Visible = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Jumps to the last account and disables Next and Last. Prev and First are enabled.
        /// </summary>
        private void barBtnLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtCustCode.Visible = true;
                objCurMng.Position = dtGridEntries.Rows.Count - 1;
                if (objCurMng.Position == dtGridEntries.Rows.Count - 1)
                {
                    barBtnLast.Enabled = false;
                    barBtnNext.Enabled = false;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                else
                {
                    barBtnLast.Enabled = true;
                    barBtnNext.Enabled = true;
                    barBtnPrev.Enabled = true;
                    barBtnFirst.Enabled = true;
                }
                txtCustCode.Visible = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading record.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and disposes the form.
        /// </summary>
        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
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
        #endregion

        #region Composite Link events for Report

        /// <summary>
        /// Draws the page header on every page from the current label texts: company name, report
        /// and layout name, range, period, account, then label/value pairs 14 units apart with
        /// values at x = 150. It ignores label visibility, so hidden values print with whatever
        /// text they hold.
        /// </summary>
        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            try
            {
                TextBrick br = e.Graph.DrawString(lblCompName.Text, Color.Black, new RectangleF(0, 0, 500, 30), BorderSide.None);
                br.Font = new Font("Arial", 14, FontStyle.Bold);
                br.StringFormat = new BrickStringFormat(StringAlignment.Near);

                // The report name and layout name are printed together, e.g. "Ledger Card Summary
                // - Standard Report".
                TextBrick br1 = e.Graph.DrawString(lblReportName.Text + "    " + lblReportLayoutName.Text, Color.Black, new RectangleF(0, 31, 500, 25), BorderSide.None);
                br1.Font = new Font("Arial", 10, FontStyle.Bold);
                br1.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br2 = e.Graph.DrawString(lblCustRange.Text, Color.Black, new RectangleF(0, 56, 500, 20), BorderSide.None);
                br2.Font = new Font("Arial", 8, FontStyle.Regular);
                br2.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br3 = e.Graph.DrawString(lblPeriodRange.Text, Color.Black, new RectangleF(0, 70, 500, 20), BorderSide.None);
                br3.Font = new Font("Arial", 8, FontStyle.Regular);
                br3.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br4 = e.Graph.DrawString(lblCustCode.Text, Color.Black, new RectangleF(0, 84, 500, 20), BorderSide.None);
                br4.Font = new Font("Arial", 8, FontStyle.Regular);
                br4.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br5 = e.Graph.DrawString(lblCurBal.Text, Color.Black, new RectangleF(0, 98, 100, 20), BorderSide.None);
                br5.Font = new Font("Arial", 8, FontStyle.Regular);
                br5.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br6 = e.Graph.DrawString(lblCurBalVal.Text, Color.Black, new RectangleF(150, 98, 100, 20), BorderSide.None);
                br6.Font = new Font("Arial", 8, FontStyle.Regular);
                br6.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br7 = e.Graph.DrawString(lblPeriodBal.Text, Color.Black, new RectangleF(0, 112, 100, 20), BorderSide.None);
                br7.Font = new Font("Arial", 8, FontStyle.Regular);
                br7.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br8 = e.Graph.DrawString(lblPerBalVal.Text, Color.Black, new RectangleF(150, 112, 100, 20), BorderSide.None);
                br8.Font = new Font("Arial", 8, FontStyle.Regular);
                br8.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br9 = e.Graph.DrawString(lblCredLimit.Text, Color.Black, new RectangleF(0, 126, 100, 20), BorderSide.None);
                br9.Font = new Font("Arial", 8, FontStyle.Regular);
                br9.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br10 = e.Graph.DrawString(lblCrLimitVal.Text, Color.Black, new RectangleF(150, 126, 100, 20), BorderSide.None);
                br10.Font = new Font("Arial", 8, FontStyle.Regular);
                br10.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br11 = e.Graph.DrawString(lblThisPerdTurnOver.Text, Color.Black, new RectangleF(0, 140, 150, 20), BorderSide.None);
                br11.Font = new Font("Arial", 8, FontStyle.Regular);
                br11.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br12 = e.Graph.DrawString(lblthisPerTurnOverVal.Text, Color.Black, new RectangleF(150, 140, 100, 20), BorderSide.None);
                br12.Font = new Font("Arial", 8, FontStyle.Regular);
                br12.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br13 = e.Graph.DrawString(lblLastPerdTurnOver.Text, Color.Black, new RectangleF(0, 154, 150, 20), BorderSide.None);
                br13.Font = new Font("Arial", 8, FontStyle.Regular);
                br13.StringFormat = new BrickStringFormat(StringAlignment.Near);

                TextBrick br14 = e.Graph.DrawString(lblLastPerTurnOverVal.Text, Color.Black, new RectangleF(150, 154, 100, 20), BorderSide.None);
                br14.Font = new Font("Arial", 8, FontStyle.Regular);
                br14.StringFormat = new BrickStringFormat(StringAlignment.Near);

                // Run date and last posted entry number, separated by a tab.
                TextBrick br15 = e.Graph.DrawString(lblDate.Text + "\t" + lblLastEntry.Text, Color.Black, new RectangleF(0, 168, 500, 20), BorderSide.None);
                br15.Font = new Font("Arial", 8, FontStyle.Regular);
                br15.StringFormat = new BrickStringFormat(StringAlignment.Near);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Draws the registration numbers at the bottom of each page. Labels hidden by
        /// fillHeaderInfo because their values were blank are skipped.
        /// </summary>
        private void composLink_CreateInnerPageFooterArea(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            try
            {
                if (lblCompRegNo.Visible)
                {
                    TextBrick br = e.Graph.DrawString(lblCompRegNo.Text, Color.Black, new RectangleF(1, 1 , 300, 20), BorderSide.None);
                    br.Font = new Font("Arial", 8, FontStyle.Regular);
                    br.StringFormat = new BrickStringFormat(StringAlignment.Near);
                }
                if (lblVatRegNo.Visible)
                {
                    TextBrick vatbr1 = e.Graph.DrawString(lblVatRegNo.Text, Color.Black, new RectangleF(550, 1, 200, 20), BorderSide.None);
                    vatbr1.Font = new Font("Arial", 8, FontStyle.Regular);
                    vatbr1.StringFormat = new BrickStringFormat(StringAlignment.Near);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        private void grdvwLedgerCard_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
         
        }

        /// <summary>
        /// Colours a row red when both its fIsDeleted and fIsReversed cells are non-zero. A null
        /// cell converts to false, so rows without these values keep the default colour.
        /// </summary>
        private void grdvwLedgerCard_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                if(Convert.ToBoolean(grdvwLedgerCard.GetRowCellValue(e.RowHandle, "fIsDeleted")) && Convert.ToBoolean(grdvwLedgerCard.GetRowCellValue(e.RowHandle, "fIsReversed")))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes the form when the pressed key code equals the number stored in
        /// GlobalVeriables.Exit. If that value does not parse, a message is shown and the key is
        /// handled normally.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return (true);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only opens the save dialog. The export itself runs in the FileOk handler, so cancelling
        /// writes nothing.
        /// </summary>
        private void barBtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                saveFileDialog1.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the grid's current rows to Excel with a Total row and a five-line header table.
        /// The rows come from the bound DataView, so the grid's column layout and sorting do not
        /// affect the file.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string filePath = saveFileDialog1.FileName;
                string strSheetName = "Ledger Cards Listing";

                // The DataSource is the DefaultView bound in TextChanged. ToTable copies it, so
                // the rows added or removed below do not touch the grid.
                DataTable dt = ((DataView)grdvwLedgerCard.DataSource).ToTable();

                DataRow rw = dt.NewRow();
                rw["Reference"] = "Total";

                // Column names with spaces and brackets are wrapped in [ ], e.g. "Sum([Debit
                // (GBP)])". Only the debit and credit columns get totals.
                rw[strDebit] = dt.Compute("Sum([" + strDebit + "])", "");
                rw[strCredit] = dt.Compute("Sum([" + strCredit + "])", "");
                dt.Rows.Add(rw);

                #region ---- Header Info
                DataTable dt1 = new DataTable();

                // Purchase-ledger exports drop the foreign-currency, journal and deleted/reversed
                // columns. Sales-ledger exports keep all columns, including the flags.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    dt.Columns.Remove("FC Debit");
                    dt.Columns.Remove("FC Credit");
                    dt.Columns.Remove("FC Outstanding");
                    dt.Columns.Remove("Journal No.");
                    dt.Columns.Remove("Tran No.");
                    dt.Columns.Remove("fIsDeleted");
                    dt.Columns.Remove("fIsReversed");
                }

                DataColumn[] colHeader = new DataColumn[1];
                colHeader[0] = new DataColumn();
                colHeader[0].DataType = System.Type.GetType("System.String");
                colHeader[0].ColumnName = "Company Name";
                dt1.Columns.Add(colHeader[0]);

                // One header line per case: company, report and layout name, range, period with
                // the turnover caption, and run date.
                for (int i = 0; i < 5; i++)
                {
                    DataRow row = dt1.NewRow();
                    switch (i)
                    {
                        case 0:
                            row[0] = GlobalVeriables.CompanyName;
                            break;
                        case 1:
                            row[0] = lblReportName.Text + " --" + lblReportLayoutName.Text;
                            break;
                        case 2:
                            row[0] = lblCustRange.Text;
                            break;
                        case 3:
                            row[0] = lblPeriodRange.Text + " --" + lblLastPerdTurnOver.Text;
                            break;
                        case 4:
                            row[0] = lblDate.Text;
                            break;
                       
                    }
                    dt1.Rows.Add(row);
                }
                #endregion
                // The header table and data table are written to one sheet. The returned flag
                // selects a success or failure message.
                if (objGLobal.ExportDataToExcel(dt1, dt, filePath, strSheetName, false, null))
                {
                    XtraMessageBox.Show("Repot exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Opens the print customization editor for this report's type and caption. Print, preview
        /// and email read the saved values again on their next use.
        /// </summary>
        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions frmPrint = new PrintCustomizationOptions();
                frmPrint.ReportType = PrintReportType;        //Instance of the parent report and it's type
                frmPrint.ReportName = ReportName;
                frmPrint.IsShowCheckEdit = true;
                frmPrint.ShowDialog();        //Customizing the Print
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the source of the double-clicked row. For invoice-type rows it shows the
        /// sales/purchase zoom. For payment rows it shows the allocation breakdown, or the journal
        /// when no breakdown exists. Other types do nothing. The opening-balance row has
        /// transaction and journal numbers of 0.
        /// </summary>
        private void grdvwLedgerCard_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string tblHeader = string.Empty; string tblDetail = string.Empty;
                string DocType = string.Empty;
                string filterCond = string.Empty;
                string curNL = string.Empty; string curSL = string.Empty; string sopdoc = string.Empty;
                string JournalType = string.Empty;

                int intSLJrnl = 0; int intNLJrnl = 0;

                if (grdvwLedgerCard != null && grdvwLedgerCard.RowCount > 0)
                {
                    System.Data.DataRow curRow = grdvwLedgerCard.GetDataRow(grdvwLedgerCard.FocusedRowHandle);
                    if (curRow != null)
                    {
                        // Null numbers become 0 with empty text. Type and Reference become empty
                        // strings when null.
                        if (!Microsoft.VisualBasic.Information.IsDBNull(curRow["Tran No."]))
                        {
                            intSLJrnl = Convert.ToInt32(curRow["Tran No."]);
                            curSL = intSLJrnl.ToString();
                        }
                        else
                        {
                            intSLJrnl = 0;
                            curSL = "";
                        }

                        if (!Microsoft.VisualBasic.Information.IsDBNull(curRow["Type"]))
                        {
                            DocType = curRow["Type"].ToString();
                        }
                        else
                        {
                            DocType = "";
                        }

                        if (!Microsoft.VisualBasic.Information.IsDBNull(curRow["Journal No."]))
                        {
                            intNLJrnl = Convert.ToInt32(curRow["Journal No."]);
                            curNL = intNLJrnl.ToString();
                        }
                        else
                        {
                            intNLJrnl = 0;
                            curNL = "";
                        }

                        if (!Microsoft.VisualBasic.Information.IsDBNull(curRow["Reference"]))
                        {
                            sopdoc = curRow["Reference"].ToString();
                        }
                        else
                        {
                            sopdoc = "";
                        }

                    }

                    // Looks up where the journal came from. The result is passed to the NL journal
                    // zoom as its document type.
                    string NLDetailsQuery = "select strTranFrom as [Jrnl Entry Type] from tblJournalDescHead where curNlJrnlNo=" + intNLJrnl + "";
                    DataSet dsSqlDescHead = null;
                    dsSqlDescHead = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, NLDetailsQuery);
                    if (dsSqlDescHead != null && dsSqlDescHead.Tables[0].Rows.Count > 0)
                    {
                        if (!Microsoft.VisualBasic.Information.IsDBNull(dsSqlDescHead.Tables[0].Rows[0]["Jrnl Entry Type"]))
                        {
                            JournalType = dsSqlDescHead.Tables[0].Rows[0]["Jrnl Entry Type"].ToString();
                        }
                        else
                        {
                            JournalType = "";
                        }
                    }

                    /**** SALES INVOICE ****/
                    if (DocType == "INV" || DocType == "CSN" || DocType == "CRN")
                    {
                        // Invoice and credit document tables depend on the module family: purchase
                        // for PL/PO, sales for SL/IN/SO.
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            tblHeader = "tblPOPHeaderTran"; tblDetail = "tblPOPDetailTran";
                        }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            tblHeader = "tblHeaderTran"; tblDetail = "tblDetailTran";
                        }

                        // Checks whether the reference is a document number in the header/detail
                        // tables. The zoom forms get the reference only when a match is found.
                        string Query = "Select * from " + tblHeader + " inner join " + tblDetail + " on " + tblHeader + ".strSOPDocNo=" + tblDetail +
                                        ".strSOPDocNo  where " + tblHeader + ".strSOPDocNo='" + sopdoc.Replace("'", "''") + "'";
                        DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Query);

                        // curSL holds the transaction number as text, or an empty string. The SL
                        // zoom opens with it, the type, the journal number and the matched
                        // reference.
                        if (curSL != null)
                        {
                            ZoomSLForm objSL;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                objSL = new ZoomSLForm(intSLJrnl, DocType, intNLJrnl, sopdoc);
                            }
                            else
                            {
                                objSL = new ZoomSLForm(intSLJrnl, DocType, intNLJrnl, "");
                            }
                            objSL.ShowDialog();
                        }
                        else if (curNL != null)
                        {
                            ZoomNLJournal objNLEntry;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                objNLEntry = new ZoomNLJournal(intNLJrnl, intSLJrnl, sopdoc, DocType);
                            }
                            else
                            {
                                objNLEntry = new ZoomNLJournal(intNLJrnl, intSLJrnl, "", DocType);
                            }
                            objNLEntry.DocumentType = JournalType;
                            objNLEntry.ShowDialog();
                        }
                        else if (sopdoc != null)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                ZoomINVDocumentForm objINVZoom = new ZoomINVDocumentForm(sopdoc, intSLJrnl, intNLJrnl, DocType);
                                objINVZoom.ShowDialog();
                            }
                        }
                    }

                    /**** PAYMENT ****/
                    if (DocType == "PYT" || DocType == "PYC" || DocType == "PAP")
                    {
                        // Payment tables and link table depend on the module family, in the same
                        // way as the invoice tables.
                        if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                        {
                            tblHeader = "tblPLTranHeader"; tblDetail = "tblPLInvoiceDetail"; filterCond = "tblPLInvPaytLink";
                        }
                        else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                        {
                            tblHeader = "tblTranHeader"; tblDetail = "tblInvoiceDetail"; filterCond = "tblInvPaytLink";
                        }

                        SalesInvoiceEntry objSalesDescrption = new SalesInvoiceEntry();
                        AddSLPL objSLInvoice = new AddSLPL();

                        //To check the Payment Section with NL and SL filter
                        string fiterStr = string.Empty;
                        string filterStr = string.Empty;
                        // Finds the account code for the transaction. When no header row matches,
                        // Rows[0] throws and the catch shows the error message with the exception
                        // text.
                        string Q = "select strCustCode from " + tblHeader + " where curSLJrnlNo=" + intSLJrnl + "";
                        DataTable dtTable = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, Q).Tables[0];
                        string strCust = dtTable.Rows[0]["strCustCode"].ToString();
                        if ((strCust != "") && (strCust != null))
                        {
                            // Both filter strings hold the same single-account range, with the
                            // code as both lower and upper bound.
                            filterStr = " and (" + tblHeader + ".strCustCode >= '" + strCust.Replace("'", "''") + "') AND ( " + tblHeader + ".strCustCode <= '" + strCust.Replace("'", "''") + "')";
                            fiterStr = fiterStr + " and (" + tblHeader + ".strCustCode >= '" + strCust.Replace("'", "''") + "') AND ( " + tblHeader + ".strCustCode <= '" + strCust.Replace("'", "''") + "')";
                        }

                        #region Look up for InvPaymt & Payment Receive
                        // Links between this payment and the invoices it was allocated to.
                        DataSet dsPaymtBreakUpLink = objSalesDescrption.getInvPaytBreakupLink(fiterStr, intSLJrnl, tblHeader, filterCond);
                        #endregion

                        #region To check Advance Payment Journal Entry

                        string strSQLCust = "select * from " + tblHeader + " where curSLJrnlNo=" + intSLJrnl + "";
                        DataSet dsSQLCust = null;
                        dsSQLCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQLCust);

                        #endregion
                        // With allocation links, the breakdown grid opens. Without them but with a
                        // header row, the NL journal zoom opens, for example for an advance
                        // payment. Otherwise the user is told that no breakdown exists.
                        if (dsPaymtBreakUpLink.Tables[0].Rows.Count > 0)
                        {
                            rptCustomActivityGrid objrptSelectInvoice = new rptCustomActivityGrid(objSLInvoice.setActivityGridColumns(dsPaymtBreakUpLink, strCust, fiterStr, filterStr, tblHeader, filterCond));
                            objrptSelectInvoice.isFromZoomForm = false;
                            objrptSelectInvoice.ShowDialog();
                        }
                        else if(dsSQLCust.Tables[0].Rows.Count > 0)      //To check Advance Journal Payment Entry
                        {
                            ZoomNLJournal objNLEntry = new ZoomNLJournal(intNLJrnl, intSLJrnl, sopdoc, DocType);
                            objNLEntry.ShowDialog();
                        }
                        else
                        {
                            XtraMessageBox.Show("Allocation not yet done (or) break-up not available.", GlobalVeriables.CompanyName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message includes the full exception text.
                XtraMessageBox.Show("An error occurred while loading " + ex + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
