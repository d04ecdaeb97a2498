/*
 * Collects the options for a sales- or purchase-ledger transaction listing, turns them into a SQL
 * filter and sort fragment, fetches the rows and shows them in a FastReport layout (Fixed) or a
 * grid report (Customisable). Load reads the first NL option row, picks the header and account
 * tables from GlobalVeriables.ModuleType and seeds the range boxes from the header table's minimum
 * and maximum values. OK or the Save key runs loadReport, which validates, calls getQuery to fill
 * the shared fields cond, ReportStatus and transactionType, and passes cond to
 * getTranListingReportData. The public flags must be set before the form loads, because Load reads
 * them.
 */
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using FastReport;
using FastReport.Data;
using FastReport.Utils;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;



namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLTranListingFilter : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Highest curSLJrnlNo in the header table, refreshed on every BindPeriodDateTransasctionNo
        /// call; it stays 0 when the table has no rows and is printed as the last entry posted on
        /// both report kinds.
        /// </summary>
        private long LastJrnlNo = 0;
        /// <summary>
        /// Set by the caller before the form is shown: group-wise mode hides the sort box and
        /// account range, and getReportPath loads the grouped layouts instead of the plain ones.
        /// </summary>
        public bool Isgroupwise = false;
        /// <summary>
        /// Detailed mode behaves like group-wise mode but locks the group box on its designer
        /// default "Account"; callReport and getReportPath then use the detailed layout and its
        /// invoice-line columns.
        /// </summary>
        public bool isDetailed = false;
        /// <summary>
        /// Foreign-currency mode forces the Customisable grid report with FC amounts on, and
        /// loadReport reshapes every table through getFCData.
        /// </summary>
        public bool isFromFCTransaction = false;
        /// <summary>
        /// Set true by the Enter handlers and cleared by a queued ResetEnterFlag call; a MouseDown
        /// that arrives while it is still true marks the click that brought focus in.
        /// </summary>
        private bool enter = false;
        /// <summary>
        /// Copied from enter on MouseDown and read on MouseUp, so only the click that focused a box
        /// selects all of its text.
        /// </summary>
        private bool needSelect;
        /// <summary>
        /// Only its first row is read, at several places with Rows[0]: intNoOfPeriods,
        /// fIsReqMultiCur, strHostCurCode and strCompName.
        /// </summary>
        DataTable dtNLOption = new DataTable();
        NLAccListProperties objNLProp = new NLAccListProperties();
        globalDataSet objGlobal = new globalDataSet();
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// SQL fragment built by getQuery: zero or more " and ..." filters followed by an " order
        /// by ..." clause, rebuilt from scratch on each call.
        /// </summary>
        string cond = "";
        /// <summary>
        /// Comma-joined description of the chosen ranges for the report header, reset by each
        /// getQuery call and stripped of its trailing comma at the end.
        /// </summary>
        string ReportStatus = "";
        /// <summary>
        /// Report title text set by getQuery; in the Customisable path it is read right after the
        /// first getQuery call, before later calls overwrite it.
        /// </summary>
        string transactionType = "";
        /// <summary>
        /// Period count used by the Validating handlers; it keeps 12 only when the NL option table
        /// comes back empty.
        /// </summary>
        int MaxPeriodNo = 12;
        /// <summary>
        /// One FastReport instance kept for the life of the form; each Fixed run loads a layout
        /// into it through getReportPath before binding data.
        /// </summary>
        FastReport.Report report = new FastReport.Report();
        PLProperties objPLProp = new PLProperties();
        /// <summary>
        /// Header table name spliced into every query; set in Load to the SL or PL table and left
        /// empty for any other module.
        /// </summary>
        string MasterTable = "";
        /// <summary>
        /// Customer or supplier master table used for code checks and the account range filter.
        /// </summary>
        string AccountTable = "";
        /// <summary>
        /// "Customer" or "Supplier", used only in message texts.
        /// </summary>
        string strCustSupp = "";
        public SLPLTranListingFilter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// SLPL Transaction Listing filter loaded.
        /// Sets the available options depending upon the form access
        /// Fills the Transaction Type combo depending upon the module.
        /// </summary>
        private void SLPLTranListingFilter_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in finally, whether loading succeeds or fails.
                Cursor.Current = Cursors.WaitCursor;
                // This local instance shadows the field of the same name; it is only used to read
                // the company name shown as the caption of every message box on the form.
                globalDataSet objGlobal = new globalDataSet();
                GlobalVeriables.CompanyName = objGlobal.getCompName(GlobalVeriables.CompanyId);
                // Turns off FastReport's progress window for every report this process prepares
                // afterwards.
                Config.ReportSettings.ShowProgress = false;
                // Read before anything else because the period count, the multi-currency flag and
                // the host currency all come from this table.
                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                //Filling the transaction type depending upon the module.
                FillTransactionOptions();
                // Without this guard an empty option table would leave MaxPeriodNo at its default
                // of 12.
                if (dtNLOption.Rows.Count > 0)
                {
                    MaxPeriodNo = Convert.ToInt32(dtNLOption.Rows[0]["intNoOfPeriods"]);
                }
                // The table names must be set before BindPeriodDateTransasctionNo below, because
                // that method splices MasterTable into its queries.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    MasterTable = "tblTranHeader";
                    AccountTable = "tblCustomerMaster";
                    strCustSupp = "Customer";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    MasterTable = "tblPLTranHeader";
                    AccountTable = "tblPLCustomerMaster";
                    strCustSupp = "Supplier";
                }
                // With the designer default "Transaction No" selected, this fills the two number
                // boxes with the lowest and highest journal numbers and sets LastJrnlNo.
                BindPeriodDateTransasctionNo();
                // The text boxes and the date editors sit at the same positions in the panel, so
                // this shows the number boxes and hides the date pair.
                ControlStatus(false);
                // The form opens on the "Fixed" type, and getQuery reads the sort choice only for
                // Customisable; cmbType_SelectedIndexChanged enables it again.
                cmbSortBy.Enabled = false;
                // Reads Rows[0] without a row check, so an empty option table throws here and the
                // catch below shows the load error.
                chkShowFC.Visible = lblShowFCAmt.Visible = Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]);
                // Group-wise and detailed modes share the same layout changes; the Fixed type
                // stays selected because cmbType is disabled, so loadReport always goes through
                // callReport here.
                if (Isgroupwise || isDetailed)
                {
                    cmbGroupBy.Visible = true;
                    if (isDetailed)
                    {
                        this.Text = "Transaction Listing-Deatiled";
                        // Locked on "Account", so a detailed report is always grouped by account
                        // and then by entry in callReport.
                        cmbGroupBy.Enabled = false;
                    }
                    else
                    {
                        this.Text = "Transaction Listing-Grouping Options";
                    }
                    cmbSortBy.Visible = false;
                    // The sort label is reused as the group caption; cmbGroupBy sits in the same
                    // spot as the hidden sort box.
                    lblSortOrGr.Text = "Group By:";
                    cmbType.Enabled = false;
                    // The account range is hidden because getQuery adds the account filter only
                    // when neither flag is set.
                    lblCustSupplier.Visible = lblCustSuppTo.Visible = btnAccTo.Visible = btnAccFrom.Visible = txtAccFrom.Visible = txtAccTo.Visible = false;
                }
                else
                {
                    // These globals are only set in plain mode and are cleared again in
                    // SLPLTranListingFilter_FormClosing.
                    GlobalVeriables.DefSettingReportName = "TransactionList";
                    GlobalVeriables.DefSettingSubReportName = "WithoutGrWise";
                }
                if (isFromFCTransaction)
                {
                    // Index 1 is "Customisable"; setting it fires cmbType_SelectedIndexChanged,
                    // which enables sorting and loads the saved grid-line choice.
                    cmbType.SelectedIndex = 1;
                    cmbType.Enabled = false;
                    // Setting Checked fires chkShowFC_CheckedChanged, which changes the caption to
                    // "Yes" before the box is locked.
                    chkShowFC.Checked = true;
                    chkShowFC.Enabled = false;
                    lblShowFCAmt.Enabled = false;
                    this.Text = "Foreign Currency Transaction Listing";
                }
            }
            catch (Exception) 
            { 
                // Any failure during loading ends in one generic message; controls keep whatever
                // state was reached before the failure.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        /// <summary>
        /// Fills the Transaction Type combo depending upon the module
        /// </summary>
        private void FillTransactionOptions()
        {
            // Item order is significant: getQuery and loadReport treat index 0 as all entries, 1
            // invoices, 2 payments, 3 credit notes, 4 invoice adjustments and 5 payment
            // adjustments, so both lists must keep this order.
            try
            {
                // Cleared first so the list is rebuilt with only the current module's entries.
                cmbTransactionType.Properties.Items.Clear();
                if (GlobalVeriables.ModuleType == "SL")
                {
                        string[] Options = { "All Entries", "Invoices-Sales", "Payments Received", "Credit Notes-Customer","Invoice Adjustments-Sales","Payment Received Adjustments" };
                    cmbTransactionType.Properties.Items.AddRange(Options);
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // Only the purchase branch changes the label, because the designer default
                    // already reads "Customer".
                    lblCustSupplier.Text = "Supplier";
                     string[] Options = { "All Entries", "Invoices-Purchase", "Payments Made", "Credit Notes-Supplier","Invoice Adjustments-Purchase","Payment Made Adjustments" };
                    cmbTransactionType.Properties.Items.AddRange(Options);
                }
                // Selecting the first item fires the change handler, which hides the invoice
                // listing group.
                cmbTransactionType.SelectedIndex = 0;
            }
            catch (Exception) 
            { 
                throw; 
            }
        }
        /// <summary>
        /// Loads the search product form based upon the module. If Module is Sales ledger
        /// then it loads the Customer. If module is Purchase ledger then it loads Supplier
        /// </summary>
        private void btnAccFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static flag is raised only for the duration of the dialog and lowered again
                // after it closes.
                SearchProduct.IsSupplierCode = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                // ShowDialog blocks until the search form closes, so the global checked below
                // holds that form's result.
                frmSearchProduct.ShowDialog();
                // The pick comes back through GlobalVeriables.dorrevikAttachmentCode. An empty code, as
                // after closing without a choice, leaves the typed text untouched.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtAccFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The search globals are cleared so a later search on any screen does not find
                // this pick.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierCode = false;
                // Focus returns to the code box, so its Leave check runs again when the user moves
                // on.
                txtAccFrom.Focus();
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while selecting " + strCustSupp + " code.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }
        /// <summary>
        /// Loads the search product form based upon the module. If Module is Sales ledger
        /// then it loads the Customer. If module is Purchase ledger then it loads Supplier
        /// </summary>
        private void btnAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                // Mirror of btnAccFrom_Click for the upper end of the range; an empty pick leaves
                // txtAccTo unchanged.
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsSupplierCode = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                // An empty or null code means nothing was picked, so the typed text is kept.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierCode = false;
                txtAccTo.Focus();
            }
            catch (Exception) 
            {
                XtraMessageBox.Show("An error occurred while selecting " + strCustSupp + " code.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }
        /// <summary>
        /// Reporttype is combobox which either contains values for Transaction No, Period and Date used to select
        /// a type of date ranges to the user for showing the report. Thus if user selects Transaction No these it should
        /// load mask for the transaction number. Date if user selects date then it should show full date.
        /// If period is selected then it should display the mask for period.
        /// </summary>
        private void cmbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 2 is "Date": the date editors replace the text boxes and get the
                // day/month/year mask with a two- or four-digit year, and the calendar switches
                // from the designer's month view to the default view.
                if (cmbReportType.SelectedIndex == 2)
                {
                    datFromPeriod.Properties.EditMask = @"([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([0-9][0-9])?[0-9][0-9]";
                    datFromPeriod.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.Default;
                    datToPeriod.Properties.EditMask = @"([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([0-9][0-9])?[0-9][0-9]";
                    datToPeriod.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.Default;
                    lblJournal.Text = "Date";
                    // The date editors are not cleared here, so dates chosen earlier survive and
                    // the reseed below only fills editors that are still empty.
                    ControlStatus(true);
                }
                else if (cmbReportType.SelectedIndex == 1)
                {
                    // Clearing matters because BindPeriodDateTransasctionNo only fills empty
                    // boxes; without it a journal number would stay in a box that now expects a
                    // period.
                    txtTransactionFrom.Text = "";
                    txtTransactionTo.Text = "";
                    txtTransactionFrom.Properties.Mask.EditMask = @"([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                    txtTransactionFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    txtTransactionTo.Properties.Mask.EditMask = @"([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                    txtTransactionTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                    lblJournal.Text = "Period";
                    ControlStatus(false);
                }
                else
                {
                    // "Transaction No": digits only, right-aligned, cleared so the reseed puts
                    // back the lowest and highest journal numbers.
                    txtTransactionFrom.Text = "";
                    txtTransactionTo.Text = "";
                    txtTransactionFrom.Properties.Mask.EditMask = "[0-9]*";
                    txtTransactionFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    txtTransactionTo.Properties.Mask.EditMask = "[0-9]*";
                    txtTransactionTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    ControlStatus(false);
                    lblJournal.Text = "Trasnsaction No";
                }
                // Runs after the masks change so the new default text has to fit the current mask.
                BindPeriodDateTransasctionNo();
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while changing report type.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                Cursor.Current = Cursors.Default; 
            }
        }
        /// <summary>
        /// true shows the two date editors and hides the two text boxes; false does the opposite,
        /// so exactly one pair is visible at a time.
        /// </summary>
        private void ControlStatus(bool flg)
        {
            try
            {
                datToPeriod.Visible = flg;
                datFromPeriod.Visible = flg;
                txtTransactionFrom.Visible = !flg;
                txtTransactionTo.Visible = !flg;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Binds the transaction number from tblTranHeader for sales ledger or tblPLTranHeader for Purchase ledger.
        /// Depending upon the combo selection it either bind the period or date.
        /// </summary>
        private void BindPeriodDateTransasctionNo()
        {
            try
            {
                DataTable dtLastEntryNo = new DataTable();
                // The maximum journal number is re-read on every call, so LastJrnlNo also reflects
                // entries posted while the form is open.
                dtLastEntryNo = objGlobal.getDataset("select MIN(curSLJrnlNo) as minTran,max(curSLJrnlNo) as maxTran from " + MasterTable).Tables[0];
                // MAX over an empty table gives a database null, whose text is empty, so
                // LastJrnlNo then keeps its previous value.
                if (dtLastEntryNo.Rows.Count > 0 && dtLastEntryNo.Rows[0]["maxTran"].ToString() != "")
                {
                    LastJrnlNo = Convert.ToInt64(dtLastEntryNo.Rows[0]["maxTran"]);
                }
                //If the selection is Transaction No
                if (cmbReportType.SelectedIndex == 0)
                {
                    DataTable dtData = new DataTable();
                    dtData = objGlobal.getDataset("select MIN(curSLJrnlNo) as minTran,max(curSLJrnlNo) as maxTran from " + MasterTable).Tables[0];
                    if (dtData.Rows.Count > 0)
                    {
                        // Only empty boxes are filled, so typed values survive; because
                        // IsValidation calls this method first, a box left empty at OK time is
                        // turned into the table's bound before getQuery reads it.
                        if (dtData.Rows[0]["minTran"].ToString() != "" && txtTransactionFrom.Text == "")
                        {
                            txtTransactionFrom.Text = Convert.ToInt64(dtData.Rows[0]["minTran"]).ToString();
                        }
                        if (dtData.Rows[0]["maxTran"].ToString() != "" && txtTransactionTo.Text == "")
                        {
                            txtTransactionTo.Text = Convert.ToInt64(dtData.Rows[0]["maxTran"]).ToString();
                        }
                    }
                }
                //If the selection is Period
                else if (cmbReportType.SelectedIndex == 1)
                {
                    DataTable dtData = new DataTable();
                    // Index 1, "Period": defaults run from period 1 of the earliest year to the
                    // last period of the latest year.
                    dtData = objGlobal.getDataset("select MIN(intYearNo) as minYear,max(intYearNo) as maxYear from " + MasterTable).Tables[0];
                    if (dtData.Rows.Count > 0)
                    {
                        if (dtData.Rows[0]["minYear"].ToString() != "" && txtTransactionFrom.Text == "")
                        {
                            // Example: a minimum year of 2021 gives "01/2021"; the year is padded
                            // to four digits to match the "PP/YYYY" form the Leave handlers
                            // expect.
                            txtTransactionFrom.Text = "01" + "/" + dtData.Rows[0]["minYear"].ToString().Trim().PadLeft(4, '0');
                        }
                        if (dtData.Rows[0]["maxYear"].ToString() != "" && txtTransactionTo.Text == "")
                        {
                            // Example: with 12 periods and a maximum year of 2024 this gives
                            // "12/2024"; the period count is taken from the option row, not from
                            // MaxPeriodNo.
                            txtTransactionTo.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dtData.Rows[0]["maxYear"].ToString().Trim().PadLeft(4, '0');
                        }
                    }
                }// If the selection is Date
                else
                {
                    DataTable dtData = new DataTable();
                    // Date mode defaults to the first and last transaction dates; an editor's Text
                    // is empty only while no date has been set.
                    dtData = objGlobal.getDataset("select MIN(datTranDate) as firstTranDate,max(datTranDate) as LastTranDate from " + MasterTable).Tables[0];
                    if (dtData.Rows.Count > 0)
                    {
                        if (dtData.Rows[0]["firstTranDate"].ToString() != "" && datFromPeriod.Text == "")
                        {
                            datFromPeriod.DateTime = Convert.ToDateTime(dtData.Rows[0]["firstTranDate"]);
                        }
                        if (dtData.Rows[0]["LastTranDate"].ToString() != "" && datToPeriod.Text == "")
                        {
                            datToPeriod.DateTime = Convert.ToDateTime(dtData.Rows[0]["LastTranDate"]);
                        }
                    }
                }
            }
            catch (Exception) 
            { 
                throw; 
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // loadReport and the methods it calls rethrow, so any failure while building the
                // report ends in the single message below.
                Cursor.Current = Cursors.WaitCursor;
                loadReport();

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
        /// Rebuilds a listing grouped by foreign currency: for each currency from getFCCurrency
        /// that has rows, it adds a heading row, the rows themselves, a total row and a blank
        /// spacer row. Rows in the host currency and rows whose currency is missing from that list
        /// are dropped. Example: two EUR rows with Total 10.005 and 5 give a "Currency Total" row
        /// with Total 15.01, rounded half away from zero to two places.
        /// </summary>
        public DataTable getFCData(DataTable dtData)
        {
            try
            {
                NLAccListProperties objNLProp = new NLAccListProperties();
                DataTable dtHostAmount = null;
                // Clone copies only the columns, so heading and total rows can be built with the
                // same schema as the data.
                dtHostAmount = dtData.Clone();
                DataTable dtFCAmount = null;
                dtFCAmount = dtData.Clone();
                string strHostCurrency = string.Empty;
                // When no host currency is configured the string stays empty, and only rows whose
                // Currency text is empty are treated as host rows.
                if (dtNLOption != null && dtNLOption.Rows.Count > 0 && dtNLOption.Rows[0]["strHostCurCode"].ToString() != "")
                {
                    strHostCurrency = dtNLOption.Rows[0]["strHostCurCode"].ToString();
                }
                foreach (DataRow dr in dtData.Rows)
                {
                    if (strHostCurrency != dr["Currency"].ToString())
                    {
                        dtFCAmount.ImportRow(dr);
                    }
                }
                // Marks the imported rows unchanged before they are filtered with Select below.
                dtFCAmount.AcceptChanges();
                DataTable dt = null;
                dt = objNLProp.getFCCurrency().Tables[0];
                // Returns the empty cloned table when there are no foreign rows or no currency
                // list; loadReport then adds that empty table to the grid report.
                if (dtFCAmount != null && dtFCAmount.Rows.Count > 0 && dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Currencies with an empty code are skipped; output order follows the
                        // order of the currency list, not the order of the data.
                        if (dr["strCurCode"].ToString() != null && dr["strCurCode"].ToString() != "")
                        {
                            // The currency code is placed inside the filter expression in quotes,
                            // so rows are matched on the exact Currency text.
                            DataRow[] rows = dtFCAmount.Select("Currency = '" + dr["strCurCode"].ToString() + "'");
                            decimal Total = 0.00M;
                            decimal Outstanding = 0.00M;
                            decimal TotalFC = 0.00M;
                            decimal OutstandingFC = 0.00M;
                            // A currency with no matching rows gets no heading or total, so only
                            // currencies actually present appear.
                            if (rows.Length > 0)
                            {
                                // Heading row: only Entry is filled, with the description and
                                // code, for example "Euro - EUR".
                                DataRow dnr1 = dtHostAmount.NewRow();
                                dnr1["Entry"] = dr["StrCurDesc"].ToString() + " - " + dr["strCurCode"].ToString();
                                dtHostAmount.Rows.Add(dnr1);
                                for (int intRow = 0; intRow < rows.Length; intRow++)
                                {
                                    dtHostAmount.ImportRow(rows[intRow]);
                                    // Each amount is added only when its text is non-empty, so
                                    // database nulls count as zero instead of breaking
                                    // Convert.ToDecimal.
                                    if (rows[intRow]["TotalFC"].ToString() != "")
                                    {
                                        TotalFC += Convert.ToDecimal(rows[intRow]["TotalFC"]);
                                    }
                                    if (rows[intRow]["OutstandingFC"].ToString() != "")
                                    {
                                        OutstandingFC += Convert.ToDecimal(rows[intRow]["OutstandingFC"]);
                                    }
                                    if (rows[intRow]["Total"].ToString() != "")
                                    {
                                        Total += Convert.ToDecimal(rows[intRow]["Total"]);
                                    }
                                    if (rows[intRow]["Outstanding"].ToString() != "")
                                    {
                                        Outstanding += Convert.ToDecimal(rows[intRow]["Outstanding"]);
                                    }

                                }
                                // The sums are rounded only on the total row; the detail rows keep
                                // their stored values.
                                DataRow dnr2 = dtHostAmount.NewRow();
                                dnr2["Entry"] = "Currency Total ";
                                dnr2["TotalFC"] =  Math.Round(TotalFC, 2, MidpointRounding.AwayFromZero);
                                dnr2["OutstandingFC"] = Math.Round(OutstandingFC, 2, MidpointRounding.AwayFromZero);
                                dnr2["Total"] = Math.Round(Total, 2, MidpointRounding.AwayFromZero);
                                dnr2["Outstanding"] = Math.Round(Outstanding, 2, MidpointRounding.AwayFromZero);
                                dtHostAmount.Rows.Add(dnr2);
                                // Adding a row with no values leaves a blank spacer line between
                                // currency blocks.
                                dtHostAmount.Rows.Add();
                            }
                        }
                    }
                }
                return dtHostAmount;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Load the transaction listing report. If the user selects "Fixed" then it will show fixed report.
        /// If the user selects "Customisable" then it shows the grid report with a table for each transaction type.
        /// </summary>
        private void loadReport()
        {
            try
            {
                // Both report globals are cleared before every run so values from an earlier
                // report do not carry into this one.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                // In Customisable mode the grid-line choice is saved before validation, so it is
                // stored even when the range turns out to be invalid.
                if (cmbType.SelectedIndex == 1)
                {
                    SaveDefReportSettings();
                }
                // IsValidation also refills empty range boxes through
                // BindPeriodDateTransasctionNo, so getQuery sees both ends filled whenever the
                // table has data.
                if (IsValidation())
                {
                    // The invoice option only affects the query when the transaction type is
                    // invoices; for other types getQuery ignores it.
                    getQuery(cmbTransactionType.SelectedIndex, cmbInvoiceListing.SelectedIndex);
                    DataTable dtData = objPLProp.getTranListingReportData(cond, cmbTransactionType.SelectedIndex, cmbType.SelectedIndex, chkShowFC.Checked, isDetailed).Tables[0];
                    // Index 2 and up are payments, credit notes and adjustments, where the
                    // Outstanding column is captioned "Unassigned" in the grid report.
                    if (cmbTransactionType.SelectedIndex > 1 && cmbType.SelectedIndex == 1)
                    {
                        dtData.Columns["Outstanding"].Caption = "Unassigned";
                    }

                    // The per-type tables of the grid report are built only when the main
                    // selection returns rows; otherwise one message is shown and nothing opens.
                    if (dtData.Rows.Count > 0)
                    {
                        if (cmbType.SelectedIndex == 1)
                        {
                                // The grid report receives the main result plus five named tables,
                                // one per transaction type, each filtered by the same ranges as
                                // the main query.
                                rptgrdSLPLTranListing rptListing = new rptgrdSLPLTranListing();
                            DataTable dtFCData = null;
                            // In FC mode the table is copied and rebuilt into currency blocks; the
                            // other five tables below get the same treatment.
                            if (isFromFCTransaction && dtData != null && dtData.Rows.Count > 0)
                            {
                                dtFCData = null;
                                dtFCData = dtData.Copy();
                                dtData = null;
                                dtData = getFCData(dtFCData).Copy();
                            }
                            rptListing.isFromFCTransaction = isFromFCTransaction;
                            rptListing.dsData.Tables.Add(dtData.Copy());
                            // The title and range text must be read now, because each of the
                            // getQuery calls below overwrites transactionType and ReportStatus.
                            rptListing.lblTransactionStatus.Text = transactionType;
                            rptListing.lblStatus.Text = ReportStatus;
                            // The journal number is appended to the label's existing design-time
                            // text.
                            rptListing.lblLastEntry.Text = rptListing.lblLastEntry.Text + LastJrnlNo.ToString();

                            // Invoice table: getQuery(1, 0) takes invoices and credit-note doc
                            // types regardless of the invoice option chosen, while the number,
                            // date, period and account ranges still come from the form.
                            getQuery(1, 0);
                            dtData = objPLProp.getTranListingReportData(cond, 1, cmbType.SelectedIndex, chkShowFC.Checked, isDetailed).Tables[0];
                            if (isFromFCTransaction && dtData != null && dtData.Rows.Count > 0)
                            {
                                dtFCData = null;
                                dtFCData = dtData.Copy();
                                dtData = null;
                                dtData = getFCData(dtFCData).Copy();
                            }
                            // The name is set before copying so the added copy carries "dtInv".
                            dtData.TableName = "dtInv";
                            rptListing.dsData.Tables.Add(dtData.Copy());

                            // Payment table: doc types beginning with PY, with Outstanding
                            // captioned "Unassigned".
                            getQuery(2, 0);
                            dtData = objPLProp.getTranListingReportData(cond, 2, cmbType.SelectedIndex, chkShowFC.Checked, isDetailed).Tables[0];
                            if (isFromFCTransaction && dtData != null && dtData.Rows.Count > 0)
                            {
                                dtFCData = null;
                                dtFCData = dtData.Copy();
                                dtData = null;
                                dtData = getFCData(dtFCData).Copy();
                            }
                            dtData.TableName = "dtPay";
                            dtData.Columns["Outstanding"].Caption = "Unassigned";
                            rptListing.dsData.Tables.Add(dtData.Copy());
 
                            // Credit-note table, doc type CRN.
                            getQuery(3, 0);
                            dtData = objPLProp.getTranListingReportData(cond, 3, cmbType.SelectedIndex, chkShowFC.Checked, isDetailed).Tables[0];
                            if (isFromFCTransaction && dtData != null && dtData.Rows.Count > 0)
                            {
                                dtFCData = null;
                                dtFCData = dtData.Copy();
                                dtData = null;
                                dtData = getFCData(dtFCData).Copy();
                            }
                            dtData.TableName = "dtCredit";
                            dtData.Columns["Outstanding"].Caption = "Unassigned";
                            rptListing.dsData.Tables.Add(dtData.Copy());

                            // Invoice adjustment table, doc types IAP and IAN.
                            getQuery(4, 0);
                            dtData = objPLProp.getTranListingReportData(cond, 4, cmbType.SelectedIndex, chkShowFC.Checked, isDetailed).Tables[0];
                            if (isFromFCTransaction && dtData != null && dtData.Rows.Count > 0)
                            {
                                dtFCData = null;
                                dtFCData = dtData.Copy();
                                dtData = null;
                                dtData = getFCData(dtFCData).Copy();
                            }
                            dtData.TableName = "dtInvAdj";
                            dtData.Columns["Outstanding"].Caption = "Unassigned";
                            rptListing.dsData.Tables.Add(dtData.Copy());

                            //Payment Received Adjustments
                            getQuery(5, 0);
                            // Last table, doc types PAP and PAN; after this call cond and
                            // ReportStatus describe this table, not the user's selection.
                            dtData = objPLProp.getTranListingReportData(cond, 5, cmbType.SelectedIndex, chkShowFC.Checked, isDetailed).Tables[0];
                            if (isFromFCTransaction && dtData != null && dtData.Rows.Count > 0)
                            {
                                dtFCData = null;
                                dtFCData = dtData.Copy();
                                dtData = null;
                                dtData = getFCData(dtFCData).Copy();
                            }
                            dtData.TableName = "dtPayAdj";
                            dtData.Columns["Outstanding"].Caption = "Unassigned";
                            rptListing.dsData.Tables.Add(dtData.Copy());


                            // Passes the grid-line checkbox to the grid report just before it is
                            // shown modally over this form.
                            rptListing.IsShowGridLines = chkShowGridLines.Checked;
                            rptListing.ShowDialog();
                        }
                        else
                        {
                            // Fixed: only the main result is printed, through the FastReport
                            // layout picked by getReportPath.
                            callReport(dtData);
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
                throw;
            }
        }
        /// <summary>
        /// Gets the sql query which is passed to the condition. This condition is then used to generate the dataset in the transaction listing
        /// </summary>
        private void getQuery(int tranIndex, int InvIndex)
        {
            // Builds cond from the transaction type, the chosen range and the sort choice. Example
            // for SL, credit notes, journals 5 to 20, Fixed: " and tblTranHeader.strSecondDocType
            // = 'CRN' and tblTranHeader.curSLJrnlNo between 5 and 20  order by
            // tblTranHeader.curSLJrnlNo", with ReportStatus "Transaction No. From 5 To 20".
            try
            {
                // cond and ReportStatus restart empty on every call; transactionType is set by
                // every branch of the outer switch.
                cond = "";
                ReportStatus = "";
                switch (tranIndex)
                {
                    // All entries: no document-type filter, only the title.
                    case 0:
                        transactionType = cmbTransactionType.Text;
                        break;
                    case 1:
                        switch (InvIndex)
                        {
                            // All invoices: invoice and CSN doc types, with no outstanding check.
                            case 0:
                                cond = cond + "and (" + MasterTable + ".strseconddoctype = 'INV' OR " + MasterTable + ".strseconddoctype = 'CSN')";
                                transactionType = cmbTransactionType.Text;
                                break;
                            case 1:
                                // Unpaid invoices by invoice date: only invoices with an
                                // unadjusted amount above zero; the invoice date range comes from
                                // the shared date filter further down.
                                cond = cond + " and(" + MasterTable + ".strSecondDocType = 'INV') AND " + MasterTable + ".curUnAdjustAmount > 0 ";
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    transactionType = "Unpaid Invoices-Sales";
                                }
                                else
                                {
                                    transactionType = "Unpaid Invoices-Purchase";
                                }
                                break;
                            case 2:
                                cond = cond + " and(" + MasterTable + ".strSecondDocType = 'INV') AND " + MasterTable + ".curUnAdjustAmount > 0 ";
                                // Unpaid by due date: the due-date range is built here from the
                                // date editors, formatted yyyy/MM/dd, so the shared
                                // transaction-date filter below is skipped for this case.
                                cond = cond + " AND " + MasterTable + ".datduedate >= '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' AND " + MasterTable + ".datduedate <= '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "' AND " + MasterTable + ".curunadjustamount > 0 ";
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    transactionType = "Unpaid Invoices-Sales";
                                }
                                else
                                {
                                    transactionType = "Unpaid Invoices-Purchase";
                                }
                                break;
                        }
                        break;
                    case 2:
                        transactionType = cmbTransactionType.Text;
                        // LIKE 'PY%' takes every doc type that starts with PY as a payment.
                        cond = cond + " and " + MasterTable + ".strSecondDocType LIKE 'PY%'";
                        break;
                    case 3:
                        transactionType = cmbTransactionType.Text;
                        cond = cond + " and " + MasterTable + ".strSecondDocType = 'CRN'";
                        break;
                    case 4:
                        transactionType = cmbTransactionType.Text;
                        // Adjustments come as a pair of doc types each, combined with OR inside
                        // one bracket so the AND with later filters still holds.
                        cond = cond + " and ((" + MasterTable + ".strSecondDocType = 'IAP') or  (" + MasterTable + ".strSecondDocType = 'IAN'))";
                        break;
                    case 5:
                        transactionType = cmbTransactionType.Text;
                        cond = cond + " and ((" + MasterTable + ".strSecondDocType = 'PAP') or  (" + MasterTable + ".strSecondDocType = 'PAN'))";
                        break;
                }
                // Transaction number range: only From gives ">=", only To gives "<=", both give
                // BETWEEN, and neither adds no filter but the text "All Transaction".
                if (cmbReportType.SelectedIndex == 0)
                {
                    if (txtTransactionFrom.Text != "" && txtTransactionTo.Text == "")
                    {
                        // The mask keeps the box to digits, and Convert.ToInt64 turns it back into
                        // a plain number for the SQL text.
                        cond = cond + " and " + MasterTable + ".curSLJrnlNo >=" + Convert.ToInt64(txtTransactionFrom.Text).ToString();
                        ReportStatus = ReportStatus + "Transaction No. From " + txtTransactionFrom.Text;
                        ReportStatus = ReportStatus + ",";
                    }
                    else if (txtTransactionTo.Text != "" && txtTransactionFrom.Text == "")
                    {
                        cond = cond + " and " + MasterTable + ".curSLJrnlNo <= " + Convert.ToInt64(txtTransactionTo.Text).ToString();
                        ReportStatus = ReportStatus + "Transaction No. Upto " + txtTransactionTo.Text;
                        ReportStatus = ReportStatus + ",";
                    }
                    else if (txtTransactionFrom.Text != "" && txtTransactionTo.Text != "")
                    {
                        cond = cond + " and " + MasterTable + ".curSLJrnlNo between " + Convert.ToInt64(txtTransactionFrom.Text).ToString() + " and " + Convert.ToInt64(txtTransactionTo.Text).ToString() + " ";
                        ReportStatus = ReportStatus + "Transaction No. From " + txtTransactionFrom.Text + " To " + txtTransactionTo.Text;
                        ReportStatus = ReportStatus + ",";
                    }
                    else if(txtTransactionFrom.Text == "" && txtTransactionTo.Text == "")
                    {
                        ReportStatus = ReportStatus + "All Transaction";
                        ReportStatus = ReportStatus + ",";
                    }
                }
                // The transaction-date range is added in Date mode for every case except
                // unpaid-by-due-date, which already filtered on due dates above.
                if (cmbReportType.SelectedIndex == 2 && !(tranIndex == 1 && InvIndex == 2))
                {
                    cond = cond + " and " + MasterTable + ".datTranDate BETWEEN '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "'";
                    // The status text uses the editors' displayed text while the SQL uses the
                    // DateTime values formatted yyyy/MM/dd.
                    ReportStatus = ReportStatus + "Date from " + datFromPeriod.Text + " To" + datToPeriod.Text;
                    ReportStatus = ReportStatus + ",";
                }
                else if (tranIndex == 1 && InvIndex == 2)
                {
                    ReportStatus = ReportStatus + "DueDate from " + datFromPeriod.Text + " To" + datToPeriod.Text;
                    ReportStatus = ReportStatus + ",";
                }
                // Period mode reads "PP/YYYY" text, relying on the Leave handlers and IsValidation
                // having normalised both boxes to contain a slash.
                if (cmbReportType.SelectedIndex == 1)
                {
                    int intFromPeriod = Convert.ToInt32(txtTransactionFrom.Text.Substring(0, txtTransactionFrom.Text.IndexOf('/')));
                    int intToPeriod = Convert.ToInt32(txtTransactionTo.Text.Substring(0, txtTransactionTo.Text.IndexOf('/')));
                    int intFromYear = Convert.ToInt32(txtTransactionFrom.Text.Substring(txtTransactionFrom.Text.IndexOf('/') + 1));
                    int intToYear = Convert.ToInt32(txtTransactionTo.Text.Substring(txtTransactionTo.Text.IndexOf('/') + 1));
                    if (intFromYear == intToYear)
                    {
                        // Same year: one BETWEEN on period plus the year; for example "02/2024" to
                        // "05/2024" gives periods 2 to 5 of 2024.
                        cond = cond + " and sngPeriod between " + intFromPeriod.ToString() + " and " + intToPeriod.ToString() + " and intYearNo=" + intFromYear.ToString();
                    }
                    else
                    {
                        // Across years the range is split into three parts: the From period to the
                        // last period of the first year, every whole year in between, and up to
                        // the To period in the last year. Example with 12 periods, "03/2023" to
                        // "02/2025": periods 3 to 12 of 2023, all of 2024, periods up to 2 of
                        // 2025.
                        cond = cond + " and ((sngPeriod >=" + intFromPeriod.ToString() + " AND sngPeriod <= " + Convert.ToInt32(dtNLOption.Rows[0]["intNoOfPeriods"]).ToString() + " AND intYearNo = " + intFromYear.ToString() + ") OR (intYearNo < " + intToYear.ToString() + " AND intYearNo > " + intFromYear.ToString() + ") OR  (sngPeriod <= " + intToPeriod.ToString() + " AND intYearNo = " + intToYear.ToString() + "))";
                    }
                    ReportStatus = ReportStatus + " Period" + " From " + txtTransactionFrom.Text + " To " + txtTransactionTo.Text + ",";
                }
                // The account filter is applied only in plain mode, where the account boxes are
                // visible; single quotes are doubled in the codes.
                if (!Isgroupwise && !isDetailed)
                {
                    if (txtAccFrom.Text != "" && txtAccTo.Text == "")
                    {
                        cond = cond + " and " + AccountTable + ".strCustCode >='" + txtAccFrom.Text.Replace("'", "''") + "'";
                    }
                    else if (txtAccTo.Text != "" && txtAccFrom.Text == "")
                    {
                        cond = cond + " and " + AccountTable + ".strCustCode <= '" + txtAccTo.Text.Replace("'", "''") + "'";
                    }
                    else if (txtAccFrom.Text != "" && txtAccTo.Text != "")
                    {
                        cond = cond + " and " + AccountTable + ".strCustCode between '" + txtAccFrom.Text.Replace("'", "''") + "' and '" + txtAccTo.Text.Replace("'", "''") + "' ";
                    }
                }
                
                // ORDER BY is appended after every filter, so cond can only go at the very end of
                // the statement that uses it.
                cond = cond + " order by ";
                // The sort box is only honoured for Customisable; Fixed always sorts by journal
                // number.
                if (cmbType.SelectedIndex == 1)
                {
                    switch (cmbSortBy.SelectedIndex)
                    {
                        case 0: cond = cond + MasterTable + ".curSLJrnlNo";
                            break;
                        case 1: cond = cond + " datTranDate";
                            break;
                        case 2: cond = cond + " datDueDate";
                            break;
                        case 3: cond = cond + " intYearNo,sngPeriod";
                            break;
                        // Reference and description sorts choose the voucher column for primary
                        // doc type 'I' and the folio column otherwise.
                        case 4: cond = cond + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchRef ELSE strFolioRef END)";
                            break;
                        case 5: cond = cond + AccountTable + ".strCustCode";
                            break;
                        case 6: cond = cond + "curTotalTranAmount";
                            break;
                        case 7: cond = cond + "curUnAdjustAmount";
                            break;
                        case 8: cond = cond + "(CASE WHEN strPrimaryDocType = 'I' THEN strVouchDesc ELSE strFolioDesc END)";
                            break;
                    }
                    // Every sort other than Entry gets the journal number as a tie-breaker, so
                    // rows with equal keys keep posting order.
                    if (cmbSortBy.SelectedIndex > 0)
                    {
                        cond = cond + ","+MasterTable + ".curSLJrnlNo";
                    }
                }
                else
                {
                    cond = cond + MasterTable + ".curSLJrnlNo";
                }
                if (ReportStatus != "")
                {
                    // Each status part ends with a comma, so only the last one is removed; for
                    // example "Transaction No. From 5 To 20," becomes "Transaction No. From 5 To
                    // 20".
                    ReportStatus = ReportStatus.Remove(ReportStatus.Length - 1, 1);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Loads the fixed transaction listing
        /// </summary>
        private void callReport(DataTable dtData)
        {
            try
            {
                // Loads the layout for the current mode, currency option and module into the
                // shared report before any object is looked up.
                getReportPath();

                // The table is registered under the name "dtData", which every expression set
                // below refers to as [dtData.Column].
                report.RegisterData(dtData, "dtData");
                report.GetDataSource("dtData");
                report.GetDataSource("dtData").Enabled = true;
                // The layout must contain a data band named Data1; it is bound to the registered
                // source so each row prints once.
                FastReport.DataBand db = report.FindObject("Data1") as FastReport.DataBand;
                db.DataSource = report.GetDataSource("dtData");
                // Grouping only applies in grouped and detailed modes, whose layouts contain
                // GroupHeader1.
                if (Isgroupwise || isDetailed)
                {
                    GroupHeaderBand group = report.FindObject("GroupHeader1") as FastReport.GroupHeaderBand;
                    switch (cmbGroupBy.SelectedIndex)
                    {
                        // Grouping by account adds no sort, so rows keep the order from cond;
                        // detailed reports add a second level grouped by entry.
                        case 0: group.Condition = "[dtData.Account]";
                            if (isDetailed)
                            {
                                GroupHeaderBand group2 = report.FindObject("GroupHeader2") as FastReport.GroupHeaderBand;
                                group2.Condition = "[dtData.Entry]";
                            }
                            break;
                        // Type, date and period groupings sort the band by the group column and
                        // then by entry, so each group comes out together and in entry order.
                        case 1: group.Condition = "[dtData.type]";
                            db.Sort.Add(new Sort("[dtData.type]"));
                            db.Sort.Add(new Sort("[dtData.Entry]"));
                            break;
                        case 2: group.Condition = "[dtData.Date]";
                            db.Sort.Add(new Sort("[dtData.Date]",false));
                            db.Sort.Add(new Sort("[dtData.Entry]"));
                            break;
                        case 3: group.Condition = "[dtData.Period]";
                            db.Sort.Add(new Sort("[dtData.Period]",false));
                            db.Sort.Add(new Sort("[dtData.Entry]"));

                            break;
                    }
                }
                (report.FindObject("lblCompanyName") as FastReport.TextObject).Text = dtNLOption.Rows[0]["strCompName"].ToString();
                (report.FindObject("lblStatus") as FastReport.TextObject).Text = ReportStatus;
                (report.FindObject("txtTranStatus") as FastReport.TextObject).Text = transactionType;
                (report.FindObject("txtEntry") as FastReport.TextObject).Text = "[dtData.Entry]";
                (report.FindObject("txtDate") as FastReport.TextObject).Text = "[dtData.Date]";
                // Due date and total are bound only in non-detailed layouts; the detailed branch
                // below binds the total to the invoice amount instead.
                if (!isDetailed)
                {
                    (report.FindObject("txtDueDate") as FastReport.TextObject).Text = "[dtData.DueDate]";
                    (report.FindObject("txtTotal") as FastReport.TextObject).Text = "[dtData.Total]";
                }
                (report.FindObject("txtPeriod") as FastReport.TextObject).Text = "[dtData.Period]";
                (report.FindObject("txtAccount") as FastReport.TextObject).Text = "[dtData.Account]-[dtData.AccountDesc]";
                (report.FindObject("txtOutStanding") as FastReport.TextObject).Text = "[dtData.Outstanding]";
                (report.FindObject("txtDesc") as FastReport.TextObject).Text = "[dtData.Description]";
                (report.FindObject("txtRef") as FastReport.TextObject).Text = "[dtData.Ref]";
                (report.FindObject("txtLastJournalNo") as FastReport.TextObject).Text = "Last Entry No. Posted " + LastJrnlNo.ToString();
                // The currency columns exist only in the FC layouts, which getReportPath loads
                // exactly when this box is checked.
                if (chkShowFC.Checked)
                {
                    (report.FindObject("txtCurrency") as FastReport.TextObject).Text = "[dtData.Currency]";
                    (report.FindObject("txtExchRate") as FastReport.TextObject).Text = "[dtData.Exch.Rate]";
                    (report.FindObject("txtFCTotal") as FastReport.TextObject).Text = "[dtData.TotalFC]";
                    (report.FindObject("txtFCOutStand") as FastReport.TextObject).Text = "[dtData.OutstandingFC]";
                }
                // Detailed layouts show the nominal account and analysis code for each line and
                // take totals from the invoice amount columns.
                if (isDetailed)
                {
                    (report.FindObject("txtNLAcc") as FastReport.TextObject).Text = "[dtData.strNLAccCode]";
                    (report.FindObject("txtAnalCode") as FastReport.TextObject).Text = "[dtData.strNLAnalCode]";
                    (report.FindObject("txtTotal") as FastReport.TextObject).Text = "[dtData.curTotalInvAmount]";
                    if (chkShowFC.Checked)
                    {
                        (report.FindObject("txtFCTotal") as FastReport.TextObject).Text = "[dtData.curFCTotalInvAmount]";
                    }
                }
                // The report is prepared and shown from the same instance that later runs reuse.
                report.Show();
            }
            catch (Exception) 
            { 
                throw; 
            }
        }
       
        /// <summary>
        /// An empty box is accepted and means an open range; a code that is not in the master table
        /// triggers a message and reopens the search so the user can pick a valid one.
        /// </summary>
        private void txtAccFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAccFrom.Text != "")
                {
                    // The existence check uses the module's master table and doubles single quotes
                    // in the code.
                    if (objSLPLProp.IsExist("select * from "+AccountTable+"  where strCustCode='" + txtAccFrom.Text.Replace("'", "''") + "'") == false)
                    {
                        XtraMessageBox.Show("Invalid " + strCustSupp + " code.", GlobalVeriables.CompanyName); 
                        btnAccFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while validating " + strCustSupp + ".", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        /// <summary>
        /// Mirror of txtAccFrom_Leave for the upper account code.
        /// </summary>
        private void txtAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAccTo.Text != "")
                {
                    if (objSLPLProp.IsExist("select * from " + AccountTable + "  where strCustCode='" + txtAccTo.Text.Replace("'", "''") + "'") == false)
                    {
                        XtraMessageBox.Show("Invalid " + strCustSupp + " code.", GlobalVeriables.CompanyName); 
                        btnAccTo_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating " + strCustSupp + ".", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        private bool IsValidation()
        {
            try
            {
                // Refilling empty boxes first means a blank side of any range is replaced with the
                // table's bound before the checks below run.
                BindPeriodDateTransasctionNo();
                if (cmbReportType.SelectedIndex == 0)
                {
                    // Conversion.Val compares the two boxes numerically; for example 50 to 7 is
                    // rejected although "50" sorts before "7" as text.
                    if (txtTransactionFrom.Text != "" && txtTransactionTo.Text != "" && Conversion.Val(txtTransactionFrom.Text) > Conversion.Val(txtTransactionTo.Text))
                    {
                        XtraMessageBox.Show("Invalid trasaction number range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtTransactionTo.SelectAll();
                        txtTransactionTo.Focus();
                        return false;
                    }
                }
                else if (cmbReportType.SelectedIndex == 1)
                {
                    // Rejects a To period larger than the company's period count, for example
                    // "13/2024" when there are 12 periods.
                    if (txtTransactionTo.Text != "" && txtTransactionTo.Text.Contains("/") && Convert.ToInt16(txtTransactionTo.Text.Trim().Substring(0, txtTransactionTo.Text.IndexOf("/"))) > Convert.ToInt16(dtNLOption.Rows[0]["intNoOfPeriods"]))
                    {
                        XtraMessageBox.Show("Period is greater than the mazimum number of periods allowed for this company.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtTransactionTo.Focus();
                        txtTransactionTo.SelectAll();
                        return false;
                        
                    }
                    if (txtTransactionFrom.Text != "" && txtTransactionTo.Text != "")
                    {
                        int intFromPeriod = Convert.ToInt32(txtTransactionFrom.Text.Substring(0, txtTransactionFrom.Text.IndexOf('/')));
                        int intToPeriod = Convert.ToInt32(txtTransactionTo.Text.Substring(0, txtTransactionTo.Text.IndexOf('/')));
                        int intFromYear = Convert.ToInt32(txtTransactionFrom.Text.Substring(txtTransactionFrom.Text.IndexOf('/') + 1));
                        int intToYear = Convert.ToInt32(txtTransactionTo.Text.Substring(txtTransactionTo.Text.IndexOf('/') + 1));
                        // && binds tighter than ||, so a range is invalid when the years match and
                        // From's period is later, or when From's year is later; "11/2023" to
                        // "02/2024" is valid, "05/2024" to "03/2024" is not.
                        if (intFromPeriod > intToPeriod && intFromYear == intToYear || intFromYear > intToYear)
                        {
                            XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
                // Both account codes must bound at least one existing code; for example a range
                // from "Z1" to "Z9" with no such codes is rejected.
                if (txtAccFrom.Text != "" && txtAccTo.Text != "")
                {
                    // BETWEEN over the master table with doubled quotes, the same comparison
                    // getQuery uses for the account filter.
                    if (objSLPLProp.IsExist("select * from " + AccountTable + " where strCustCode between '" + txtAccFrom.Text.Replace("'", "''") + "' and '" + txtAccTo.Text.Replace("'", "''") + "'") == false)
                    {
                        XtraMessageBox.Show("Invalid range.", GlobalVeriables.CompanyName);
                        txtAccTo.SelectAll();
                        txtAccTo.Focus();
                        return false;
                    }
                }
                // Compares the editors' DateTime values in every report type, including while the
                // date editors are hidden.
                if (datFromPeriod.DateTime > datToPeriod.DateTime )
                {
                    XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName);
                    datToPeriod.Focus();
                    datToPeriod.SelectAll();
                    return false;
                }

                return true;
            }
            catch (Exception) 
            { 
                throw; 
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosing, which clears the default-setting globals before the
                // form is disposed.
                this.Close();
                this.Dispose();
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        /// <summary>
        /// The invoice options apply only to index 1, invoices; the choice is kept while hidden,
        /// but getQuery reads it only for invoices.
        /// </summary>
        private void cmbTransactionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbTransactionType.SelectedIndex == 1)
                {
                    grInvListing.Visible = true;
                }
                else
                {
                    grInvListing.Visible = false;
                }
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred changing filter type.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        

        /// <summary>
        /// Sorting is enabled only for Customisable, the only type getQuery sorts by the sort box.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbType.SelectedIndex == 0)
                {
                    cmbSortBy.Enabled = false;
                }
                else
                {
                    cmbSortBy.Enabled = true;
                }
                // Outside group-wise mode the grid-line controls follow the type and load the
                // saved setting.
                if (!Isgroupwise)
                {
                    SetReportSetting();
                }

            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while changing sort type.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        /// <summary>
        /// Both unpaid options use a date range, so they switch the report type to Date; "All
        /// Invoices" switches back to Transaction No.
        /// </summary>
        private void cmbInvoiceListing_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbInvoiceListing.SelectedIndex > 0)
                {
                    // Setting the index fires cmbReportType_SelectedIndexChanged, which swaps in
                    // the date editors and reseeds them.
                    cmbReportType.SelectedIndex = 2;
                }
                else
                {
                    cmbReportType.SelectedIndex = 0;
                }
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while changing filter type.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        private void txtTransactionTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Moving straight to Cancel skips every check so the form can close without period
                // messages.
                if (ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                // Period mode: the text is normalised to "PP/YYYY", checked against the company's
                // period count and against the From box.
                if (cmbReportType.SelectedIndex == 1)
                {
                    int number1 = 0, number2 = 0;
                    // Text that is not already seven characters is rebuilt from its two parts; for
                    // example "3/5" becomes "03/05" and "3/24" becomes "03/24".
                    if (txtTransactionTo.Text.Trim() != "" && txtTransactionTo.Text.Length != 7)
                    {

                        string[] periodYear;
                        periodYear = txtTransactionTo.Text.Split('/');

                        if (periodYear[0].ToString().Trim() != "")
                        {
                            number1 = Convert.ToInt32(periodYear[0]);
                        }
                        if (periodYear[1].ToString().Trim() != "")
                        {
                            number2 = Convert.ToInt32(periodYear[1]);
                        }
                        txtTransactionTo.Text = number1.ToString().PadLeft(2, '0') + "/" + (number2.ToString().Length == 1 ? number2.ToString().PadLeft(2, '0') : number2.ToString());
                       
                    }

                    // A two-digit year gets a century from a pivot twelve years past the current
                    // two-digit year: if the current two-digit year is 25, "03/24" becomes
                    // "03/2024" and "03/50" becomes "03/1950".
                    if (txtTransactionTo.Text != "" && txtTransactionTo.Text != null && txtTransactionTo.Text.Substring(txtTransactionTo.Text.IndexOf("/") + 1).Length == 2)
                    {
                        int century = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                        if (txtTransactionTo.Text.Substring(txtTransactionTo.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtTransactionTo.Text.Substring(txtTransactionTo.Text.IndexOf("/") + 1)) > (century) + 12)
                        {
                            txtTransactionTo.Text = txtTransactionTo.Text.Substring(0, txtTransactionTo.Text.IndexOf("/") + 1) + "19" + txtTransactionTo.Text.Substring(txtTransactionTo.Text.IndexOf("/") + 1);
                        }
                        else
                        {
                            txtTransactionTo.Text = txtTransactionTo.Text.Substring(0, txtTransactionTo.Text.IndexOf("/") + 1) + "20" + txtTransactionTo.Text.Substring(txtTransactionTo.Text.IndexOf("/") + 1);
                        }
                    }

                    else if (txtTransactionTo.Text.Length != 7)
                    {
                        XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtTransactionTo.Focus();
                        txtTransactionTo.SelectAll();
                        return;
                    }

                    // A full "PP/YYYY" value must have a period from 1 to the count returned by
                    // getNoOfPeriods.
                    if (txtTransactionTo.Text != "" && txtTransactionTo.Text != null && txtTransactionTo.Text.Length == 7)
                    {

                        string[] periodYear;
                        periodYear = txtTransactionTo.Text.Split('/');

                        if (periodYear[0].ToString().Trim() != "")
                        {
                            number1 = Convert.ToInt32(periodYear[0]);
                        }

                        AddJournalEntry objClass = new AddJournalEntry();

                        if (number1 > objClass.getNoOfPeriods() || number1 <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + objClass.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                            txtTransactionTo.Focus();
                            return;
                        }
                    }
                    // When the order check fails and focus has just moved into the From box, focus
                    // is left there, so the two handlers do not keep pulling focus back and forth.
                    if (validatePeriod() == false)
                    {
                        XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                        if (ActiveControl.Parent.Name == "txtTransactionFrom")
                        {
                            return;
                        }
                        txtTransactionTo.Focus();
                    }
                }
                // The transaction number order check only warns and refocuses; IsValidation
                // repeats it before the report runs.
                if (txtTransactionTo.Text != "" && cmbReportType.SelectedIndex == 0 && txtTransactionFrom.Text != "" && txtTransactionTo.Text != "" && Conversion.Val(txtTransactionFrom.Text) > Conversion.Val(txtTransactionTo.Text))
                {
                    XtraMessageBox.Show("Invalid transaction number range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtTransactionTo.SelectAll();
                    txtTransactionTo.Focus();
                }
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while validating transaction number.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        /// <summary>
        /// Returns true when either box is empty; otherwise it applies the same order rule as
        /// IsValidation to "PP/YYYY" text.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool validate = true;
                if (txtTransactionFrom.Text != "" && txtTransactionTo.Text != "")
                {
                    int intFromPeriod = 0, intToPeriod = 0, intFromYear = 0, intToYear = 0;
                    intFromPeriod = Convert.ToInt32(txtTransactionFrom.Text.Substring(0, txtTransactionFrom.Text.IndexOf('/')));
                    intFromYear = Convert.ToInt32(txtTransactionFrom.Text.Substring(txtTransactionFrom.Text.IndexOf('/') + 1));
                    intToPeriod = Convert.ToInt32(txtTransactionTo.Text.Substring(0, txtTransactionTo.Text.IndexOf('/')));
                    intToYear = Convert.ToInt32(txtTransactionTo.Text.Substring(txtTransactionTo.Text.IndexOf('/') + 1));
                    // Invalid when the years match and From's period is later, or when From's year
                    // is later than To's.
                    if (intFromYear == intToYear && intFromPeriod > intToPeriod || intFromYear > intToYear)
                    {
                        validate= false;
                    }
                }
                return validate;
            }
            catch (Exception) 
            { 
                throw;
            }
        }

        /// <summary>
        /// Gets the report path by loading the frx file.
        /// </summary>
        private void getReportPath()
        {
            try
            {
                
                // The layout path depends on mode, the FC checkbox and the module; any module
                // other than "SL" loads the PL layouts.
                if (Isgroupwise)
                {
                    // Account grouping has its own layouts; type, date and period groupings share
                    // the TypeGr layouts, and callReport sets the group condition.
                    if (cmbGroupBy.SelectedIndex == 0)
                    {
                        if (chkShowFC.Checked)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                report.Load(Application.StartupPath + @"\Reports\SL\rptFCTranListingAccGr.frx");
                            }
                            else
                            {
                                report.Load(Application.StartupPath + @"\Reports\PL\rptFCTranListingAccGr.frx");
                            }
                        }
                        else
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                report.Load(Application.StartupPath + @"\Reports\SL\rptTranListingAccGr.frx");
                            }
                            else
                            {
                                report.Load(Application.StartupPath + @"\Reports\PL\rptTranListingAccGr.frx");
                            }
                        }
                    }
                    else
                    {
                        if (chkShowFC.Checked)
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                report.Load(Application.StartupPath + @"\Reports\SL\rptFCTransListingTypeGr.frx");
                            }
                            else
                            {
                                report.Load(Application.StartupPath + @"\Reports\PL\rptFCTransListingTypeGr.frx");
                            }
                        }
                        else
                        {
                            if (GlobalVeriables.ModuleType == "SL")
                            {
                                report.Load(Application.StartupPath + @"\Reports\SL\rptTransListingTypeGr.frx");
                            }
                            else
                            {
                                report.Load(Application.StartupPath + @"\Reports\PL\rptTransListingTypeGr.frx");
                            }
                        }
                    }
                }
                else if (isDetailed)
                {
                    if (chkShowFC.Checked)
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\SL\rptFCTranListingDetailed.frx");
                        }
                        else
                        {
                            report.Load(Application.StartupPath + @"\Reports\PL\rptFCTranListingDetailed.frx");
                        }
                    }
                    else
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\SL\TransationDetailed.frx");
                        }
                        else
                        {
                            report.Load(Application.StartupPath + @"\Reports\PL\TransationDetailed.frx");
                        }
                    }
                }
                else
                {
                    // Plain mode loads the ordinary transaction listing, with or without currency
                    // columns.
                    if (chkShowFC.Checked)
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\SL\rptFCTransactionListing.frx");
                        }
                        else
                        {
                            report.Load(Application.StartupPath + @"\Reports\PL\rptFCTransactionListing.frx");
                        }
                    }
                    else
                    {
                        if (GlobalVeriables.ModuleType == "SL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\SL\rptTransactionListing.frx");
                        }
                        else
                        {
                            report.Load(Application.StartupPath + @"\Reports\PL\rptTransactionListing.frx");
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
        /// The caption mirrors the state, and the choice is saved at once through
        /// SaveDefReportSettings.
        /// </summary>
        private void chkShowGridLines_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkShowGridLines.Checked)
                {
                    chkShowGridLines.Text = "Yes";
                }
                else
                {
                    chkShowGridLines.Text = "No";
                }
                SaveDefReportSettings();
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while changing selection.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }
       
        /*This function sets the report settings for default report settings*/
        private void SetReportSetting()
        {
            try
            {
                // Fixed reports have no grid-line option, so the box is hidden; Customisable shows
                // it and loads the stored value.
                if (cmbType.SelectedIndex == 0)
                {
                    lblgridLines.Visible = chkShowGridLines.Visible = false;
                }
                else
                {
                    lblgridLines.Visible = chkShowGridLines.Visible = true;
                    DataTable dtReportSetting = new DataTable();
                    // Setting Checked from the stored value fires chkShowGridLines_CheckedChanged,
                    // which saves the same value back.
                    dtReportSetting = objReportSetting.getReportSetting(cmbType.SelectedIndex);
                    if (dtReportSetting.Rows.Count > 0)
                    {
                        chkShowGridLines.Checked = Convert.ToBoolean(dtReportSetting.Rows[0]["IsShowGridLines"]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /*This function saves report settings for default report for transaction listing report*/
        ReportLayoutsQueries objReportSetting = new ReportLayoutsQueries();
        /// <summary>
        /// Copies the current type index and grid-line state onto the shared objReportSetting and
        /// saves them; called from loadReport in Customisable mode and from the grid-line checkbox.
        /// </summary>
        private void SaveDefReportSettings()
        {
            try
            {
                objReportSetting.IsFixedOrCustom = cmbType.SelectedIndex;
                objReportSetting.IsShowGridLines = chkShowGridLines.Checked;
                objReportSetting.SaveReportSetting();
            }
            catch (Exception)
            {
                throw;
            }
        }
        //This event is used to clear the default report setting
        private void SLPLTranListingFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the globals set in Load so other reports do not inherit this form's
            // default-setting names.
            GlobalVeriables.DefSettingReportName = "";
            GlobalVeriables.DefSettingSubReportName = "";
        }

        private void txtTransactionFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Mirror of txtTransactionTo_Leave for the lower end of the period range; leaving
                // towards Cancel skips the checks.
                if (ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if(cmbReportType.SelectedIndex == 1)
                {
                        int number1 = 0, number2 = 0;
                        // A value such as "3/24" is rebuilt as "03/24" before the century step
                        // below.
                        if (txtTransactionFrom.Text.Trim() != "" && txtTransactionFrom.Text.Length != 7)
                        {

                            string[] periodYear;
                            periodYear = txtTransactionFrom.Text.Split('/');

                            if (periodYear[0].ToString().Trim() != "")
                            {
                                number1 = Convert.ToInt32(periodYear[0]);
                            }
                            if (periodYear[1].ToString().Trim() != "")
                            {
                                number2 = Convert.ToInt32(periodYear[1]);
                            }
                            txtTransactionFrom.Text = number1.ToString().PadLeft(2, '0') + "/" + (number2.ToString().Length == 1 ? number2.ToString().PadLeft(2, '0') : number2.ToString());
                        
                        }

                        // Two-digit years get "19" when above the current two-digit year plus
                        // twelve and "20" otherwise.
                        if (txtTransactionFrom.Text != "" && txtTransactionFrom.Text != null && txtTransactionFrom.Text.Substring(txtTransactionFrom.Text.IndexOf("/") + 1).Length == 2)
                        {
                            int century = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));
                            if (txtTransactionFrom.Text.Substring(txtTransactionFrom.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtTransactionFrom.Text.Substring(txtTransactionFrom.Text.IndexOf("/") + 1)) > (century) + 12)
                            {
                                txtTransactionFrom.Text = txtTransactionFrom.Text.Substring(0, txtTransactionFrom.Text.IndexOf("/") + 1) + "19" + txtTransactionFrom.Text.Substring(txtTransactionFrom.Text.IndexOf("/") + 1);
                            }
                            else
                            {
                                txtTransactionFrom.Text = txtTransactionFrom.Text.Substring(0, txtTransactionFrom.Text.IndexOf("/") + 1) + "20" + txtTransactionFrom.Text.Substring(txtTransactionFrom.Text.IndexOf("/") + 1);
                            }
                        }

                        else if (txtTransactionFrom.Text.Length != 7)
                        {
                            XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                            txtTransactionFrom.Focus();
                            txtTransactionFrom.SelectAll();
                            return;
                        }

                        // After normalising, the period part must lie between 1 and the number of
                        // periods returned by getNoOfPeriods.
                        if (txtTransactionFrom.Text != "" && txtTransactionFrom.Text != null && txtTransactionFrom.Text.Length == 7)
                        {

                            string[] periodYear;
                            periodYear = txtTransactionFrom.Text.Split('/');

                            if (periodYear[0].ToString().Trim() != "")
                            {
                                number1 = Convert.ToInt32(periodYear[0]);
                            }

                            AddJournalEntry objClass = new AddJournalEntry();

                            if (number1 > objClass.getNoOfPeriods() || number1 <= 0)
                            {
                                XtraMessageBox.Show("Period should be between 1 and " + objClass.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                                txtTransactionFrom.Focus();
                                return;
                            }
                        }

                        // When focus has just moved into the To box it is left there, otherwise it
                        // returns to this box.
                        if(validatePeriod()==false)
                        {
                            XtraMessageBox.Show("Invalid period range.",GlobalVeriables.CompanyName);
                            if (ActiveControl.Parent.Name == "txtTransactionTo")
                            {
                                return;
                            }
                            
                            txtTransactionFrom.Focus();
                        }
                }
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        private void txtTransactionFrom_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Runs after Leave has normalised the text; a period above MaxPeriodNo cancels
                // validation, which keeps focus in the box.
                if (cmbReportType.SelectedIndex == 1)
                {
                    if (txtTransactionFrom.Text != "")
                    {
                        // The length guard ensures there is at least a period and a slash before
                        // the period part is cut off.
                        if (txtTransactionFrom.Text.Length > 2)
                        {
                            string strTxt = txtTransactionFrom.Text;
                            strTxt = strTxt.Substring(0, txtTransactionFrom.Text.IndexOf("/"));
                            if (MaxPeriodNo < Convert.ToInt32(strTxt))
                            {
                                XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company.", GlobalVeriables.CompanyName);
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }

        private void txtTransactionTo_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Mirror of the From check: cancelling keeps the user in the To box until the
                // period fits the company's count.
                if (cmbReportType.SelectedIndex == 1)
                {
                    if (txtTransactionTo.Text != "")
                    {
                        if (txtTransactionTo.Text.Length > 2)
                        {
                            string strTxt = txtTransactionTo.Text;
                            strTxt = strTxt.Substring(0, txtTransactionTo.Text.IndexOf("/"));
                            if (MaxPeriodNo < Convert.ToInt32(strTxt))
                            {
                                XtraMessageBox.Show("Period is greater than the maximum number of period allowed for this company.", GlobalVeriables.CompanyName);
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception) 
            { 
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName); 
            }
            finally
            { 
                Cursor.Current = Cursors.Default; 
            }
        }
        /// <summary>
        /// This function is used to override the dialog key control for the key selection.
        /// Thus when user presses the save key it will show the report, and the exit key closes the form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // fType records which shortcut was running so the catch can show the matching message.
            int fType = 0;
            try
            {
                // The exit and save shortcuts are stored as numeric key codes in text globals;
                // keyData includes modifier bits, so a stored code must include them to match.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    fType = 1;
                    this.Close();
                    this.Dispose();
                    // Returning true consumes the key so no control on the form also handles it.
                    return true;
                }
                if ((int)keyData == int.Parse(GlobalVeriables.Save))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // The save shortcut runs the same path as the OK button.
                    loadReport();
                    return true;
                }
            }
            catch (Exception) 
            {
                if (fType == 1)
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
            // Keys that are not shortcuts, and shortcuts that failed, go to the base handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Thhis function is used to reset enter flag
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        private void datFromPeriod_Enter(object sender, EventArgs e)
        {
            try
            {
                // The flag is set on focus and a reset is queued, so only a mouse click that
                // arrives before the queued reset counts as the focusing click.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void datFromPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            // The first MouseDown after focus sets needSelect and flips enter off, so later clicks
            // in the same box just place the caret.
            needSelect = enter;
            enter = !enter;
        }

        private void datFromPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            // A date editor is a TextEdit, so the same select-all applies.
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void txtAccFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                // The designer also wires this handler to both transaction boxes, so they share
                // the click-to-select behaviour.
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));

            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        private void txtAccFrom_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtAccFrom_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as TextEdit).SelectAll();
        }

        private void chkShowFC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the caption changes here; getReportPath and callReport read Checked when
                // the report runs.
                if (chkShowFC.Checked)
                {
                    chkShowFC.Text = "Yes";
                }
                else
                {
                    chkShowFC.Text = "No";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing selection.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void datFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty text is accepted; non-empty text must parse as a date no earlier than
                // 1900.
                if (datFromPeriod.Text != "")
                {
                    DateTime dummy;
                    if (!DateTime.TryParse(datFromPeriod.Text, out dummy) || DateTime.Parse(datFromPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datFromPeriod.Focus();
                        return;
                    }
                }
                // A From date later than the To date shows a message and returns focus;
                // IsValidation repeats this check before the report runs.
                if(datFromPeriod.Text != "" && datToPeriod.Text != "" && Convert.ToDateTime(datFromPeriod.Text) > Convert.ToDateTime(datToPeriod.Text))
                {
                    XtraMessageBox.Show("Invalid date range.",GlobalVeriables.CompanyName);
                    datFromPeriod.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        private void datToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Mirror of datFromPeriod_Leave, returning focus to the To editor when its date is
                // invalid or earlier than From.
                if (datToPeriod.Text != "")
                {
                    DateTime dummy;
                    if (!DateTime.TryParse(datToPeriod.Text, out dummy) || DateTime.Parse(datToPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datToPeriod.Focus();
                        return;
                    }
                }
                if (datFromPeriod.Text != "" && datToPeriod.Text != "" && Convert.ToDateTime(datFromPeriod.Text) > Convert.ToDateTime(datToPeriod.Text))
                {
                    XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName);
                    datToPeriod.Focus();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }
    }
}
