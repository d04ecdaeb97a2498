/*
 * Filter dialog that gathers account, journal, date-or-period and three analysis-code ranges, then
 * builds and shows an NL accounts report from them. Load reads the NL settings row and the period
 * count, enables only the analysis ranges those settings allow, and then either runs the report at
 * once (profit and loss path) or locks the form into foreign-currency mode. The Ok path fills
 * blank ranges with defaults and checks ranges against the master tables. setFilterCondition turns
 * the boxes into SQL fragments and a status caption, and the results go either to the customisable
 * grid dialog or into a DataTable bound to a FastReport layout. Leave, Validating and KeyDown
 * handlers normalise period text, check codes and open the shared SearchProduct picker, which
 * hands its choice back through GlobalVeriables.searchItem.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using FastReport;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// A DevExpress form whose public fields are inputs a caller sets before showing it, because
    /// Load reads them while filling the boxes. isFromFCAccounts and isFromProfitnLossForm are also
    /// read again later by the Ok path and the account pickers. Combo indexes carry meaning
    /// throughout: cboReportType 0 is Fixed and 1 is Customisable, cboSelectBy 0 is Date and 1 is
    /// Period, and cboSortBy runs 0 Journal, 1 Period, 2 Date, 3 NL analysis.
    /// </summary>
    public class rptNLAccountsFilterForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Settings row read once in Load through getNLSettings. Later handlers read Rows[0] of its
        /// first table directly for the current year, period count, retained profit account, last
        /// journal number and multi-currency flag. If Load stops before filling it, those handlers
        /// throw, and their own catch blocks report the error.
        /// </summary>
        DataSet dsNlSettings = null;
        public bool isFromProfitnLossForm = false; //true=from profitand loss form,false=Not from profitand loss form
        public bool fIsByDate = false; //true=by date,false=by month
        /// <summary>
        /// Caller-supplied period and analysis bounds. Load copies them into the matching text
        /// boxes only when isFromProfitnLossForm is true. Each is copied by name, so toAnal1 goes
        /// to txtToAnal1 whatever order the fields are declared in.
        /// </summary>
        public string fromPeriod = "";
        public string toPeriod = "";
        public string fromAnal1 = "";
        public string toAnal2 = "";
        public string fromAnal2 = "";
        public string toAnal1 = "";
        public string fromAnal3 = "";
        public string toAnal3 = "";
        /// <summary>
        /// In the profit and loss path this one code fills both ends of the account range, so the
        /// report covers just that account.
        /// </summary>
        public string strNlAccountCode="";
        /// <summary>
        /// When true, Load forces FC amounts on and the report type to Customisable. The account
        /// pickers and account validation then use the FC account list (strMAccCode), and blank
        /// account bounds are taken from that list's first and last rows.
        /// </summary>
        public bool isFromFCAccounts = false;
        /// <summary>
        /// enter is raised when a box gains focus and cleared again by a posted callback;
        /// needSelect records whether the coming mouse-up should select all of the text.
        /// </summary>
        private bool enter, needSelect;                           // user selected condition flags

        /// <summary>
        /// Designer container; Dispose releases it when it exists.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboReportType;
        private DevExpress.XtraEditors.LabelControl lblReportType;
        private DevExpress.XtraEditors.ComboBoxEdit cboSelectBy;
        private DevExpress.XtraEditors.LabelControl lblSelectBy;
        private DevExpress.XtraEditors.ComboBoxEdit cboSortBy;
        private DevExpress.XtraEditors.LabelControl lblSortBy;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit chkShowFCAmounts;
        private DevExpress.XtraEditors.CheckEdit chkAcconSeperatePage;
        private DevExpress.XtraEditors.SimpleButton btnToAnal3;
        private DevExpress.XtraEditors.SimpleButton btnToAnal2;
        private DevExpress.XtraEditors.SimpleButton btnToAnal1;
        private DevExpress.XtraEditors.SimpleButton btnFromAnal3;
        private DevExpress.XtraEditors.SimpleButton btnFromAnal2;
        private DevExpress.XtraEditors.SimpleButton btnFromAnal1;
        private DevExpress.XtraEditors.LabelControl lblToAnal1;
        private DevExpress.XtraEditors.TextEdit txtToAnal1;
        private DevExpress.XtraEditors.LabelControl lblFromAnal1;
        private DevExpress.XtraEditors.TextEdit txtFromAnal1;
        private DevExpress.XtraEditors.LabelControl lblToAnal2;
        private DevExpress.XtraEditors.TextEdit txtToAnal2;
        private DevExpress.XtraEditors.LabelControl lblFromAnal2;
        private DevExpress.XtraEditors.TextEdit txtFromAnal2;
        private DevExpress.XtraEditors.LabelControl lblToAnal3;
        private DevExpress.XtraEditors.TextEdit txtToAnal3;
        private DevExpress.XtraEditors.LabelControl lblFromAnal3;
        private DevExpress.XtraEditors.TextEdit txtFromAnal3;
        private DevExpress.XtraEditors.DateEdit datToDate;
        private DevExpress.XtraEditors.DateEdit datFromDate;
        private DevExpress.XtraEditors.LabelControl lblToPeriod;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.LabelControl lblFromPeriod;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;
        private DevExpress.XtraEditors.TextEdit txtToJournalNo;
        private DevExpress.XtraEditors.TextEdit txtFromJournalNo;
        private DevExpress.XtraEditors.LabelControl lblFromJournalNo;
        private DevExpress.XtraEditors.LabelControl lblToJournalNo;
        private DevExpress.XtraEditors.TextEdit txtToAccount;
        private DevExpress.XtraEditors.TextEdit txtFromAccount;
        private DevExpress.XtraEditors.LabelControl lblToAccount;
        private DevExpress.XtraEditors.LabelControl lblFromAccount;
        private DevExpress.XtraEditors.CheckEdit chkIncludeTranDetls;
        private DevExpress.XtraEditors.SimpleButton btnToAccount;
        private DevExpress.XtraEditors.SimpleButton btnFromAccount;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.CheckEdit chkPrintSubTotals;
        private DevExpress.XtraEditors.CheckEdit chkGridLines;
        private DevExpress.XtraEditors.LabelControl lblGridLines;

        /// <summary>
        /// One FastReport instance reused for every fixed-layout run. Each run loads a .frx file
        /// into it before the preparation methods look up that layout's objects by name.
        /// </summary>
        Report report = new Report();
        /// <summary>
        /// Upper bound on the period number checked by the Validating handlers. It starts at 12,
        /// and Load replaces it with tblNlOptions.intNoOfPeriods whenever that value is not blank.
        /// </summary>
        int MaxPeriodNo = 12;
        /// <summary>
        /// Status caption built by setFilterCondition and written into the report's lblStatus
        /// object, so setFilterCondition must run before either preparation method.
        /// </summary>
        string lblStatus = String.Empty;
        /// <summary>
        /// Query helper shared by Load and the Ok path; validate_Range makes its own separate
        /// instance.
        /// </summary>
        NLReportQueries objNLReportQueries = new NLReportQueries();
        /// <summary>
        /// Layout-settings object that SaveDefReportSettings fills from the report type and
        /// grid-line box and then saves.
        /// </summary>
        ReportLayoutsQueries objReportSetting = new ReportLayoutsQueries();
        public rptNLAccountsFilterForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form in a fixed order: settings, period count, analysis-box enabling,
        /// journal range, select-by mode, then the two caller modes. The profit and loss copy comes
        /// after the select-by change so that the caller's periods overwrite the defaults
        /// loadDatePeriod writes. Any exception stops the remaining steps and shows one message.
        /// </summary>
        private void rptNLAccountsFilterForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                ZalmeNia.BussinessLogic.globalDataSet objGlobalDataSet = new globalDataSet();

                // Company name is stored globally because every message box on this form uses it
                // as its caption.
                ZalmeNia.DataAccess.GlobalVeriables.CompanyName = objGlobalDataSet.getCompName(ZalmeNia.DataAccess.GlobalVeriables.CompanyId);
                ZalmeNia.DataAccess.GlobalVeriables.DefSettingReportName = "Accounts";
                ZalmeNia.DataAccess.GlobalVeriables.DefSettingSubReportName = "Accounts";

                // Turns off FastReport's progress window for all reports prepared after this
                // point, not only this one.
                FastReport.Utils.Config.ReportSettings.ShowProgress = false;

                ZalmeNia.BussinessLogic.AddJournalEntry objJrnl = new AddJournalEntry();
                // Must come before the multi-currency and analysis checks below, which read
                // Rows[0] of this result.
                dsNlSettings = objJrnl.getNLSettings();

                DataSet dsNoOfPeriods = null;
                // Reads the period count straight from tblNlOptions, keeping MaxPeriodNo at 12
                // when there is no row or the value is blank. For example, a stored 13 lets the
                // Validating handlers accept period 13.
                string strSqlperiods = "select intNoOfPeriods from tblNlOptions";
                dsNoOfPeriods = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, System.Data.CommandType.Text, strSqlperiods);
                if ((dsNoOfPeriods != null) && (dsNoOfPeriods.Tables[0].Rows.Count > 0))
                {
                    if (dsNoOfPeriods.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        MaxPeriodNo = Convert.ToInt32(dsNoOfPeriods.Tables[0].Rows[0]["intNoOfPeriods"]);
                    } 
                }
                // The FC amounts box is hidden in the designer and appears only when
                // multi-currency is required; chkIncludeTranDetls_CheckedChanged later shows or
                // hides it again under the same flag.
                if (Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == true)
                {
                    chkShowFCAmounts.Visible = true;
                }

                // Each analysis row (label, both boxes, both search buttons) is enabled only when
                // analysis is required and its code size is above zero. The from-label then takes
                // the configured description, which setFilterCondition later uses in the status
                // caption. lblFromAnalN.Enabled is the flag setFilterCondition checks to decide
                // whether that analysis appears in the status at all.
                if (Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqNlAnal"]) == true)
                {
                    if (Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNlAnalCode1Size"]) > 0)
                    {
                        lblFromAnal1.Enabled = true;
                        txtFromAnal1.Enabled = true;
                        lblToAnal1.Enabled = true;
                        txtToAnal1.Enabled = true;
                        btnFromAnal1.Enabled = true;
                        btnToAnal1.Enabled = true;
                        lblFromAnal1.Text = dsNlSettings.Tables[0].Rows[0]["strNlAnalDesc1"].ToString();
                    }
                    else
                    {
                        lblFromAnal1.Enabled = false;
                        txtFromAnal1.Enabled = false;
                        lblToAnal1.Enabled = false;
                        txtToAnal1.Enabled = false;
                        btnFromAnal1.Enabled = false;
                        btnToAnal1.Enabled = false;
                    }
                    if (Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNlAnalCode2Size"]) > 0)
                    {
                        lblFromAnal2.Enabled = true;
                        txtFromAnal2.Enabled = true;
                        lblToAnal2.Enabled = true;
                        txtToAnal2.Enabled = true;
                        btnFromAnal2.Enabled = true;
                        btnToAnal2.Enabled = true;
                        lblFromAnal2.Text = dsNlSettings.Tables[0].Rows[0]["strNlAnalDesc2"].ToString();
                    }
                    else
                    {
                        lblFromAnal2.Enabled = false;
                        txtFromAnal2.Enabled = false;
                        lblToAnal2.Enabled = false;
                        txtToAnal2.Enabled = false;
                        btnFromAnal2.Enabled = false;
                        btnToAnal2.Enabled = false;
                    }
                    if (Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNlAnalCode3Size"]) > 0)
                    {
                        lblFromAnal3.Enabled = true;
                        txtFromAnal3.Enabled = true;
                        lblToAnal3.Enabled = true;
                        txtToAnal3.Enabled = true;
                        btnFromAnal3.Enabled = true;
                        btnToAnal3.Enabled = true;
                        lblFromAnal3.Text = dsNlSettings.Tables[0].Rows[0]["strNlAnalDesc3"].ToString();
                    }
                    else
                    {
                        lblFromAnal3.Enabled = false;
                        txtFromAnal3.Enabled = false;
                        lblToAnal3.Enabled = false;
                        txtToAnal3.Enabled = false;
                        btnFromAnal3.Enabled = false;
                        btnToAnal3.Enabled = false;
                    }

                }
                else
                {
                    // Analysis not required: all three rows are disabled, so their labels drop out
                    // of the status caption too.
                    lblFromAnal1.Enabled = false;
                    txtFromAnal1.Enabled = false;
                    lblToAnal1.Enabled = false;
                    txtToAnal1.Enabled = false;
                    btnFromAnal1.Enabled = false;
                    btnToAnal1.Enabled = false;
                    lblFromAnal2.Enabled = false;
                    txtFromAnal2.Enabled = false;
                    lblToAnal2.Enabled = false;
                    txtToAnal2.Enabled = false;
                    btnFromAnal2.Enabled = false;
                    btnToAnal2.Enabled = false;
                    lblFromAnal3.Enabled = false;
                    txtFromAnal3.Enabled = false;
                    lblToAnal3.Enabled = false;
                    txtToAnal3.Enabled = false;
                    btnFromAnal3.Enabled = false;
                    btnToAnal3.Enabled = false;
                }

                // Pre-fills the journal range with the lowest and highest journal numbers; with no
                // rows both boxes stay blank and setFilterCondition adds no journal filter.
                DataSet dsJrnlRange = objNLReportQueries.getMinMaxJrnlNo();
                if (dsJrnlRange.Tables[0].Rows.Count > 0)
                {
                    txtFromJournalNo.Text = Convert.ToInt32(dsJrnlRange.Tables[0].Rows[0]["minJrnl"]).ToString();
                    txtToJournalNo.Text = Convert.ToInt32(dsJrnlRange.Tables[0].Rows[0]["maxjrnl"]).ToString();
                }

                // Index 0 is Date and 1 is Period. The change handler, when it fires, toggles
                // which boxes are visible and fills default dates or periods through
                // loadDatePeriod.
                if (fIsByDate == true)
                {
                    cboSelectBy.SelectedIndex = 0;
                }
                else
                {
                    cboSelectBy.SelectedIndex = 1;
                }

                // Copies every caller bound into its box, then closes the form and runs the Ok
                // path directly, so the report appears without the user pressing Ok. The form is
                // disposed once that call returns.
                if (isFromProfitnLossForm == true)
                {
                    txtFromAccount.Text = strNlAccountCode;
                    txtToAccount.Text = strNlAccountCode;
                    txtFromPeriod.Text = fromPeriod;
                    txtToPeriod.Text = toPeriod;
                    txtFromAnal1.Text = fromAnal1;
                    txtToAnal1.Text = toAnal1;
                    txtFromAnal2.Text = fromAnal2;
                    txtToAnal2.Text = toAnal2;
                    txtFromAnal3.Text = fromAnal3;
                    txtToAnal3.Text = toAnal3;

                    this.Close();

                    // display report automatically
                    btnOk_Click(sender, e);
                    this.Dispose();
                }

                // FC-account mode: applies the Blue skin and locks FC amounts on. Switching the
                // report type to index 1 (Customisable) fires cboReportType_SelectedIndexChanged,
                // which hides the separate-page box and shows the grid-line option before the
                // combo is disabled.
                if (isFromFCAccounts)
                {
                    this.LookAndFeel.SetSkinStyle("Blue");
                    chkShowFCAmounts.Enabled = false;
                    chkShowFCAmounts.Checked = true;
                    cboReportType.SelectedIndex = 1;
                    cboReportType.Enabled = false;


                }
               
            }
            catch (Exception)
            {
                // Any failure in the steps above lands here, and later steps do not run; the
                // cursor is reset in finally either way.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Builds and shows the report. It first sets the report name and part globals, fills blank
        /// date or period bounds, and saves layout settings when Customisable is selected. Next it
        /// checks the account and analysis ranges and fills FC account bounds, then builds the
        /// filter strings. Finally it fetches the account list and opening balances and sends the
        /// data to either the customisable dialog or a fixed FastReport layout. Each failed check
        /// shows a message and returns without a report.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtAccDetails = new DataTable();
                this.Cursor = Cursors.WaitCursor;
                // Both globals are cleared first so that if the next lines throw, no earlier run's
                // values are left behind.
                ZalmeNia.DataAccess.GlobalVeriables.ChildReportName = "";
                ZalmeNia.DataAccess.GlobalVeriables.ReportPart = "";

                ZalmeNia.BussinessLogic.StockProperties objStockProp = new StockProperties();

                String filterCondition = "", JournalfilterCondition = "", AnalysisFilterCondition = "", periodFilterCondition = "";


                // Child report name is the combo's text (Fixed or Customisable), and ReportPart
                // records whether transaction details are included.
                ZalmeNia.DataAccess.GlobalVeriables.ChildReportName = cboReportType.SelectedItem.ToString();
                if (chkIncludeTranDetls.Checked == true)
                    ZalmeNia.DataAccess.GlobalVeriables.ReportPart = "IncludeDetails";
                else
                    ZalmeNia.DataAccess.GlobalVeriables.ReportPart = "Summary";

                // Period mode with a blank bound: the from-period defaults to period 01 of the
                // earliest year from getMinMaxYears and the to-period to the last period of the
                // latest year. Both fall back to the settings' current year. For example, with 12
                // periods and years 2022 to 2024 the range becomes 01/2022 to 12/2024; the padding
                // to two digits keeps the MM/YYYY shape the period parsing expects.
                if (cboSelectBy.SelectedIndex == 1)
                {
                    if ((txtFromPeriod.Text == "") || (txtToPeriod.Text == ""))
                    {
                        DataSet dsMinMaxPeriod = objNLReportQueries.getMinMaxYears();
                        if (dsMinMaxPeriod.Tables[0].Rows.Count > 0)
                        {
                            if (txtFromPeriod.Text == "")
                            {
                                if ((dsMinMaxPeriod.Tables[0].Rows[0]["FromYear"].ToString() != "") && (dsMinMaxPeriod.Tables[0].Rows[0]["FromYear"].ToString() != null))
                                {
                                    txtFromPeriod.Text = "01/" + dsMinMaxPeriod.Tables[0].Rows[0]["FromYear"].ToString();
                                }
                                else
                                {
                                    txtFromPeriod.Text = "01/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                                }
                            }
                            if (txtToPeriod.Text == "")
                            {
                                if ((dsMinMaxPeriod.Tables[0].Rows[0]["ToYear"].ToString() != "") && (dsMinMaxPeriod.Tables[0].Rows[0]["ToYear"].ToString() != null))
                                {
                                    txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsMinMaxPeriod.Tables[0].Rows[0]["ToYear"].ToString();
                                }
                                else
                                {
                                    txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                                }
                            }
                        }
                        else
                        {
                            // No rows from getMinMaxYears: both bounds come from the settings
                            // year, so the range spans the whole current year.
                            txtFromPeriod.Text = "01/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                            txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString();
                        }
                    }
                }
                else
                {
                    // Date mode default fill: a blank date takes the first or last transaction
                    // date from getMinMaxTrandate, or today when that value is blank. With no rows
                    // at all both dates become today.
                    if (datFromDate.Text != "" || datToDate.Text != "")
                    {
                        DataSet dsMinmaxdate = objNLReportQueries.getMinMaxTrandate();
                        if (dsMinmaxdate.Tables[0].Rows.Count > 0)
                        {
                            if (datFromDate.Text == "")
                            {
                                if ((dsMinmaxdate.Tables[0].Rows[0]["FirstDate"].ToString() != "") && (dsMinmaxdate.Tables[0].Rows[0]["FirstDate"].ToString() != null))
                                {
                                    datFromDate.Text = Convert.ToDateTime(dsMinmaxdate.Tables[0].Rows[0]["FirstDate"]).ToShortDateString();
                                }
                                else
                                {
                                    datFromDate.Text = DateTime.Now.ToShortDateString();
                                }
                            }
                            if (datToDate.Text == "")
                            {
                                if ((dsMinmaxdate.Tables[0].Rows[0]["LastDate"].ToString() != "") && (dsMinmaxdate.Tables[0].Rows[0]["LastDate"].ToString() != null))
                                {
                                    datToDate.Text = Convert.ToDateTime(dsMinmaxdate.Tables[0].Rows[0]["LastDate"]).ToShortDateString();
                                }
                                else
                                {
                                    datToDate.Text = DateTime.Now.ToShortDateString();
                                }
                            }
                        }
                        else
                        {
                            datFromDate.Text = DateTime.Now.ToShortDateString();
                            datToDate.Text = DateTime.Now.ToShortDateString();
                        }
                    }
                }

                // Settings are saved as soon as Customisable is selected, before any range check,
                // so a run stopped by a range error still stores them.
                if (cboReportType.SelectedIndex == 1)
                {
                    // save user report settings
                    SaveDefReportSettings();
                }


                // strFrom and strTo carry the chosen range to the queries in whichever form is
                // active: MM/YYYY text in period mode, the date boxes' text in date mode.
                string strFrom = "";
                string strTo = "";
                if (cboSelectBy.SelectedIndex == 1)
                {
                    strFrom = txtFromPeriod.Text;
                    strTo = txtToPeriod.Text;
                }
                else
                {
                    strFrom = datFromDate.Text;
                    strTo = datToDate.Text;
                }

                // Range checks run only when both bounds are filled. validate_Range fails when no
                // master row lies between them, so a reversed range such as B to A is rejected,
                // and focus returns to the to-box with its text selected.
                if (txtFromAccount.Text != "" && txtToAccount.Text != "" && txtFromAccount.Text != "")
                {
                    if (!validate_Range(txtFromAccount.Text, txtToAccount.Text, "strNlAccCode", txtToAccount, true))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid account range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtToAccount.Focus();
                        txtToAccount.SelectAll();
                        return;
                    }
                }

                // Analysis ranges are checked against tblNLAnalysisMaster on the column for that
                // analysis number; the same rule applies, so a reversed or empty range stops the
                // run.
                if (txtFromAnal1.Text != "" && txtToAnal1.Text != "" && txtFromAnal1.Text != "")
                {
                    if (!validate_Range(txtFromAnal1.Text, txtToAnal1.Text, "strAnal1Code", txtToAnal1, false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis-1 range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtToAnal1.Focus();
                        txtToAnal1.SelectAll();
                        return;
                    }
                }

                if (txtFromAnal2.Text != "" && txtToAnal2.Text != "" && txtFromAnal2.Text != "")
                {
                    if (!validate_Range(txtFromAnal2.Text, txtToAnal2.Text, "strAnal2Code", txtToAnal2, false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis-2 range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtToAnal2.Focus();
                        txtToAnal2.SelectAll();
                        return;
                    }
                }

                if (txtFromAnal3.Text != "" && txtToAnal3.Text != "" && txtFromAnal3.Text != "")
                {
                    if (!validate_Range(txtFromAnal3.Text, txtToAnal3.Text, "strAnal3Code", txtToAnal3, false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis-3 range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtToAnal3.Focus();
                        txtToAnal3.SelectAll();
                        return;
                    }
                }

                // FC-account mode fills each blank account bound from the FC account list as
                // returned: the first row's strMAccCode for the from-bound and the last row's for
                // the to-bound. An empty or null list stops the run with a message.
                if (isFromFCAccounts)
                {
                    DataSet dsFCAccounts = null;
                    dsFCAccounts = objNLReportQueries.getNLFCAccountList();
                    if (dsFCAccounts != null && dsFCAccounts.Tables[0].Rows.Count > 0)
                    {
                        if (txtFromAccount.Text == "")
                        {
                            txtFromAccount.Text = dsFCAccounts.Tables[0].Rows[0]["strMAccCode"].ToString();
                        }
                        if (txtToAccount.Text == "")
                        {
                            txtToAccount.Text = dsFCAccounts.Tables[0].Rows[(dsFCAccounts.Tables[0].Rows.Count - 1)]["strMAccCode"].ToString();
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        return;
                    }

                }

                // functon to set filter condition based on user selection 
                setFilterCondition(out filterCondition, out periodFilterCondition, out AnalysisFilterCondition, out JournalfilterCondition);

                // The result of getNlMirrAccountList is passed straight into the range query as
                // its first argument.
                string AccNlMirr = objNLReportQueries.getNlMirrAccountList(txtFromAccount.Text, txtToAccount.Text);

                // The third argument is true in period mode, which tells the query how to read
                // strFrom and strTo.
                DataSet dsNLAccountList = objNLReportQueries.getNlAccountListInRange(AccNlMirr, false, (cboSelectBy.SelectedIndex == 1), txtFromAccount.Text, txtToAccount.Text, txtFromAnal1.Text, txtToAnal1.Text, txtFromAnal2.Text, txtToAnal2.Text, txtFromAnal3.Text, txtToAnal3.Text, strFrom, strTo, periodFilterCondition, "", "", JournalfilterCondition);

                if (dsNLAccountList.Tables[0].Rows.Count > 0)
                {
                    // Fills opening balances for the listed accounts, using the retained profit
                    // account and current year from settings. The next line then reads
                    // tblTempCustOpenBal, whose curOpenBal and curFCOpenBal columns keyed by
                    // strCustCode supply the brought-forward rows below.
                    objNLReportQueries.fillOpenBalance(dsNLAccountList.Tables[0], chkShowFCAmounts.Checked, false, 0, txtFromAnal1.Text, txtToAnal1.Text, txtFromAnal2.Text, txtToAnal2.Text, txtFromAnal3.Text, txtToAnal3.Text, strFrom, strTo, "", "", dsNlSettings.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString(), Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intCrntYear"]), (cboSelectBy.SelectedIndex == 1));


                    DataSet dsBal = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, System.Data.CommandType.Text, "Select * from tblTempCustOpenBal");

                    // Customisable: every filter value, option and data table goes to
                    // rptgrdNLAccountsDetails, which is shown modally; nothing in the fixed-layout
                    // branch runs.
                    if (cboReportType.SelectedIndex == 1)
                    {
                        // customise report
                        rptgrdNLAccountsDetails dlg = new rptgrdNLAccountsDetails();
                        dlg.dtAccountList = dsNLAccountList.Tables[0];
                        dlg.dtOpeningBalance = dsBal.Tables[0];
                        dlg.fromAcc = txtFromAccount.Text;
                        dlg.toAcc = txtToAccount.Text;
                        dlg.periodFrom = strFrom;
                        dlg.periodTo = strTo;
                        dlg.AnalysisFilterCondition = AnalysisFilterCondition;
                        dlg.periodFilterCondition = periodFilterCondition;
                        dlg.filterCondition = filterCondition;
                        dlg.JournalfilterCondition = JournalfilterCondition;
                        dlg.sortIndex = cboSortBy.SelectedIndex;
                        dlg.showSubTotal = chkPrintSubTotals.Checked;
                        dlg.inclueTranDetl = chkIncludeTranDetls.Checked;
                        dlg.showFCAmount = chkShowFCAmounts.Checked;
                        dlg.selectBy = cboSelectBy.SelectedIndex;
                        dlg.fIsFromPnL = isFromProfitnLossForm;
                        dlg.fromAnal1 = txtFromAnal1.Text;
                        dlg.toAnal1 = txtToAnal1.Text;
                        dlg.fromAnal2 = txtFromAnal2.Text;
                        dlg.toAnal2 = txtToAnal2.Text;
                        dlg.fromAnal3 = txtFromAnal3.Text;
                        dlg.toAnal3 = txtToAnal3.Text;
                        dlg.IsShowGridLines = chkGridLines.Checked;
                        dlg.isFromFCAccount = isFromFCAccounts;
                        dlg.ShowDialog();

                    }
                    else
                    {


                        // Summary layout without details: one row per account from
                        // getAccountWithoutTranDetails, with its group name looked up through
                        // getGroupName. A blank Debit or Credit is left as DBNull in the decimal
                        // column instead of being converted.
                        if (chkIncludeTranDetls.Checked == false)
                        {
                            report.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\NL\\rptNLAccountsWithoutDetails.frx");

                            DataTable dtAccountSummary = new DataTable();
                            dtAccountSummary.Columns.Add("Account", typeof(string));
                            dtAccountSummary.Columns.Add("Description", typeof(string));
                            dtAccountSummary.Columns.Add("Type", typeof(string));
                            dtAccountSummary.Columns.Add("Debit", typeof(decimal));
                            dtAccountSummary.Columns.Add("Credit", typeof(decimal));

                            DataSet dtAccSummariseTran = objNLReportQueries.getAccountWithoutTranDetails(false, 0, txtFromAccount.Text, txtToAccount.Text, txtFromAnal1.Text, txtToAnal1.Text, txtFromAnal2.Text, txtToAnal2.Text, txtFromAnal3.Text, txtToAnal3.Text, txtFromPeriod.Text, txtToPeriod.Text, periodFilterCondition, "", "", JournalfilterCondition);

                            if (dtAccSummariseTran.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow acc in dtAccSummariseTran.Tables[0].Rows)
                                {
                                    DataRow accrow = dtAccountSummary.NewRow();
                                    accrow["Account"] = acc["strNlAccCode"].ToString();
                                    accrow["Description"] = acc["strNLAccName"].ToString();
                                    accrow["Type"] = objNLReportQueries.getGroupName(acc["strGroupType"].ToString());

                                    if (acc["Debit"].ToString() != "" && acc["Debit"].ToString() != null)
                                        accrow["Debit"] = Convert.ToDecimal(acc["Debit"]);


                                    if (acc["Credit"].ToString() != "" && acc["Credit"].ToString() != null)
                                        accrow["Credit"] = Convert.ToDecimal(acc["Credit"]);
                                    dtAccountSummary.Rows.Add(accrow);
                                }
                            }
                            // AcceptChanges marks the new rows as unchanged before the table is
                            // registered with the report.
                            dtAccountSummary.AcceptChanges();
                            accSummaryReportPreparation(dtAccountSummary);
                        }
                        else
                        {
                            // Four layouts, picked by two flags: FC amounts chooses the FC files,
                            // and each account on a separate page chooses the SeperatePage
                            // variants.
                            if (chkShowFCAmounts.Checked == true)
                            {
                                if (chkAcconSeperatePage.Checked == true)
                                {
                                    report.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\NL\\rptFCNLAccountsSeperatePage.frx");
                                }
                                else
                                {
                                    report.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\NL\\rptFCNLAccounts.frx");
                                }
                            }
                            else
                            {
                                if (chkAcconSeperatePage.Checked == true)
                                {
                                    report.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\NL\\rptNLAccountsSeperatePage.frx");
                                }
                                else
                                {
                                    report.Load(System.Windows.Forms.Application.StartupPath + "\\Reports\\NL\\rptNLAccounts.frx");
                                }
                            }

                            // The three FC columns exist only when FC amounts is checked, which is
                            // why every write to them below sits behind the same check.
                            dtAccDetails.Columns.Add("JournalNo", typeof(int));
                            dtAccDetails.Columns.Add("Date", typeof(string));
                            dtAccDetails.Columns.Add("Type", typeof(string));
                            dtAccDetails.Columns.Add("Period", typeof(string));
                            dtAccDetails.Columns.Add("Analysis", typeof(string));
                            dtAccDetails.Columns.Add("Narration", typeof(string));
                            dtAccDetails.Columns.Add("Debit", typeof(decimal));
                            dtAccDetails.Columns.Add("Credit", typeof(decimal));
                            if (chkShowFCAmounts.Checked == true)
                            {
                                dtAccDetails.Columns.Add("ExchRate", typeof(string));
                                dtAccDetails.Columns.Add("FCDebit", typeof(decimal));
                                dtAccDetails.Columns.Add("FCCredit", typeof(decimal));
                            }
                            dtAccDetails.Columns.Add("AccCode", typeof(string));
                            dtAccDetails.Columns.Add("AccName", typeof(string));

                            // One pass per listed account. An account whose transaction query
                            // returns no rows adds nothing to the table, not even its
                            // brought-forward line.
                            foreach (DataRow branch in dsNLAccountList.Tables[0].Rows)
                            {

                                String strmirrAcc = "";
                                DataSet dsAccTranDetails = objNLReportQueries.getAccountTranDetails(branch["strNLAccCode"].ToString(), branch["ActAccCode"].ToString(), false, chkShowFCAmounts.Checked, 0, txtFromAccount.Text, txtToAccount.Text, txtFromAnal1.Text, txtToAnal1.Text, txtFromAnal2.Text, txtToAnal2.Text, txtFromAnal3.Text, txtToAnal3.Text, strFrom, strTo, periodFilterCondition, "", "", JournalfilterCondition, cboSortBy.SelectedIndex, out strmirrAcc);

                                if (dsAccTranDetails.Tables[0].Rows.Count > 0)
                                {

                                    string mirrorAccCode = "";
                                    mirrorAccCode = branch["strNLAccCode"].ToString();
                                    // The balance lookup uses the code returned by
                                    // CheckMirrorAccount, not the raw account code, because that
                                    // is the strCustCode it is matched against in
                                    // tblTempCustOpenBal.
                                    mirrorAccCode = objStockProp.CheckMirrorAccount(mirrorAccCode);

                                    DataRow[] rowcol;
                                    rowcol = dsBal.Tables[0].Select("strCustCode='" + mirrorAccCode + "'");
                                    if (rowcol != null && rowcol.Length > 0)
                                    {
                                        DataRow dtRow = dtAccDetails.NewRow();
                                        dtRow["AccCode"] = branch["strNLAccCode"].ToString();
                                        dtRow["AccName"] = branch["strNLAccName"].ToString();
                                        dtRow["Narration"] = "Balance brought forword";
                                        // Sign rule for the brought-forward row: a negative
                                        // balance prints as a debit of its absolute value and
                                        // anything else as a credit. For example, -250.00 gives
                                        // Debit 250.00, while 0 gives Credit 0. The FC balance
                                        // follows the same rule.
                                        if (Convert.ToDecimal(rowcol[0]["curOpenBal"]) < 0)
                                        {
                                            dtRow["Debit"] = Math.Abs(Convert.ToDecimal(rowcol[0]["curOpenBal"]));
                                        }
                                        else
                                        {
                                            dtRow["Credit"] = Math.Abs(Convert.ToDecimal(rowcol[0]["curOpenBal"]));
                                        }
                                        if (chkShowFCAmounts.Checked == true)
                                        {
                                            if (Convert.ToDecimal(rowcol[0]["curFCOpenBal"]) < 0)
                                            {
                                                dtRow["FCDebit"] = Math.Abs(Convert.ToDecimal(rowcol[0]["curFCOpenBal"]));
                                            }
                                            else
                                            {
                                                dtRow["FCCredit"] = Math.Abs(Convert.ToDecimal(rowcol[0]["curFCOpenBal"]));
                                            }
                                        }
                                        dtAccDetails.Rows.Add(dtRow);
                                    }

                                    foreach (DataRow acc in dsAccTranDetails.Tables[0].Rows)
                                    {

                                        DataRow accRow = dtAccDetails.NewRow();
                                        accRow["AccCode"] = branch["strNLAccCode"].ToString();
                                        accRow["AccName"] = branch["strNLAccName"].ToString();
                                        accRow["JournalNo"] = Convert.ToInt32(acc["JrnlNo"]);
                                        accRow["Date"] = acc["Date"].ToString();
                                        accRow["Type"] = acc["Type"].ToString();
                                        accRow["Period"] = acc["Period"].ToString();
                                        accRow["Analysis"] = acc["Analysis"].ToString();
                                        accRow["Narration"] = acc["Narration"].ToString();
                                        // Amounts are rounded to two places with midpoint values
                                        // away from zero, so 12.345 becomes 12.35 and -12.345
                                        // becomes -12.35. The exchange rate is rounded the same
                                        // way and then stored in a string column.
                                        accRow["Debit"] = Math.Round(Convert.ToDecimal(acc["Debit"]), 2, MidpointRounding.AwayFromZero);
                                        accRow["Credit"] = Math.Round(Convert.ToDecimal(acc["Credit"]), 2, MidpointRounding.AwayFromZero);
                                        if (chkShowFCAmounts.Checked == true)
                                        {
                                            accRow["ExchRate"] = Math.Round(Convert.ToDecimal(acc["ExchRate"]), 2, MidpointRounding.AwayFromZero);
                                            accRow["FCDebit"] = Math.Round(Convert.ToDecimal(acc["FCDebit"]), 2, MidpointRounding.AwayFromZero);
                                            accRow["FCCredit"] = Math.Round(Convert.ToDecimal(acc["FCCredit"]), 2, MidpointRounding.AwayFromZero);
                                        }
                                        dtAccDetails.Rows.Add(accRow);
                                    }

                                    dtAccDetails.AcceptChanges();
                                }
                            }
                            dtAccDetails.AcceptChanges();

                            // Binds the filled table and its text objects; report.Show then
                            // displays whichever layout this branch loaded.
                            reportPreparation(dtAccDetails);
                        }

                        report.Show();
                    }


                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No information available.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
            }
            catch (Exception ex)
            {
                // The message includes the exception's stack trace after the fixed text.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report." + ex.StackTrace, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Binds the summary layout. It registers the settings table so the header expressions in
        /// brackets resolve to company name and registration fields, writes the last journal number
        /// and the status caption, and points the Data1 band at dtAccountSummary. FindObject
        /// results are used without null checks, so a layout lacking one of these names throws, and
        /// the rethrow hands the error to btnOk_Click's message.
        /// </summary>
        private void accSummaryReportPreparation(DataTable dtAccountSummary)
        {

            try
            {
                this.report.RegisterData(dsNlSettings.Tables[0], "dtNLSettings");
                this.report.GetDataSource("dtNLSettings");
                this.report.GetDataSource("dtNLSettings").Enabled = true;

                TextObject objTextObject = this.report.FindObject("lblReportName") as TextObject;
                objTextObject.Text = "Accounts";

                objTextObject = this.report.FindObject("txtCompName") as TextObject;
                objTextObject.Text = "[dtNLSettings.strCompName]";

                objTextObject = this.report.FindObject("txtVatRegNo") as TextObject;
                objTextObject.Text = "[dtNLSettings.strVatRegNo]";

                objTextObject = this.report.FindObject("txtCompRegNo") as TextObject;
                objTextObject.Text = "[dtNLSettings.strCompanyRegNo]";

                // Read through Convert.ToInt64 so that a numeric value stored with decimals prints
                // without them.
                string lastJnlNo = Convert.ToInt64(dsNlSettings.Tables[0].Rows[0]["curLastJrnlNo"]).ToString();
                objTextObject = this.report.FindObject("txtLastJournalNo") as TextObject;
                objTextObject.Text = lastJnlNo;

                objTextObject = this.report.FindObject("lblStatus") as TextObject;
                objTextObject.Text = lblStatus;

                this.report.RegisterData(dtAccountSummary, "dtAccountSummary");
                this.report.GetDataSource("dtAccountSummary");
                this.report.GetDataSource("dtAccountSummary").Enabled = true;

                // Data1 drives the repeated rows; without its DataSource set to the registered
                // table, the band would not print the summary rows.
                var GroupHeaderband = this.report.FindObject("Data1") as DataBand;
                GroupHeaderband.DataSource = this.report.GetDataSource("dtAccountSummary");

                objTextObject = this.report.FindObject("txtAccCode") as TextObject;
                objTextObject.Text = "[dtAccountSummary.Account]";

                objTextObject = this.report.FindObject("txtAccount") as TextObject;
                objTextObject.Text = "[dtAccountSummary.Description]";

                objTextObject = this.report.FindObject("txtType") as TextObject;
                objTextObject.Text = "[dtAccountSummary.Type]";

                objTextObject = this.report.FindObject("txtDebit") as TextObject;
                objTextObject.Text = "[dtAccountSummary.Debit]";

                objTextObject = this.report.FindObject("txtCredit") as TextObject;
                objTextObject.Text = "[dtAccountSummary.Credit]";
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Same header binding as accSummaryReportPreparation, plus a group header keyed on AccCode
        /// so that each account's brought-forward row and transactions print under one header. The
        /// sort keys on Data1 follow cboSortBy.
        /// </summary>
        private void reportPreparation(DataTable dtAccDetails)
        {

            try
            {
                this.report.RegisterData(dsNlSettings.Tables[0], "dtNLSettings");
                this.report.GetDataSource("dtNLSettings");
                this.report.GetDataSource("dtNLSettings").Enabled = true;

                TextObject objTextObject = this.report.FindObject("lblReportName") as TextObject;
                objTextObject.Text = "Accounts";

                objTextObject = this.report.FindObject("txtCompName") as TextObject;
                objTextObject.Text = "[dtNLSettings.strCompName]";

                objTextObject = this.report.FindObject("txtVatRegNo") as TextObject;
                objTextObject.Text = "[dtNLSettings.strVatRegNo]";

                objTextObject = this.report.FindObject("txtCompRegNo") as TextObject;
                objTextObject.Text = "[dtNLSettings.strCompanyRegNo]";

                string lastJnlNo = Convert.ToInt64(dsNlSettings.Tables[0].Rows[0]["curLastJrnlNo"]).ToString();
                objTextObject = this.report.FindObject("txtLastJournalNo") as TextObject;
                objTextObject.Text = lastJnlNo;

                objTextObject = this.report.FindObject("lblStatus") as TextObject;
                objTextObject.Text = lblStatus;

                this.report.RegisterData(dtAccDetails, "dtAccDetails");
                this.report.GetDataSource("dtAccDetails");
                this.report.GetDataSource("dtAccDetails").Enabled = true;

                var GroupHeaderband = this.report.FindObject("Data1") as DataBand;
                // The group condition must match the AccCode column filled for every row,
                // including brought-forward rows, or those rows would fall into a separate group.
                GroupHeaderband.DataSource = this.report.GetDataSource("dtAccDetails");
                (this.report.FindObject("GroupHeader1") as GroupHeaderBand).Condition = "[dtAccDetails.AccCode]";

                // Sort order follows cboSortBy: 0 Journal, 1 Period, 2 Date, 3 NL analysis.
                switch (cboSortBy.SelectedIndex)
                {
                    case 0:
                        // Date and Period are string columns in dtAccDetails, so their sorts
                        // compare text; JournalNo is a number column, so 9 comes before 10. In the
                        // other three cases the journal number is the second key, for ties.
                        GroupHeaderband.Sort.Add(new Sort("[dtAccDetails.JournalNo]", false));
                        break;
                    case 1:
                        GroupHeaderband.Sort.Add(new Sort("[dtAccDetails.Period]", false));
                        GroupHeaderband.Sort.Add(new Sort("[dtAccDetails.JournalNo]", false));
                        break;
                    case 2:
                        GroupHeaderband.Sort.Add(new Sort("[dtAccDetails.Date]", false));
                        GroupHeaderband.Sort.Add(new Sort("[dtAccDetails.JournalNo]", false));
                        break;
                    case 3:
                        GroupHeaderband.Sort.Add(new Sort("[dtAccDetails.Analysis]", false));
                        GroupHeaderband.Sort.Add(new Sort("[dtAccDetails.JournalNo]", false));
                        break;
                }

                objTextObject = this.report.FindObject("txtAccCode") as TextObject;
                objTextObject.Text = "[dtAccDetails.AccCode]";

                objTextObject = this.report.FindObject("txtAccount") as TextObject;
                objTextObject.Text = "[dtAccDetails.AccName]";

                objTextObject = this.report.FindObject("txtJrnl") as TextObject;
                objTextObject.Text = "[dtAccDetails.JournalNo]";

                objTextObject = this.report.FindObject("txtDate") as TextObject;
                objTextObject.Text = "[dtAccDetails.Date]";

                objTextObject = this.report.FindObject("txtType") as TextObject;
                objTextObject.Text = "[dtAccDetails.Type]";

                objTextObject = this.report.FindObject("txtPeriod") as TextObject;
                objTextObject.Text = "[dtAccDetails.Period]";

                objTextObject = this.report.FindObject("txtAnalysis") as TextObject;
                objTextObject.Text = "[dtAccDetails.Analysis]";

                objTextObject = this.report.FindObject("txtNarration") as TextObject;
                objTextObject.Text = "[dtAccDetails.Narration]";

                objTextObject = this.report.FindObject("txtDebit") as TextObject;
                objTextObject.Text = "[dtAccDetails.Debit]";

                objTextObject = this.report.FindObject("txtCredit") as TextObject;
                objTextObject.Text = "[dtAccDetails.Credit]";

                // Only the FC layouts carry these three objects, so each is null-checked; the
                // objects above are looked up without a check and are needed in every detail
                // layout.
                if (chkShowFCAmounts.Checked == true)
                {
                    objTextObject = this.report.FindObject("txtExchRate") as TextObject;
                    if (objTextObject != null)
                    {
                        objTextObject.Text = "[dtAccDetails.ExchRate]";
                    }
                    objTextObject = this.report.FindObject("txtFCDebit") as TextObject;
                    if (objTextObject != null)
                    {
                        objTextObject.Text = "[dtAccDetails.FCDebit]";
                    }

                    objTextObject = this.report.FindObject("txtFCCredit") as TextObject;
                    if (objTextObject != null)
                    {
                        objTextObject.Text = "[dtAccDetails.FCCredit]";
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes and disposes the form; the wait cursor reset in finally runs on a form that is
        /// already disposed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Index 0 shows the date editors and hides the period boxes, and index 1 does the reverse.
        /// The from-label is relabelled each time, and loadDatePeriod resets both bounds to the
        /// defaults for the new mode, discarding whatever was typed.
        /// </summary>
        private void cboSelectBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cboSelectBy.SelectedIndex == 0)
                {
                    lblFromPeriod.Text = "Date";

                    txtFromPeriod.Visible = false;
                    txtToPeriod.Visible = false;
                    datFromDate.Visible = true;
                    datToDate.Visible = true;

                    loadDatePeriod();


                }
                else if (cboSelectBy.SelectedIndex == 1)
                {
                    lblFromPeriod.Text = "Period";
                    txtFromPeriod.Visible = true;
                    txtToPeriod.Visible = true;
                    datFromDate.Visible = false;
                    datToDate.Visible = false;

                    loadDatePeriod();

                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing filter type.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Subtotals are offered only when the sort is not Journal and the report type is
        /// Customisable; in every other case the box is hidden and also unchecked, so a hidden box
        /// never sends a stale true to the customisable dialog.
        /// </summary>
        private void cboSortBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cboSortBy.SelectedIndex == 0)
                {
                    chkPrintSubTotals.Visible = false;
                    chkPrintSubTotals.Checked = false;
                }
                else if ((cboReportType.SelectedIndex == 1) || (cboReportType.SelectedIndex == 3))
                {
                    chkPrintSubTotals.Visible = true;
                }
                else
                {
                    chkPrintSubTotals.Visible = false;
                    chkPrintSubTotals.Checked = false;
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing sort type.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Default bounds: period mode gives period 01 to the last period of the settings year, for
        /// example 01/2024 to 12/2024 with 12 periods. Date mode puts today in both boxes. With no
        /// settings row the period boxes are left as they were.
        /// </summary>
        private void loadDatePeriod()
        {
            try
            {
                if (cboSelectBy.SelectedIndex == 1)
                {
                    if (dsNlSettings.Tables[0].Rows.Count > 0)
                    {
                        txtFromPeriod.Text = "01/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                        txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    }
                }
                else if (cboSelectBy.SelectedIndex == 0)
                {
                    datFromDate.Text = DateTime.Now.ToShortDateString();
                    datToDate.Text = DateTime.Now.ToShortDateString();
                }
              
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Opens the shared SearchProduct picker in NL or FC account mode through its static flags,
        /// copies a non-blank choice from GlobalVeriables.searchItem into the from-box, and moves
        /// focus to the to-box. It then clears the shared globals and both static flags. Those
        /// flags are static, so without the reset every later SearchProduct opened anywhere would
        /// still be in account mode.
        /// </summary>
        private void btnFromAccount_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (isFromFCAccounts == true)
                {
                    SearchProduct.IsFCNLAccount = true;
                }
                else
                {
                    SearchProduct.IsNLAccount = true;
                }
                SearchProduct SearchProductDialog = new SearchProduct();
                SearchProductDialog.ShowDialog();
                if (ZalmeNia.DataAccess.GlobalVeriables.searchItem != "" && ZalmeNia.DataAccess.GlobalVeriables.searchItem != null)
                {
                    txtFromAccount.Text = ZalmeNia.DataAccess.GlobalVeriables.searchItem;
                    txtToAccount.Focus();
                }
                ZalmeNia.DataAccess.GlobalVeriables.searchItem = String.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";


                SearchProduct.IsNLAccount = false;
                SearchProduct.IsFCNLAccount = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting account.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Same picker flow as btnFromAccount_Click, but the choice goes to the to-account box and
        /// focus moves on to the from-journal box.
        /// </summary>
        private void btnToAccount_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (isFromFCAccounts == true)
                {
                    SearchProduct.IsFCNLAccount = true;
                }
                else
                {
                    SearchProduct.IsNLAccount = true;
                }
                SearchProduct SearchProductDialog = new SearchProduct();
                SearchProductDialog.ShowDialog();
                if (ZalmeNia.DataAccess.GlobalVeriables.searchItem != "" && ZalmeNia.DataAccess.GlobalVeriables.searchItem != null)
                {
                    txtToAccount.Text = ZalmeNia.DataAccess.GlobalVeriables.searchItem;
                    txtFromJournalNo.Focus();
                }
                ZalmeNia.DataAccess.GlobalVeriables.searchItem = String.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode = String.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentDesc = "";


                SearchProduct.IsNLAccount = false;
                SearchProduct.IsFCNLAccount = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting account.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The analysis buttons differ only in analysis number, target box and next box. The chain
        /// runs from each from-box to its to-box, then from To-1 to From-2 and from To-2 to From-3;
        /// To-3 passes null, so focus goes to the include-details box.
        /// </summary>
        private void btnFromAnal1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(1, txtFromAnal1, txtToAnal1);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-1.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnToAnal1_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                setAnalysisCode(1, txtToAnal1, txtFromAnal2);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-1.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnFromAnal2_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(2, txtFromAnal2, txtToAnal2);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-2.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        private void btnToAnal2_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                setAnalysisCode(2, txtToAnal2, txtFromAnal3);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-2.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnFromAnal3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(3, txtFromAnal3, txtToAnal3);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-3.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnToAnal3_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                setAnalysisCode(3, txtToAnal3, null);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting Analysis-3.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens SearchProduct in analysis mode for the given analysis number and writes a
        /// non-blank choice into txtAnalCode. It then focuses txtFocusField, or the include-details
        /// box when that is null. searchItem and the static IsNLAnal are cleared afterwards so the
        /// next picker starts clean; NLAnalNo is left as set.
        /// </summary>
        public void setAnalysisCode(int NLAnalysisNo, DevExpress.XtraEditors.TextEdit txtAnalCode, DevExpress.XtraEditors.TextEdit txtFocusField)
        {
            try
            {
                SearchProduct SearchProductDialog = new SearchProduct();
                SearchProduct.IsNLAnal = true;
                SearchProduct.NLAnalNo = NLAnalysisNo;
                SearchProductDialog.ShowDialog();
                if (ZalmeNia.DataAccess.GlobalVeriables.searchItem != "" && ZalmeNia.DataAccess.GlobalVeriables.searchItem != null)
                {
                    txtAnalCode.Text = ZalmeNia.DataAccess.GlobalVeriables.searchItem;

                    if (txtFocusField == null)
                    {
                        chkIncludeTranDetls.Focus();
                    }
                    else
                    {
                        txtFocusField.Focus();
                    }

                }
                ZalmeNia.DataAccess.GlobalVeriables.searchItem = String.Empty;
                ZalmeNia.DataAccess.GlobalVeriables.dorrevikAttachmentCode = String.Empty;

                SearchProduct.IsNLAnal = false;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns whether the code exists by selecting the named column from tblAccountMaster
        /// (when fIsAccount) or from tblNLAnalysisMaster. Single quotes in the code are doubled
        /// before it goes into the literal, and the column name is passed by callers as a fixed
        /// string. Convert.ToString turns a null or DBNull result into an empty string, so a
        /// missing row reports false.
        /// </summary>
        public bool validateAnalysisCode(string strAnalCode, string analCode, DevExpress.XtraEditors.TextEdit txtanalcode, bool fIsAccount)
        {
            try
            {
                bool analexists = true;
                string rowCol = string.Empty;
                string safeAnalCode = (analCode ?? "").Replace("'", "''");
                if (fIsAccount)
                {
                    rowCol = "select " + strAnalCode + " from tblAccountMaster where " + strAnalCode + "='" + safeAnalCode + "'";
                }
                else
                {
                    rowCol = "select " + strAnalCode + " from tblNLAnalysisMaster where " + strAnalCode + "='" + safeAnalCode + "'";
                }
                string search = Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, System.Data.CommandType.Text, rowCol));
                if (search == "")
                {
                    analexists = false;
                }
                return analexists;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same existence test as validateAnalysisCode, but only against tblAccountMaster, where
        /// the FC-account callers look up strMAccCode.
        /// </summary>
        public bool validateFCAccountCode(string strAnalCode, string analCode, DevExpress.XtraEditors.TextEdit txtanalcode, bool fIsAccount)
        {
            try
            {
                bool analexists = true;
                string rowCol = string.Empty;
                if (fIsAccount)
                {
                    rowCol = "select " + strAnalCode + " from tblAccountMaster where " + strAnalCode + "='" + (analCode ?? "").Replace("'", "''") + "'";
                }
                string search = Convert.ToString(SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, System.Data.CommandType.Text, rowCol));
                if (search == "")
                {
                    analexists = false;
                }
                return analexists;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// A range is valid when at least one master row has the column between the two codes. SQL
        /// BETWEEN with a low end above the high end matches nothing, so a reversed pair is
        /// rejected, and a pair with no codes between them is rejected too. Quotes in either code
        /// are doubled first.
        /// </summary>
        public bool validate_Range(string strFromAnalCode, string strToAnalCode, string strAnalCode, DevExpress.XtraEditors.TextEdit txtAnalCode, bool fIsAccount)
        {
            try
            {
                bool analexists = true;
                ZalmeNia.BussinessLogic.NLReportQueries objNLReportQueries = new ZalmeNia.BussinessLogic.NLReportQueries();
                string strSql = string.Empty;
                string safeFromCode = (strFromAnalCode ?? "").Replace("'", "''");
                string safeToCode = (strToAnalCode ?? "").Replace("'", "''");
                if (fIsAccount)
                {
                    strSql = "Select *  from tblAccountMaster where " + strAnalCode + " between '" + safeFromCode + "' and '" + safeToCode + "'";
                }
                else
                {
                    strSql = "Select * from tblNLAnalysisMaster where " + strAnalCode + " between '" + safeFromCode + "' and '" + safeToCode + "'";

                }
                if (objNLReportQueries.IsExist(strSql) == false)
                {
                    analexists = false;
                }
                return analexists;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Used by the date Leave handlers. In period mode it splits MM/YYYY at the slash and fails
        /// when the from-year is later, or when the years match and the from-period is later. In
        /// date mode it fails when from is after to or either date is below the year-1753 floor in
        /// the literal. A blank bound in the active mode also fails.
        /// </summary>
        private bool ValidateDatePeriod()
        {
            try
            {
                bool fIsValid = true;
                if (cboSelectBy.SelectedIndex == 1)
                {
                    if (txtFromPeriod.Text != "" && txtToPeriod.Text != "")
                    {
                        // Parses the text before and after the first slash; text without a slash
                        // throws here, and the exception passes back to the caller's catch.
                        int fromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                        int toPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));

                        int fromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                        int toYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));

                        if ((fromPeriod > toPeriod && fromYear == toYear) || (fromYear > toYear))
                        {
                            fIsValid = false;
                        }
                        else
                        {
                            fIsValid = true;
                        }
                    }
                    else
                    {
                        fIsValid = false;

                    }

                }
                else if (cboSelectBy.SelectedIndex == 0)
                {
                    if (datFromDate.Text != "" && datToDate.Text != "")
                    {
                        if ((Convert.ToDateTime(datFromDate.Text) > Convert.ToDateTime(datToDate.Text)) || (Convert.ToDateTime(datFromDate.Text) < Convert.ToDateTime("01/01/1753")) || (Convert.ToDateTime(datToDate.Text) < Convert.ToDateTime("01/01/1753")))
                        {
                            fIsValid = false;
                        }
                        else
                        {
                            fIsValid = true;
                        }
                    }
                    else
                    {
                        fIsValid = false;

                    }
                }
                return fIsValid;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Normalises what was typed into MM/YYYY, then checks the month against the company period
        /// count and the whole range with validatePeriod. Tabbing to Cancel skips all of this so
        /// the form can close. WinForms raises Leave before Validating, so txtFromPeriod_Validating
        /// usually sees the normalised text.
        /// </summary>
        private void txtFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // btnCancel is a plain button, so ActiveControl is the button itself and its Name
                // can be compared directly.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int currMonth = 0;
                int CurrYear = 0;
                // Short input is padded. For example, 3/24 becomes 03/24, and 5 alone gains a
                // slash, gets year 0, and becomes 05/00. A month typed as 0 is raised to 1.
                if (txtFromPeriod.Text.Trim() != "" && txtFromPeriod.Text.Length != 7)
                {
                    if (!txtFromPeriod.Text.Contains("/"))
                    {
                        txtFromPeriod.Text = txtFromPeriod.Text + "/";
                    }
                    string[] tstr;
                    tstr = txtFromPeriod.Text.Split('/');
                    currMonth = Convert.ToInt32(tstr[0]);
                    if (currMonth == 0)
                    {
                        currMonth = 1;
                    }
                    CurrYear = tstr[1].Length == 0 ? 0 : Convert.ToInt32(tstr[1]);
                    txtFromPeriod.Text = currMonth.ToString().PadLeft(2, '0') + "/" + (CurrYear.ToString().Length == 1 ? CurrYear.ToString().PadLeft(2, '0') : CurrYear.ToString());

                }
                // Two-digit years are widened by a pivot twelve years past the current two-digit
                // year. If the current year ends in 25, then 40 (above 37) becomes 1940 while 30
                // becomes 2030, so 05/00 from above becomes 05/2000.
                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null && txtFromPeriod.Text.Substring((txtFromPeriod.Text.IndexOf("/") + 1)).Length == 2)
                {
                    int currYear = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtFromPeriod.Text.Substring((txtFromPeriod.Text.IndexOf("/") + 1)).Length == 2)
                    {
                        if (Convert.ToInt32(txtFromPeriod.Text.Substring((txtFromPeriod.Text.IndexOf("/") + 1))) > (currYear + 12))
                        {
                            txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, (txtFromPeriod.Text.IndexOf("/") + 1)) + "19" + txtFromPeriod.Text.Substring((txtFromPeriod.Text.IndexOf("/") + 1));

                        }
                        else
                        {
                            txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, (txtFromPeriod.Text.IndexOf("/") + 1)) + "20" + txtFromPeriod.Text.Substring((txtFromPeriod.Text.IndexOf("/") + 1));
                        }
                    }

                }
                else
                    if (txtFromPeriod.Text.Length != 7)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                        txtFromPeriod.SelectAll();
                        return;

                    }
                // Month must lie between 1 and getNoOfPeriods; for example, with 12 periods,
                // 13/2024 is refused.
                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null && txtFromPeriod.Text.Length == 7)
                {
                    currMonth = Convert.ToInt32((txtFromPeriod.Text).Split('/')[0]);
                    AddJournalEntry objJrnl = new AddJournalEntry();
                    if (currMonth > objJrnl.getNoOfPeriods() || currMonth <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objJrnl.getNoOfPeriods().ToString(), ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                        return;
                    }
                }

                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    // When focus is moving into txtToPeriod the range message is shown but focus
                    // is not pulled back, so the user can correct the other end. ActiveControl is
                    // then the editor inside that TextEdit, whose Parent carries the name.
                    if (this.ActiveControl.Parent.Name == "txtToPeriod")
                    {
                        return;
                    }
                    txtFromPeriod.Focus();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of txtFromPeriod_Leave for the to-bound, with the same padding, pivot year, month
        /// limit and range check; here the focus is not pulled back when the user is moving into
        /// txtFromPeriod.
        /// </summary>
        private void txtToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int currMonth = 0;
                int CurrYear = 0;
                if (txtToPeriod.Text.Trim() != "" && txtToPeriod.Text.Length != 7)
                {
                    if (!txtToPeriod.Text.Contains("/"))
                    {
                        txtToPeriod.Text = txtToPeriod.Text + "/";
                    }

                    string[] tstr;
                    tstr = txtToPeriod.Text.Split('/');
                    currMonth = Convert.ToInt32(tstr[0]);
                    if (currMonth == 0)
                    {
                        currMonth = 1;
                    }
                    CurrYear = tstr[1].Length == 0 ? 0 : Convert.ToInt32(tstr[1]);
                    txtToPeriod.Text = currMonth.ToString().PadLeft(2, '0') + "/" + (CurrYear.ToString().Length == 1 ? CurrYear.ToString().PadLeft(2, '0') : CurrYear.ToString());

                }
                if (txtToPeriod.Text != "" && txtToPeriod.Text != null && txtToPeriod.Text.Substring((txtToPeriod.Text.IndexOf("/") + 1)).Length == 2)
                {
                    int currYear = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtToPeriod.Text.Substring((txtToPeriod.Text.IndexOf("/") + 1)).Length == 2)
                    {
                        if (Convert.ToInt32(txtToPeriod.Text.Substring((txtToPeriod.Text.IndexOf("/") + 1))) > (currYear + 12))
                        {
                            txtToPeriod.Text = txtToPeriod.Text.Substring(0, (txtToPeriod.Text.IndexOf("/") + 1)) + "19" + txtToPeriod.Text.Substring((txtToPeriod.Text.IndexOf("/") + 1));
                        }
                        else
                        {
                            txtToPeriod.Text = txtToPeriod.Text.Substring(0, (txtToPeriod.Text.IndexOf("/") + 1)) + "20" + txtToPeriod.Text.Substring((txtToPeriod.Text.IndexOf("/") + 1));
                        }
                    }

                }
                else
                    if (txtToPeriod.Text.Length != 7)
                    {

                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtToPeriod.Focus();
                        txtToPeriod.SelectAll();
                        return;

                    }
                if (txtToPeriod.Text != "" && txtToPeriod.Text != null && txtToPeriod.Text.Length == 7)
                {
                    currMonth = Convert.ToInt32((txtToPeriod.Text).Split('/')[0]);
                    AddJournalEntry objJrnl = new AddJournalEntry();
                    if (currMonth > objJrnl.getNoOfPeriods() || currMonth <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objJrnl.getNoOfPeriods().ToString(), ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        txtToPeriod.Focus();
                        return;
                    }
                }

                if (!validatePeriod())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    if (this.ActiveControl.Parent.Name == "txtFromPeriod")
                    {
                        return;
                    }
                    txtToPeriod.Focus();
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Compares the two MM/YYYY boxes; the range is invalid only when the from-year is later,
        /// or the years match and the from-month is later. If either box is blank the range counts
        /// as valid.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool fIsValid = true;
                if (txtFromPeriod.Text != "" && txtToPeriod.Text != "")
                {
                    int fromMonth = 0, toMonth = 0;
                    int fromYear = 0, toYear = 0;


                    fromMonth = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                    fromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));

                    toMonth = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                    toYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));

                    if ((fromYear == toYear && fromMonth > toMonth) || (fromYear > toYear))
                    {
                        fIsValid = false;
                    }

                }

                return fIsValid;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks the date range on leaving the from-date, unless focus is moving into the to-date
        /// editor, so the user can finish both ends first. A blank from-date is not checked here.
        /// </summary>
        private void datFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnExit")
                    return;

                if (this.ActiveControl.Parent.Name == "datToDate")
                    return;

                if (datFromDate.Text != "")
                {
                    if (!ValidateDatePeriod())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        datFromDate.Focus();
                        datFromDate.SelectAll();
                        return;
                    }
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of datFromDate_Leave for the to-date; moving into the from-date editor skips the
        /// check.
        /// </summary>
        private void datToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.ActiveControl.Name == "btnExit")
                    return;

                if (this.ActiveControl.Parent.Name == "datFromDate")
                    return;

                if (datToDate.Text != "")
                {
                    if (!ValidateDatePeriod())
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date range.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        datToDate.Focus();
                        datToDate.SelectAll();
                        return;

                    }
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating date.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 in the from-account box opens the same picker as its search button. The KeyDown
        /// handlers for the other account and analysis boxes work the same way for their own
        /// buttons.
        /// </summary>
        private void txtFromAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnFromAccount_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtToAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnToAccount_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Returns early when focus moves to Cancel or into txtToAccount and does nothing further;
        /// account codes are checked in txtFromAccount_Validating.
        /// </summary>
        private void txtFromAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                this.Cursor = Cursors.WaitCursor;
                if (txtFromAccount.Text != "")
                {
                    if (this.ActiveControl.Parent.Name == "txtToAccount")
                    {
                        return;
                    }

                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void txtToAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                if (txtToAccount.Text != "")
                {

                    if (this.ActiveControl.Parent.Name == "txtFromAccount")
                    {
                        return;
                    }
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account code.");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void txtFromAnal1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnFromAnal1_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtToAnal1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnToAnal1_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtFromAnal2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnFromAnal2_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtToAnal2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnToAnal2_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtFromAnal3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnFromAnal3_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtToAnal3_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    btnToAnal3_Click(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// A non-blank code missing from tblNLAnalysisMaster shows a message, opens the picker for
        /// this bound, and then returns focus to the box with its text selected. A blank code is
        /// accepted, which leaves that end of the range open in setFilterCondition.
        /// </summary>
        private void txtFromAnal1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                if (txtFromAnal1.Text != "")
                {
                    if (!validateAnalysisCode("strAnal1Code", txtFromAnal1.Text, txtFromAnal1, false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        btnFromAnal1_Click(sender, e);
                        txtFromAnal1.Focus();
                        txtFromAnal1.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtToAnal1")
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis-1 code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Same check for the to-bound of analysis 1; the picker it opens moves focus on to From-2
        /// when a code is picked, and the focus call that follows brings it back to this box.
        /// </summary>
        private void txtToAnal1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtToAnal1.Text != "")
                {
                    if (!validateAnalysisCode("strAnal1Code", txtToAnal1.Text, txtToAnal1, false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        btnToAnal1_Click(sender, e);
                        txtToAnal1.Focus();
                        txtToAnal1.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtFromAnal1")
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis-1 code.");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check for the from-bound of analysis 2, against strAnal2Code.
        /// </summary>
        private void txtFromAnal2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtFromAnal2.Text != "")
                {
                    if (!validateAnalysisCode("strAnal2Code", txtFromAnal2.Text, txtFromAnal2, false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        btnFromAnal2_Click(sender, e);
                        txtFromAnal2.Focus();
                        txtFromAnal2.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtToAnal2")
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis-2 code.");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check for the to-bound of analysis 2, against strAnal2Code.
        /// </summary>
        private void txtToAnal2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtToAnal2.Text != "")
                {
                    if (!validateAnalysisCode("strAnal2Code", txtToAnal2.Text, txtToAnal2, false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        btnToAnal2_Click(sender, e);
                        txtToAnal2.Focus();
                        txtToAnal2.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtFromAnal2")
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis-2 code.");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check for the from-bound of analysis 3, against strAnal3Code.
        /// </summary>
        private void txtFromAnal3_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtFromAnal3.Text != "")
                {
                    if (!validateAnalysisCode("strAnal3Code", txtFromAnal3.Text, txtFromAnal3, false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        btnFromAnal3_Click(sender, e);
                        txtFromAnal3.Focus();
                        txtFromAnal3.SelectAll();
                        return;
                    }

                    if (this.ActiveControl.Parent.Name == "txtToAnal3")
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis-3 code.");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check for the to-bound of analysis 3, against strAnal3Code; its picker passes no
        /// next box, so a pick moves focus to the include-details box before this handler refocuses
        /// the analysis box.
        /// </summary>
        private void txtToAnal3_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                if (txtToAnal3.Text != "")
                {
                    if (!validateAnalysisCode("strAnal3Code", txtToAnal3.Text, txtToAnal3, false))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid analysis code.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        btnToAnal3_Click(sender, e);
                        txtToAnal3.Focus();
                        txtToAnal3.SelectAll();
                        return;
                    }
                    if (this.ActiveControl.Parent.Name == "txtFromAnal3")
                    {
                        return;
                    }

                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating analysis-3 code.");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Turns the boxes into SQL fragments that each start with " and", so the queries can
        /// append them after their own conditions. Account bounds go to filterCondition and journal
        /// bounds to JournalfilterCondition. Date or period bounds go to periodFilterCondition and
        /// analysis bounds to analysisFilterCondition. Codes have quotes doubled, and journal
        /// numbers pass through Convert.ToInt32, so non-numeric text throws. It also rebuilds
        /// lblStatus from scratch.
        /// </summary>
        private void setFilterCondition(out String filterCondition, out String periodFilterCondition, out string analysisFilterCondition, out string JournalfilterCondition)
        {
            try
            {
                filterCondition = String.Empty;
                JournalfilterCondition = String.Empty;
                periodFilterCondition = String.Empty;
                analysisFilterCondition = String.Empty;
                lblStatus = "";

                string status = string.Empty;
                string analStatus1 = string.Empty;
                string analStatus2 = string.Empty;
                string analStatus3 = string.Empty;

                // From account filtering
                if (txtFromAccount.Text != "" && txtFromAccount.Text != null)
                {
                    filterCondition = filterCondition + " and T.strNlAccCode>='" + txtFromAccount.Text.Replace("'", "''") + "'";
                }

                // To account filtering
                if (txtToAccount.Text != "" && txtToAccount.Text != null)
                {
                    filterCondition = filterCondition + " and T.strNlAccCode<='" + txtToAccount.Text.Replace("'", "''") + "'";
                }

                // From journal no filtering
                if (txtFromJournalNo.Text != "" && txtFromJournalNo.Text != null)
                {
                    JournalfilterCondition = JournalfilterCondition + " and tblJournalDescHead.curNlJrnlNo>=" + Convert.ToInt32(txtFromJournalNo.Text).ToString();
                }

                // To journal no filtering
                if (txtToJournalNo.Text != "" && txtToJournalNo.Text != null)
                {
                    JournalfilterCondition = JournalfilterCondition + " and tblJournalDescHead.curNlJrnlNo<=" + Convert.ToInt32(txtToJournalNo.Text).ToString();
                }

                // Dates are written as MM/dd/yyyy literals whatever the short-date format the
                // boxes display.
                if (cboSelectBy.SelectedIndex == 0) // for date range
                {
                    if (datFromDate.Text != "" && datFromDate.Text != null)
                    {
                        periodFilterCondition = periodFilterCondition + " and ( tblJournalDescHead.datTrandate>='" + Convert.ToDateTime(datFromDate.Text).ToString("MM/dd/yyyy") + "')";
                    }
                    if (datToDate.Text != "" && datToDate.Text != null)
                    {
                        periodFilterCondition = periodFilterCondition + " and ( tblJournalDescHead.datTranDate<='" + Convert.ToDateTime(datToDate.Text).ToString("MM/dd/yyyy") + "')";
                    }
                    status = "Date from " + datFromDate.Text + " To " + datToDate.Text;
                }
                else if (cboSelectBy.SelectedIndex == 1)  //for period range
                {
                    int minPeriod = 0;
                    int maxPeriod = 0;
                    int minYear = 0;
                    int maxYear = 0;

                    if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null)
                    {
                        minPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                        minYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                    }

                    if (txtToPeriod.Text != "" && txtToPeriod.Text != null)
                    {
                        maxPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                        maxYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));
                    }

                    // Same year: a plain period window within that year. Different years split
                    // into three parts: the tail of the first year, any whole years in between,
                    // and the head of the last year. For example, 10/2023 to 03/2025 with 12
                    // periods becomes periods 10 to 12 of 2023, all of 2024, and periods 1 to 3 of
                    // 2025.
                    if (minYear == maxYear)
                    {
                        periodFilterCondition = periodFilterCondition + " and (tblJournalDescHead.intTranPeriod >=" + minPeriod.ToString() + " and tblJournalDescHead.intTranPeriod<=" + maxPeriod.ToString() + " and tblJournalDescHead.intTranYear=" + maxYear.ToString() + ")";
                    }
                    else
                    {
                        periodFilterCondition = periodFilterCondition + " and ((tblJournalDescHead.intTranPeriod >=" + minPeriod.ToString()
                            + " AND tblJournalDescHead.intTranPeriod <= " + Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]).ToString() + " AND tblJournalDescHead.intTranYear = " + minYear.ToString() + ")"
                            + " OR (tblJournalDescHead.intTranYear < " + maxYear.ToString()
                            + " AND tblJournalDescHead.intTranYear > " + minYear.ToString() + ")"
                            + " OR  (tblJournalDescHead.intTranPeriod <= " + maxPeriod.ToString()
                            + " AND tblJournalDescHead.intTranYear = " + maxYear.ToString() + "))";
                    }

                    status = "Period from " + txtFromPeriod.Text + " To " + txtToPeriod.Text;
                }
                if (txtFromAnal1.Text != "" && txtFromAnal1.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (T.strAnal1Code >= '" + txtFromAnal1.Text.Replace("'", "''") + "')";
                }

                // To analysis-1 filtering
                if (txtToAnal1.Text != "" && txtToAnal1.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (T.strAnal1Code <= '" + txtToAnal1.Text.Replace("'", "''") + "') ";
                }

                // From analysis-2 filtering
                if (txtFromAnal2.Text != "" && txtFromAnal2.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (T.strAnal2Code >= '" + txtFromAnal2.Text.Replace("'", "''") + "')";
                }

                // To analysis-2 filtering
                if (txtToAnal2.Text != "" && txtToAnal2.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND ( T.strAnal2Code <= '" + txtToAnal2.Text.Replace("'", "''") + "') ";
                }

                // From analysis-3 filtering
                if (txtFromAnal3.Text != "" && txtFromAnal3.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (T.strAnal3Code >= '" + txtFromAnal3.Text.Replace("'", "''") + "')";
                }

                // To analysis-3 filtering
                if (txtToAnal3.Text != "" && txtToAnal3.Text != null)
                {
                    analysisFilterCondition = analysisFilterCondition + " AND (T.strAnal3Code <= '" + txtToAnal3.Text.Replace("'", "''") + "') ";
                }

                // common status string to display status
                if (lblFromAnal1.Enabled == true)
                {
                    if (txtFromAnal1.Text.Trim() == "" && txtToAnal1.Text.Trim() == "")
                    {
                        analStatus1 = "All " + lblFromAnal1.Text;
                    }
                    else if (txtFromAnal1.Text.Trim() != "" && txtToAnal1.Text.Trim() != "")
                    {
                        analStatus1 = lblFromAnal1.Text + " From " + txtFromAnal1.Text + " To " + txtToAnal1.Text;
                    }
                    else if (txtFromAnal1.Text.Trim() != "" && txtToAnal1.Text.Trim() == "")
                    {
                        analStatus1 = lblFromAnal1.Text + " From " + txtFromAnal1.Text;
                    }
                    else if (txtFromAnal1.Text.Trim() == "" && txtToAnal1.Text.Trim() != "")
                    {
                        analStatus1 = lblFromAnal1.Text + " Upto " + txtToAnal1.Text;
                    }
                }
                if (lblFromAnal2.Enabled == true)
                {
                    if (txtFromAnal2.Text.Trim() == "" && txtToAnal2.Text.Trim() == "")
                    {
                        analStatus2 = "All " + lblFromAnal2.Text;
                    }
                    else if (txtFromAnal2.Text.Trim() != "" && txtToAnal2.Text.Trim() != "")
                    {
                        analStatus2 = lblFromAnal2.Text + " From " + txtFromAnal2.Text + " To " + txtToAnal2.Text;
                    }
                    else if (txtFromAnal2.Text.Trim() != "" && txtToAnal2.Text.Trim() == "")
                    {
                        analStatus2 = lblFromAnal2.Text + " From " + txtFromAnal2.Text;
                    }
                    else if (txtFromAnal2.Text.Trim() == "" && txtToAnal2.Text.Trim() != "")
                    {
                        analStatus2 = lblFromAnal2.Text + " Upto " + txtToAnal2.Text;
                    }
                }
                if (lblFromAnal3.Enabled == true)
                {
                    if (txtFromAnal3.Text.Trim() == "" && txtToAnal3.Text.Trim() == "")
                    {
                        analStatus3 = "All " + lblFromAnal3.Text;
                    }
                    else if (txtFromAnal3.Text.Trim() != "" && txtToAnal3.Text.Trim() != "")
                    {
                        analStatus3 = lblFromAnal3.Text + " From " + txtFromAnal3.Text + " To " + txtToAnal3.Text;
                    }
                    else if (txtFromAnal3.Text.Trim() != "" && txtToAnal3.Text.Trim() == "")
                    {
                        analStatus3 = lblFromAnal3.Text + " From " + txtFromAnal3.Text;
                    }
                    else if (txtFromAnal3.Text.Trim() == "" && txtToAnal3.Text.Trim() != "")
                    {
                        analStatus3 = lblFromAnal3.Text + " Upto " + txtToAnal3.Text;
                    }
                }
                if (analStatus1.Trim() != "")
                {
                    lblStatus = analStatus1 + " , ";
                }
                if (analStatus2.Trim() != "")
                {
                    lblStatus = lblStatus + analStatus2 + " , ";
                }
                if (analStatus3.Trim() != "")
                {
                    lblStatus = lblStatus + analStatus3 + " , ";
                }
                if (status.Trim() != "")
                {
                    lblStatus = lblStatus + status;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fixed reports offer the separate-page box only while details are included and switch it
        /// on by default. Customisable hides and clears it and shows the grid-line option.
        /// Switching back to Fixed does not hide the grid-line option again.
        /// </summary>
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboReportType.SelectedIndex == 0)
                {
                    if (chkIncludeTranDetls.Checked == true)
                    {
                        chkAcconSeperatePage.Visible = true;
                        chkAcconSeperatePage.Checked = true;
                    }
                    else
                    {
                        chkAcconSeperatePage.Visible = false;
                        chkAcconSeperatePage.Checked = false;
                    }
                }
                else
                {
                    chkAcconSeperatePage.Visible = false;
                    chkAcconSeperatePage.Checked = false;
                    lblGridLines.Visible = chkGridLines.Visible = true;
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting report type.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The separate-page box follows the same rule as in cboReportType_SelectedIndexChanged. FC
        /// amounts is shown only while details are included and multi-currency is required, and it
        /// is hidden but not unchecked when details are turned off.
        /// </summary>
        private void chkIncludeTranDetls_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIncludeTranDetls.Checked == true && cboReportType.SelectedIndex == 0)
                {
                    chkAcconSeperatePage.Visible = true;
                    chkAcconSeperatePage.Checked = true;
                    if (Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == true)
                    {
                        chkShowFCAmounts.Visible = true;
                    }
                }
                else
                {
                    chkAcconSeperatePage.Visible = false;
                    chkAcconSeperatePage.Checked = false;
                    if (chkIncludeTranDetls.Checked == true)
                    {
                        if (Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqMultiCur"]) == true)
                        {
                            chkShowFCAmounts.Visible = true;
                        }
                    }
                    else
                    {
                        chkShowFCAmounts.Visible = false;

                    }
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting report type.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rejects a period number above MaxPeriodNo by cancelling validation, which keeps focus in
        /// the box. It reads the digits before the slash, so text longer than two characters with
        /// no slash makes Substring throw, and the catch shows the general period message instead.
        /// </summary>
        private void txtFromPeriod_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtFromPeriod.Text != "" && txtFromPeriod.Text.Length > 2)
                {
                    string strTempPeriodNo = txtFromPeriod.Text;
                    strTempPeriodNo = strTempPeriodNo.Substring(0, txtFromPeriod.Text.IndexOf("/"));

                    if (MaxPeriodNo < Convert.ToInt32(strTempPeriodNo))
                    {
                        e.Cancel = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same MaxPeriodNo check for the to-period.
        /// </summary>
        private void txtToPeriod_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtToPeriod.Text != "" && txtToPeriod.Text.Length > 2)
                {
                    string strTempPeriodNo = txtToPeriod.Text;
                    strTempPeriodNo = strTempPeriodNo.Substring(0, txtToPeriod.Text.IndexOf("/"));

                    if (MaxPeriodNo < Convert.ToInt32(strTempPeriodNo))
                    {
                        e.Cancel = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while validating period.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Posted with BeginInvoke from the Enter handlers, so it runs only after the messages
        /// already queued have been handled.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Shared Enter handler for most text boxes. When focus arrives by a mouse click, the
        /// MouseDown event arrives while enter is still true, so needSelect is set and the first
        /// click selects all of the text. Later clicks in a box that already has focus find enter
        /// false and place the caret normally.
        /// </summary>
        private void txtFromAccount_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Copies the flag into needSelect and flips it, so only the first mouse press after
        /// entering gets select-all behaviour.
        /// </summary>
        private void txtFromAccount_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        /// <summary>
        /// Casts sender to TextEdit, which holds for every box this handler is attached to, the
        /// DateEdit boxes included.
        /// </summary>
        private void txtFromAccount_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        /// <summary>
        /// Same click-to-select-all pattern for the two date editors, which have their own copies
        /// of the three handlers.
        /// </summary>
        private void datFromDate_Enter(object sender, EventArgs e)
        {

            try
            {
                enter = true;
                BeginInvoke(new MethodInvoker(ResetEnterFlag));

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting value.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void datFromDate_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void datFromDate_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
        }

        /// <summary>
        /// Compares the key with the configured Exit and Save key codes, stored as number strings
        /// in GlobalVeriables. fIsCancel records which action was under way, so the catch can show
        /// the matching message; a code that int.Parse cannot read also lands in that catch.
        /// </summary>
        private void rptNLAccountsFilterForm_KeyDown(object sender, KeyEventArgs e)
        {
            int fIsCancel = 0;
            try
            {
                if (e.KeyCode == (Keys)int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit))
                {
                    fIsCancel = 1;
                    btnCancel_Click(sender, e);
                }
                if (e.KeyCode == (Keys)int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Save))
                {
                    btnOk_Click(sender, e);
                }

            }
            catch (Exception)
            {
                if (fIsCancel == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
            }

        }

        /// <summary>
        /// Shared Validating handler, but only the two account boxes match a case; the analysis
        /// boxes also route here and are checked by their Leave handlers instead. A non-blank code
        /// missing from the account master, or from the FC list in FC mode, opens the matching
        /// picker with the typed text left in GlobalVeriables.searchItem. Focus then returns to the
        /// box, and the global is cleared again.
        /// </summary>
        private void txtFromAccount_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                string strInput = "";
                ZalmeNia.BussinessLogic.SLCustListProperties custListProp = new SLCustListProperties();

                DevExpress.XtraEditors.TextEdit objTxt = (DevExpress.XtraEditors.TextEdit)sender;
                
                if (objTxt.Text != "")
                {
                    strInput = objTxt.Text.Trim();
                    switch (objTxt.Name)
                    {
                        case "txtFromAccount":
                                if (isFromFCAccounts == true)
                                {
                                    if (!validateFCAccountCode("strMAccCode", txtFromAccount.Text, txtFromAccount, true))
                                    {
                                        ZalmeNia.DataAccess.GlobalVeriables.searchItem = strInput;
                                        btnFromAccount_Click(sender, e);
                                        txtFromAccount.Focus();

                                        ZalmeNia.DataAccess.GlobalVeriables.searchItem = "";
                                    }
                                }
                                else
                                {
                                    if (!validateAnalysisCode("strNlAccCode", txtFromAccount.Text, txtFromAccount, true))
                                    {
                                        ZalmeNia.DataAccess.GlobalVeriables.searchItem = strInput;
                                        btnFromAccount_Click(sender, e);
                                        txtFromAccount.Focus();

                                        ZalmeNia.DataAccess.GlobalVeriables.searchItem = "";
                                    }
                                }
                            
                            break;
                        case "txtToAccount":
                            if (isFromFCAccounts == true)
                            {
                                if (!validateFCAccountCode("strMAccCode", txtToAccount.Text, txtToAccount, true))
                                {
                                    ZalmeNia.DataAccess.GlobalVeriables.searchItem = strInput;
                                    btnToAccount_Click(sender, e);
                                    txtToAccount.Focus();

                                    ZalmeNia.DataAccess.GlobalVeriables.searchItem = "";
                                }
                            }
                            else
                            {
                                if (!validateAnalysisCode("strNlAccCode", txtToAccount.Text, txtToAccount, true))
                                {
                                    ZalmeNia.DataAccess.GlobalVeriables.searchItem = strInput;
                                    btnToAccount_Click(sender, e);
                                    txtToAccount.Focus();

                                    ZalmeNia.DataAccess.GlobalVeriables.searchItem = "";
                                }
                            }
                            break;

                    }

                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating fields.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs before the focused control sees the key. The Exit key closes and disposes the form
        /// and returns true, which stops further handling of that key; every other key goes on to
        /// the base implementation.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int fIsCancel = 0;
            try
            {
                if (keyData == (Keys)int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit))
                {
                    fIsCancel = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }

            }
            catch (Exception)
            {
                if (fIsCancel == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                }

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }

        /// <summary>
        /// Keeps the caption as Yes or No to match the check state and saves the layout settings on
        /// every change, not only when Ok is pressed.
        /// </summary>
        private void chkGridLines_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGridLines.Checked)
                chkGridLines.Text = "Yes";
            else
                chkGridLines.Text = "No";

            SaveDefReportSettings();
        }

        #region User Defined Funtions

        /// <summary>
        /// Stores the report type index and grid-line choice as the default layout settings. It is
        /// called from the grid-line box and from the Ok path when Customisable is chosen; errors
        /// pass back to the caller.
        /// </summary>
        private void SaveDefReportSettings()
        {
            try
            {
                objReportSetting.IsFixedOrCustom = cboReportType.SelectedIndex;
                objReportSetting.IsShowGridLines = chkGridLines.Checked;
                objReportSetting.SaveReportSetting();
               
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion

        /// <summary>
        /// Disposes designer components when disposing, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup of every control, plus the event wiring the handlers rely on. Several
        /// boxes share handlers: txtFromAccount_Enter, MouseDown and MouseUp serve the account,
        /// journal, period and analysis boxes, and txtFromAccount_Validating serves the account and
        /// analysis boxes. The combo items fix the indexes used throughout, and their text editors
        /// are disabled, so only listed items can be chosen. Include-details starts checked, the
        /// date editors start hidden, and account and analysis boxes force upper case with masks
        /// that exclude quote characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptNLAccountsFilterForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkPrintSubTotals = new DevExpress.XtraEditors.CheckEdit();
            this.cboSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSortBy = new DevExpress.XtraEditors.LabelControl();
            this.cboReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReportType = new DevExpress.XtraEditors.LabelControl();
            this.cboSelectBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectBy = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkGridLines = new DevExpress.XtraEditors.CheckEdit();
            this.lblGridLines = new DevExpress.XtraEditors.LabelControl();
            this.chkIncludeTranDetls = new DevExpress.XtraEditors.CheckEdit();
            this.txtToJournalNo = new DevExpress.XtraEditors.TextEdit();
            this.txtFromJournalNo = new DevExpress.XtraEditors.TextEdit();
            this.lblFromJournalNo = new DevExpress.XtraEditors.LabelControl();
            this.lblToJournalNo = new DevExpress.XtraEditors.LabelControl();
            this.btnToAccount = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.btnFromAccount = new DevExpress.XtraEditors.SimpleButton();
            this.txtToAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtFromAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblToAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblFromAccount = new DevExpress.XtraEditors.LabelControl();
            this.chkShowFCAmounts = new DevExpress.XtraEditors.CheckEdit();
            this.chkAcconSeperatePage = new DevExpress.XtraEditors.CheckEdit();
            this.btnToAnal3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToAnal2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnToAnal1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromAnal3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromAnal2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromAnal1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblToAnal1 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnal1 = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAnal1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal1 = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnal2 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnal2 = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAnal2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal2 = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnal3 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnal3 = new DevExpress.XtraEditors.TextEdit();
            this.lblFromAnal3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal3 = new DevExpress.XtraEditors.TextEdit();
            this.datToDate = new DevExpress.XtraEditors.DateEdit();
            this.datFromDate = new DevExpress.XtraEditors.DateEdit();
            this.lblToPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblFromPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSubTotals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTranDetls.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToJournalNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJournalNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCAmounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcconSeperatePage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkPrintSubTotals);
            this.panelControl1.Controls.Add(this.cboSortBy);
            this.panelControl1.Controls.Add(this.lblSortBy);
            this.panelControl1.Controls.Add(this.cboReportType);
            this.panelControl1.Controls.Add(this.lblReportType);
            this.panelControl1.Controls.Add(this.cboSelectBy);
            this.panelControl1.Controls.Add(this.lblSelectBy);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(527, 103);
            this.panelControl1.TabIndex = 0;
            // 
            // chkPrintSubTotals
            // 
            this.chkPrintSubTotals.EnterMoveNextControl = true;
            this.chkPrintSubTotals.Location = new System.Drawing.Point(286, 66);
            this.chkPrintSubTotals.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrintSubTotals.Name = "chkPrintSubTotals";
            this.chkPrintSubTotals.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPrintSubTotals.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPrintSubTotals.Properties.Caption = "Print Subtotals  ?";
            this.chkPrintSubTotals.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPrintSubTotals.Size = new System.Drawing.Size(178, 20);
            this.chkPrintSubTotals.TabIndex = 4;
            this.chkPrintSubTotals.Visible = false;
            // 
            // cboSortBy
            // 
            this.cboSortBy.EditValue = "Journal";
            this.cboSortBy.EnterMoveNextControl = true;
            this.cboSortBy.Location = new System.Drawing.Point(350, 26);
            this.cboSortBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSortBy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSortBy.Properties.Items.AddRange(new object[] {
            "Journal",
            "Period",
            "Date",
            "NL analysis"});
            this.cboSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSortBy.Size = new System.Drawing.Size(114, 23);
            this.cboSortBy.TabIndex = 2;
            this.cboSortBy.SelectedIndexChanged += new System.EventHandler(this.cboSortBy_SelectedIndexChanged);
            // 
            // lblSortBy
            // 
            this.lblSortBy.Location = new System.Drawing.Point(287, 30);
            this.lblSortBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(41, 16);
            this.lblSortBy.TabIndex = 30;
            this.lblSortBy.Text = "Sort by";
            // 
            // cboReportType
            // 
            this.cboReportType.EditValue = "Fixed";
            this.cboReportType.EnterMoveNextControl = true;
            this.cboReportType.Location = new System.Drawing.Point(118, 26);
            this.cboReportType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboReportType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportType.Properties.Items.AddRange(new object[] {
            "Fixed",
            "Customisable"});
            this.cboReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportType.Size = new System.Drawing.Size(117, 23);
            this.cboReportType.TabIndex = 1;
            this.cboReportType.SelectedIndexChanged += new System.EventHandler(this.cboReportType_SelectedIndexChanged);
            // 
            // lblReportType
            // 
            this.lblReportType.Location = new System.Drawing.Point(29, 30);
            this.lblReportType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(70, 16);
            this.lblReportType.TabIndex = 16;
            this.lblReportType.Text = "Report Type";
            // 
            // cboSelectBy
            // 
            this.cboSelectBy.EditValue = "Date";
            this.cboSelectBy.EnterMoveNextControl = true;
            this.cboSelectBy.Location = new System.Drawing.Point(118, 65);
            this.cboSelectBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSelectBy.Name = "cboSelectBy";
            this.cboSelectBy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSelectBy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSelectBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSelectBy.Properties.Items.AddRange(new object[] {
            "Date",
            "Period"});
            this.cboSelectBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSelectBy.Size = new System.Drawing.Size(117, 23);
            this.cboSelectBy.TabIndex = 3;
            this.cboSelectBy.SelectedIndexChanged += new System.EventHandler(this.cboSelectBy_SelectedIndexChanged);
            // 
            // lblSelectBy
            // 
            this.lblSelectBy.Location = new System.Drawing.Point(29, 69);
            this.lblSelectBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSelectBy.Name = "lblSelectBy";
            this.lblSelectBy.Size = new System.Drawing.Size(52, 16);
            this.lblSelectBy.TabIndex = 12;
            this.lblSelectBy.Text = "Select By";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 484);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(527, 50);
            this.panelControl2.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(416, 12);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(302, 12);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 28);
            this.btnOk.TabIndex = 31;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.chkGridLines);
            this.groupControl2.Controls.Add(this.lblGridLines);
            this.groupControl2.Controls.Add(this.chkIncludeTranDetls);
            this.groupControl2.Controls.Add(this.txtToJournalNo);
            this.groupControl2.Controls.Add(this.txtFromJournalNo);
            this.groupControl2.Controls.Add(this.lblFromJournalNo);
            this.groupControl2.Controls.Add(this.lblToJournalNo);
            this.groupControl2.Controls.Add(this.btnToAccount);
            this.groupControl2.Controls.Add(this.btnFromAccount);
            this.groupControl2.Controls.Add(this.txtToAccount);
            this.groupControl2.Controls.Add(this.txtFromAccount);
            this.groupControl2.Controls.Add(this.lblToAccount);
            this.groupControl2.Controls.Add(this.lblFromAccount);
            this.groupControl2.Controls.Add(this.chkShowFCAmounts);
            this.groupControl2.Controls.Add(this.chkAcconSeperatePage);
            this.groupControl2.Controls.Add(this.btnToAnal3);
            this.groupControl2.Controls.Add(this.btnToAnal2);
            this.groupControl2.Controls.Add(this.btnToAnal1);
            this.groupControl2.Controls.Add(this.btnFromAnal3);
            this.groupControl2.Controls.Add(this.btnFromAnal2);
            this.groupControl2.Controls.Add(this.btnFromAnal1);
            this.groupControl2.Controls.Add(this.lblToAnal1);
            this.groupControl2.Controls.Add(this.txtToAnal1);
            this.groupControl2.Controls.Add(this.lblFromAnal1);
            this.groupControl2.Controls.Add(this.txtFromAnal1);
            this.groupControl2.Controls.Add(this.lblToAnal2);
            this.groupControl2.Controls.Add(this.txtToAnal2);
            this.groupControl2.Controls.Add(this.lblFromAnal2);
            this.groupControl2.Controls.Add(this.txtFromAnal2);
            this.groupControl2.Controls.Add(this.lblToAnal3);
            this.groupControl2.Controls.Add(this.txtToAnal3);
            this.groupControl2.Controls.Add(this.lblFromAnal3);
            this.groupControl2.Controls.Add(this.txtFromAnal3);
            this.groupControl2.Controls.Add(this.datToDate);
            this.groupControl2.Controls.Add(this.datFromDate);
            this.groupControl2.Controls.Add(this.lblToPeriod);
            this.groupControl2.Controls.Add(this.txtToPeriod);
            this.groupControl2.Controls.Add(this.lblFromPeriod);
            this.groupControl2.Controls.Add(this.txtFromPeriod);
            this.groupControl2.Location = new System.Drawing.Point(0, 107);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(527, 372);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Select Range";
            // 
            // chkGridLines
            // 
            this.chkGridLines.EnterMoveNextControl = true;
            this.chkGridLines.Location = new System.Drawing.Point(476, 324);
            this.chkGridLines.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkGridLines.Name = "chkGridLines";
            this.chkGridLines.Properties.Caption = "No";
            this.chkGridLines.Size = new System.Drawing.Size(45, 20);
            this.chkGridLines.TabIndex = 849;
            this.chkGridLines.Visible = false;
            this.chkGridLines.CheckedChanged += new System.EventHandler(this.chkGridLines_CheckedChanged);
            // 
            // lblGridLines
            // 
            this.lblGridLines.Location = new System.Drawing.Point(350, 325);
            this.lblGridLines.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblGridLines.Name = "lblGridLines";
            this.lblGridLines.Size = new System.Drawing.Size(98, 16);
            this.lblGridLines.TabIndex = 848;
            this.lblGridLines.Text = "Show Grid Lines?";
            this.lblGridLines.Visible = false;
            // 
            // chkIncludeTranDetls
            // 
            this.chkIncludeTranDetls.EditValue = true;
            this.chkIncludeTranDetls.EnterMoveNextControl = true;
            this.chkIncludeTranDetls.Location = new System.Drawing.Point(29, 290);
            this.chkIncludeTranDetls.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIncludeTranDetls.Name = "chkIncludeTranDetls";
            this.chkIncludeTranDetls.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIncludeTranDetls.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIncludeTranDetls.Properties.Caption = "Include transaction details?";
            this.chkIncludeTranDetls.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkIncludeTranDetls.Size = new System.Drawing.Size(243, 20);
            this.chkIncludeTranDetls.TabIndex = 27;
            this.chkIncludeTranDetls.CheckedChanged += new System.EventHandler(this.chkIncludeTranDetls_CheckedChanged);
            // 
            // txtToJournalNo
            // 
            this.txtToJournalNo.EnterMoveNextControl = true;
            this.txtToJournalNo.Location = new System.Drawing.Point(350, 81);
            this.txtToJournalNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtToJournalNo.Name = "txtToJournalNo";
            this.txtToJournalNo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtToJournalNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtToJournalNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToJournalNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToJournalNo.Size = new System.Drawing.Size(117, 23);
            this.txtToJournalNo.TabIndex = 10;
            this.txtToJournalNo.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtToJournalNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtToJournalNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            // 
            // txtFromJournalNo
            // 
            this.txtFromJournalNo.EnterMoveNextControl = true;
            this.txtFromJournalNo.Location = new System.Drawing.Point(118, 81);
            this.txtFromJournalNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFromJournalNo.Name = "txtFromJournalNo";
            this.txtFromJournalNo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFromJournalNo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFromJournalNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromJournalNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromJournalNo.Size = new System.Drawing.Size(117, 23);
            this.txtFromJournalNo.TabIndex = 9;
            this.txtFromJournalNo.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtFromJournalNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtFromJournalNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            // 
            // lblFromJournalNo
            // 
            this.lblFromJournalNo.Appearance.Options.UseTextOptions = true;
            this.lblFromJournalNo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblFromJournalNo.Location = new System.Drawing.Point(29, 85);
            this.lblFromJournalNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFromJournalNo.Name = "lblFromJournalNo";
            this.lblFromJournalNo.Size = new System.Drawing.Size(41, 16);
            this.lblFromJournalNo.TabIndex = 67;
            this.lblFromJournalNo.Text = "Journal";
            // 
            // lblToJournalNo
            // 
            this.lblToJournalNo.Location = new System.Drawing.Point(314, 85);
            this.lblToJournalNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblToJournalNo.Name = "lblToJournalNo";
            this.lblToJournalNo.Size = new System.Drawing.Size(15, 16);
            this.lblToJournalNo.TabIndex = 68;
            this.lblToJournalNo.Text = "To";
            // 
            // btnToAccount
            // 
            this.btnToAccount.ImageOptions.ImageIndex = 0;
            this.btnToAccount.ImageOptions.ImageList = this.imageCollection1;
            this.btnToAccount.Location = new System.Drawing.Point(476, 47);
            this.btnToAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnToAccount.Name = "btnToAccount";
            this.btnToAccount.Size = new System.Drawing.Size(28, 25);
            this.btnToAccount.TabIndex = 8;
            this.btnToAccount.TabStop = false;
            this.btnToAccount.Click += new System.EventHandler(this.btnToAccount_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnFromAccount
            // 
            this.btnFromAccount.ImageOptions.ImageIndex = 0;
            this.btnFromAccount.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromAccount.Location = new System.Drawing.Point(243, 47);
            this.btnFromAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFromAccount.Name = "btnFromAccount";
            this.btnFromAccount.Size = new System.Drawing.Size(28, 25);
            this.btnFromAccount.TabIndex = 6;
            this.btnFromAccount.TabStop = false;
            this.btnFromAccount.Click += new System.EventHandler(this.btnFromAccount_Click);
            // 
            // txtToAccount
            // 
            this.txtToAccount.EnterMoveNextControl = true;
            this.txtToAccount.Location = new System.Drawing.Point(350, 47);
            this.txtToAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtToAccount.Name = "txtToAccount";
            this.txtToAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAccount.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtToAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAccount.Size = new System.Drawing.Size(117, 23);
            this.txtToAccount.TabIndex = 7;
            this.txtToAccount.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtToAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAccount_KeyDown);
            this.txtToAccount.Leave += new System.EventHandler(this.txtToAccount_Leave);
            this.txtToAccount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtToAccount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtToAccount.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromAccount_Validating);
            // 
            // txtFromAccount
            // 
            this.txtFromAccount.EnterMoveNextControl = true;
            this.txtFromAccount.Location = new System.Drawing.Point(119, 47);
            this.txtFromAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFromAccount.Name = "txtFromAccount";
            this.txtFromAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAccount.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFromAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromAccount.Size = new System.Drawing.Size(117, 23);
            this.txtFromAccount.TabIndex = 5;
            this.txtFromAccount.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtFromAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAccount_KeyDown);
            this.txtFromAccount.Leave += new System.EventHandler(this.txtFromAccount_Leave);
            this.txtFromAccount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtFromAccount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtFromAccount.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromAccount_Validating);
            // 
            // lblToAccount
            // 
            this.lblToAccount.Location = new System.Drawing.Point(314, 50);
            this.lblToAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblToAccount.Name = "lblToAccount";
            this.lblToAccount.Size = new System.Drawing.Size(15, 16);
            this.lblToAccount.TabIndex = 64;
            this.lblToAccount.Text = "To";
            // 
            // lblFromAccount
            // 
            this.lblFromAccount.Location = new System.Drawing.Point(29, 50);
            this.lblFromAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFromAccount.Name = "lblFromAccount";
            this.lblFromAccount.Size = new System.Drawing.Size(45, 16);
            this.lblFromAccount.TabIndex = 63;
            this.lblFromAccount.Text = "Account";
            // 
            // chkShowFCAmounts
            // 
            this.chkShowFCAmounts.EnterMoveNextControl = true;
            this.chkShowFCAmounts.Location = new System.Drawing.Point(348, 294);
            this.chkShowFCAmounts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowFCAmounts.Name = "chkShowFCAmounts";
            this.chkShowFCAmounts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowFCAmounts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowFCAmounts.Properties.Caption = "Show FC amounts ?";
            this.chkShowFCAmounts.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowFCAmounts.Size = new System.Drawing.Size(148, 20);
            this.chkShowFCAmounts.TabIndex = 28;
            this.chkShowFCAmounts.Visible = false;
            // 
            // chkAcconSeperatePage
            // 
            this.chkAcconSeperatePage.EnterMoveNextControl = true;
            this.chkAcconSeperatePage.Location = new System.Drawing.Point(29, 321);
            this.chkAcconSeperatePage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAcconSeperatePage.Name = "chkAcconSeperatePage";
            this.chkAcconSeperatePage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkAcconSeperatePage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkAcconSeperatePage.Properties.Caption = "Print each account on seperate page ?";
            this.chkAcconSeperatePage.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkAcconSeperatePage.Size = new System.Drawing.Size(245, 20);
            this.chkAcconSeperatePage.TabIndex = 29;
            // 
            // btnToAnal3
            // 
            this.btnToAnal3.ImageOptions.ImageIndex = 0;
            this.btnToAnal3.ImageOptions.ImageList = this.imageCollection1;
            this.btnToAnal3.Location = new System.Drawing.Point(476, 230);
            this.btnToAnal3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnToAnal3.Name = "btnToAnal3";
            this.btnToAnal3.Size = new System.Drawing.Size(28, 25);
            this.btnToAnal3.TabIndex = 26;
            this.btnToAnal3.TabStop = false;
            this.btnToAnal3.Text = "simpleButton1";
            this.btnToAnal3.Click += new System.EventHandler(this.btnToAnal3_Click);
            // 
            // btnToAnal2
            // 
            this.btnToAnal2.ImageOptions.ImageIndex = 0;
            this.btnToAnal2.ImageOptions.ImageList = this.imageCollection1;
            this.btnToAnal2.Location = new System.Drawing.Point(476, 193);
            this.btnToAnal2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnToAnal2.Name = "btnToAnal2";
            this.btnToAnal2.Size = new System.Drawing.Size(28, 25);
            this.btnToAnal2.TabIndex = 22;
            this.btnToAnal2.TabStop = false;
            this.btnToAnal2.Text = "simpleButton1";
            this.btnToAnal2.Click += new System.EventHandler(this.btnToAnal2_Click);
            // 
            // btnToAnal1
            // 
            this.btnToAnal1.ImageOptions.ImageIndex = 0;
            this.btnToAnal1.ImageOptions.ImageList = this.imageCollection1;
            this.btnToAnal1.Location = new System.Drawing.Point(476, 158);
            this.btnToAnal1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnToAnal1.Name = "btnToAnal1";
            this.btnToAnal1.Size = new System.Drawing.Size(28, 25);
            this.btnToAnal1.TabIndex = 18;
            this.btnToAnal1.TabStop = false;
            this.btnToAnal1.Text = "simpleButton1";
            this.btnToAnal1.Click += new System.EventHandler(this.btnToAnal1_Click);
            // 
            // btnFromAnal3
            // 
            this.btnFromAnal3.ImageOptions.ImageIndex = 0;
            this.btnFromAnal3.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromAnal3.Location = new System.Drawing.Point(243, 230);
            this.btnFromAnal3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFromAnal3.Name = "btnFromAnal3";
            this.btnFromAnal3.Size = new System.Drawing.Size(28, 25);
            this.btnFromAnal3.TabIndex = 24;
            this.btnFromAnal3.TabStop = false;
            this.btnFromAnal3.Text = "simpleButton1";
            this.btnFromAnal3.Click += new System.EventHandler(this.btnFromAnal3_Click);
            // 
            // btnFromAnal2
            // 
            this.btnFromAnal2.ImageOptions.ImageIndex = 0;
            this.btnFromAnal2.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromAnal2.Location = new System.Drawing.Point(243, 193);
            this.btnFromAnal2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFromAnal2.Name = "btnFromAnal2";
            this.btnFromAnal2.Size = new System.Drawing.Size(28, 25);
            this.btnFromAnal2.TabIndex = 20;
            this.btnFromAnal2.TabStop = false;
            this.btnFromAnal2.Text = "simpleButton1";
            this.btnFromAnal2.Click += new System.EventHandler(this.btnFromAnal2_Click);
            // 
            // btnFromAnal1
            // 
            this.btnFromAnal1.ImageOptions.ImageIndex = 0;
            this.btnFromAnal1.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromAnal1.Location = new System.Drawing.Point(243, 158);
            this.btnFromAnal1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFromAnal1.Name = "btnFromAnal1";
            this.btnFromAnal1.Size = new System.Drawing.Size(28, 25);
            this.btnFromAnal1.TabIndex = 16;
            this.btnFromAnal1.TabStop = false;
            this.btnFromAnal1.Text = "simpleButton1";
            this.btnFromAnal1.Click += new System.EventHandler(this.btnFromAnal1_Click);
            // 
            // lblToAnal1
            // 
            this.lblToAnal1.Location = new System.Drawing.Point(314, 161);
            this.lblToAnal1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblToAnal1.Name = "lblToAnal1";
            this.lblToAnal1.Size = new System.Drawing.Size(15, 16);
            this.lblToAnal1.TabIndex = 39;
            this.lblToAnal1.Text = "To";
            // 
            // txtToAnal1
            // 
            this.txtToAnal1.EnterMoveNextControl = true;
            this.txtToAnal1.Location = new System.Drawing.Point(350, 158);
            this.txtToAnal1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtToAnal1.Name = "txtToAnal1";
            this.txtToAnal1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToAnal1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToAnal1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAnal1.Properties.Mask.EditMask = "[^\\']+";
            this.txtToAnal1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAnal1.Properties.Mask.ShowPlaceHolders = false;
            this.txtToAnal1.Size = new System.Drawing.Size(117, 23);
            this.txtToAnal1.TabIndex = 17;
            this.txtToAnal1.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtToAnal1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnal1_KeyDown);
            this.txtToAnal1.Leave += new System.EventHandler(this.txtToAnal1_Leave);
            this.txtToAnal1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtToAnal1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtToAnal1.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromAccount_Validating);
            // 
            // lblFromAnal1
            // 
            this.lblFromAnal1.Location = new System.Drawing.Point(29, 161);
            this.lblFromAnal1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFromAnal1.Name = "lblFromAnal1";
            this.lblFromAnal1.Size = new System.Drawing.Size(66, 16);
            this.lblFromAnal1.TabIndex = 38;
            this.lblFromAnal1.Text = "Analysis - 1";
            // 
            // txtFromAnal1
            // 
            this.txtFromAnal1.EnterMoveNextControl = true;
            this.txtFromAnal1.Location = new System.Drawing.Point(118, 158);
            this.txtFromAnal1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFromAnal1.Name = "txtFromAnal1";
            this.txtFromAnal1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromAnal1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromAnal1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAnal1.Properties.Mask.EditMask = "[^\\']+";
            this.txtFromAnal1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromAnal1.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromAnal1.Size = new System.Drawing.Size(117, 23);
            this.txtFromAnal1.TabIndex = 15;
            this.txtFromAnal1.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtFromAnal1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAnal1_KeyDown);
            this.txtFromAnal1.Leave += new System.EventHandler(this.txtFromAnal1_Leave);
            this.txtFromAnal1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtFromAnal1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtFromAnal1.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromAccount_Validating);
            // 
            // lblToAnal2
            // 
            this.lblToAnal2.Location = new System.Drawing.Point(314, 197);
            this.lblToAnal2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblToAnal2.Name = "lblToAnal2";
            this.lblToAnal2.Size = new System.Drawing.Size(15, 16);
            this.lblToAnal2.TabIndex = 35;
            this.lblToAnal2.Text = "To";
            // 
            // txtToAnal2
            // 
            this.txtToAnal2.EnterMoveNextControl = true;
            this.txtToAnal2.Location = new System.Drawing.Point(350, 193);
            this.txtToAnal2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtToAnal2.Name = "txtToAnal2";
            this.txtToAnal2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToAnal2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToAnal2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAnal2.Properties.Mask.EditMask = "[^\\']+";
            this.txtToAnal2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAnal2.Properties.Mask.ShowPlaceHolders = false;
            this.txtToAnal2.Size = new System.Drawing.Size(117, 23);
            this.txtToAnal2.TabIndex = 21;
            this.txtToAnal2.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtToAnal2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnal2_KeyDown);
            this.txtToAnal2.Leave += new System.EventHandler(this.txtToAnal2_Leave);
            this.txtToAnal2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtToAnal2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtToAnal2.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromAccount_Validating);
            // 
            // lblFromAnal2
            // 
            this.lblFromAnal2.Location = new System.Drawing.Point(29, 197);
            this.lblFromAnal2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFromAnal2.Name = "lblFromAnal2";
            this.lblFromAnal2.Size = new System.Drawing.Size(66, 16);
            this.lblFromAnal2.TabIndex = 34;
            this.lblFromAnal2.Text = "Analysis - 2";
            // 
            // txtFromAnal2
            // 
            this.txtFromAnal2.EnterMoveNextControl = true;
            this.txtFromAnal2.Location = new System.Drawing.Point(118, 193);
            this.txtFromAnal2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFromAnal2.Name = "txtFromAnal2";
            this.txtFromAnal2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromAnal2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromAnal2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAnal2.Properties.Mask.EditMask = "[^\\']+";
            this.txtFromAnal2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromAnal2.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromAnal2.Size = new System.Drawing.Size(117, 23);
            this.txtFromAnal2.TabIndex = 19;
            this.txtFromAnal2.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtFromAnal2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAnal2_KeyDown);
            this.txtFromAnal2.Leave += new System.EventHandler(this.txtFromAnal2_Leave);
            this.txtFromAnal2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtFromAnal2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtFromAnal2.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromAccount_Validating);
            // 
            // lblToAnal3
            // 
            this.lblToAnal3.Location = new System.Drawing.Point(314, 234);
            this.lblToAnal3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblToAnal3.Name = "lblToAnal3";
            this.lblToAnal3.Size = new System.Drawing.Size(15, 16);
            this.lblToAnal3.TabIndex = 31;
            this.lblToAnal3.Text = "To";
            // 
            // txtToAnal3
            // 
            this.txtToAnal3.EnterMoveNextControl = true;
            this.txtToAnal3.Location = new System.Drawing.Point(350, 230);
            this.txtToAnal3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtToAnal3.Name = "txtToAnal3";
            this.txtToAnal3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToAnal3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToAnal3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToAnal3.Properties.Mask.EditMask = "[^\\']+";
            this.txtToAnal3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAnal3.Properties.Mask.ShowPlaceHolders = false;
            this.txtToAnal3.Size = new System.Drawing.Size(117, 23);
            this.txtToAnal3.TabIndex = 25;
            this.txtToAnal3.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtToAnal3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnal3_KeyDown);
            this.txtToAnal3.Leave += new System.EventHandler(this.txtToAnal3_Leave);
            this.txtToAnal3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtToAnal3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtToAnal3.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromAccount_Validating);
            // 
            // lblFromAnal3
            // 
            this.lblFromAnal3.Location = new System.Drawing.Point(29, 234);
            this.lblFromAnal3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFromAnal3.Name = "lblFromAnal3";
            this.lblFromAnal3.Size = new System.Drawing.Size(66, 16);
            this.lblFromAnal3.TabIndex = 30;
            this.lblFromAnal3.Text = "Analysis - 3";
            // 
            // txtFromAnal3
            // 
            this.txtFromAnal3.EnterMoveNextControl = true;
            this.txtFromAnal3.Location = new System.Drawing.Point(118, 230);
            this.txtFromAnal3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFromAnal3.Name = "txtFromAnal3";
            this.txtFromAnal3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromAnal3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromAnal3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromAnal3.Properties.Mask.EditMask = "[^\\']+";
            this.txtFromAnal3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromAnal3.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromAnal3.Size = new System.Drawing.Size(117, 23);
            this.txtFromAnal3.TabIndex = 23;
            this.txtFromAnal3.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtFromAnal3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromAnal3_KeyDown);
            this.txtFromAnal3.Leave += new System.EventHandler(this.txtFromAnal3_Leave);
            this.txtFromAnal3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtFromAnal3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtFromAnal3.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromAccount_Validating);
            // 
            // datToDate
            // 
            this.datToDate.EditValue = null;
            this.datToDate.EnterMoveNextControl = true;
            this.datToDate.Location = new System.Drawing.Point(350, 117);
            this.datToDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datToDate.Name = "datToDate";
            this.datToDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datToDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datToDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datToDate.Size = new System.Drawing.Size(117, 23);
            this.datToDate.TabIndex = 14;
            this.datToDate.Visible = false;
            this.datToDate.Enter += new System.EventHandler(this.datFromDate_Enter);
            this.datToDate.Leave += new System.EventHandler(this.datToDate_Leave);
            this.datToDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseDown);
            this.datToDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseUp);
            // 
            // datFromDate
            // 
            this.datFromDate.EditValue = null;
            this.datFromDate.EnterMoveNextControl = true;
            this.datFromDate.Location = new System.Drawing.Point(118, 117);
            this.datFromDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datFromDate.Name = "datFromDate";
            this.datFromDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datFromDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datFromDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datFromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datFromDate.Size = new System.Drawing.Size(117, 23);
            this.datFromDate.TabIndex = 13;
            this.datFromDate.Visible = false;
            this.datFromDate.Enter += new System.EventHandler(this.datFromDate_Enter);
            this.datFromDate.Leave += new System.EventHandler(this.datFromDate_Leave);
            this.datFromDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseDown);
            this.datFromDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseUp);
            // 
            // lblToPeriod
            // 
            this.lblToPeriod.Location = new System.Drawing.Point(314, 121);
            this.lblToPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblToPeriod.Name = "lblToPeriod";
            this.lblToPeriod.Size = new System.Drawing.Size(15, 16);
            this.lblToPeriod.TabIndex = 27;
            this.lblToPeriod.Text = "To";
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.EnterMoveNextControl = true;
            this.txtToPeriod.Location = new System.Drawing.Point(350, 117);
            this.txtToPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtToPeriod.Size = new System.Drawing.Size(117, 23);
            this.txtToPeriod.TabIndex = 12;
            this.txtToPeriod.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtToPeriod.Leave += new System.EventHandler(this.txtToPeriod_Leave);
            this.txtToPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtToPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtToPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtToPeriod_Validating);
            // 
            // lblFromPeriod
            // 
            this.lblFromPeriod.Location = new System.Drawing.Point(29, 121);
            this.lblFromPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFromPeriod.Name = "lblFromPeriod";
            this.lblFromPeriod.Size = new System.Drawing.Size(36, 16);
            this.lblFromPeriod.TabIndex = 24;
            this.lblFromPeriod.Text = "Period";
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.EnterMoveNextControl = true;
            this.txtFromPeriod.Location = new System.Drawing.Point(118, 117);
            this.txtFromPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromPeriod.Size = new System.Drawing.Size(117, 23);
            this.txtFromPeriod.TabIndex = 11;
            this.txtFromPeriod.Enter += new System.EventHandler(this.txtFromAccount_Enter);
            this.txtFromPeriod.Leave += new System.EventHandler(this.txtFromPeriod_Leave);
            this.txtFromPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseDown);
            this.txtFromPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromAccount_MouseUp);
            this.txtFromPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromPeriod_Validating);
            // 
            // rptNLAccountsFilterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 534);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptNLAccountsFilterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accounts - Options";
            this.Load += new System.EventHandler(this.rptNLAccountsFilterForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rptNLAccountsFilterForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSubTotals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeTranDetls.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToJournalNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJournalNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCAmounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcconSeperatePage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
