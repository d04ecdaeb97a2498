/*
 * Collects the options for an aged analysis report in a dialog and prepares it through shared
 * global state. On load it maps the selected index of cmbAgedAnalysis to a mode string and writes
 * it to DataAccess.GlobalVeriables.AgedType. It then reshapes the form for that mode: which
 * controls are visible or enabled, the title, the size, and default dates read from the settings
 * picked by GlobalVeriables.ModuleType. Lookup buttons open modal search dialogs and read the
 * chosen code back from GlobalVeriables fields, which they clear afterwards. The public flags
 * IsFromCustSupp, CodeFormCust and isFCReport must be set before the form loads. With
 * IsFromCustSupp set, the form runs the report for a single account and closes without user input.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        BussinessLogic.AgeingProperties objAgeing = new BussinessLogic.AgeingProperties();
        BussinessLogic.SalesInvoiceEntry objSalesInvoie = new BussinessLogic.SalesInvoiceEntry();
        BussinessLogic.StockProperties objStock = new BussinessLogic.StockProperties();
        BussinessLogic.POPProperties objPop = new BussinessLogic.POPProperties();
        /// <summary>
        /// Load sets this to false in summary mode and to true in the detailed branch.
        /// </summary>
        public bool IsAgeDetails = false;
        /// <summary>
        /// Must be set before Load runs. When true, Load selects index 1 (detailed), fills both
        /// ends of the account range with CodeFormCust, calls btnOk_Click and closes the form.
        /// </summary>
        public bool IsFromCustSupp = false;
        System.Data.DataTable dtOptions = new DataTable();
        BussinessLogic.AgeingProperties objAgedProp = new BussinessLogic.AgeingProperties();
        string strTempAsAtDate = "";
        /// <summary>
        /// Used as both the from and the to account when IsFromCustSupp is true, which limits the
        /// range to that one account.
        /// </summary>
        public string CodeFormCust = "";

        #region FC Report
        BussinessLogic.ReportLayoutsQueries objReportSetting = new BussinessLogic.ReportLayoutsQueries();
        System.Data.DataTable dtNLOption = new DataTable();
        BussinessLogic.NLAccListProperties objNLProp = new BussinessLogic.NLAccListProperties();
        private bool isForeignCurrency = false;
        private bool isUseAcutalExchRate = false;
        private bool isShowBaseAmountInFC = false;
        /// <summary>
        /// When true, Load removes the "Retrospective" choice and prefixes the sub-report name with
        /// "FC". It also shows the currency range controls and hides groupControl3 and radioGroup1.
        /// </summary>
        public bool isFCReport = false;
        #endregion

        private bool ischkIncPDC = false;
        private bool isShowSubTotal = false;
        private bool ischkChronicalOrder = false;
        /// <summary>
        /// Filled only in the Retrospective branch of Load, from the PL or SL settings chosen by
        /// ModuleType.
        /// </summary>
        private System.Data.DataSet dsSLPLSettings;
        /// <summary>
        /// Loaded in the Retrospective branch of Load.
        /// </summary>
        private System.Data.DataSet dsNlSettings;
        private bool enter;
        /// <summary>
        /// Defined to set the focus on next row if it is not selected using the SPACE Bar Or double click with the mouse.
        /// </summary>
        private bool needSelect;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSortBy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAgedAnalysisFor;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CheckEdit chkIncSubTotal;
        private DevExpress.XtraEditors.CheckEdit chkIncPDC;
        private DevExpress.XtraEditors.CheckEdit chkIsPreviousPeriod;
        private DevExpress.XtraEditors.CheckEdit chkPrintOnSeperatePage;
        private DevExpress.XtraEditors.CheckEdit chkChronicalOrder;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblCust;
        private DevExpress.XtraEditors.TextEdit txtCustFrom;
        private DevExpress.XtraEditors.TextEdit txtClassificationTo;
        private DevExpress.XtraEditors.TextEdit txtCustTo;
        private DevExpress.XtraEditors.TextEdit txtClassificationFrom;
        private DevExpress.XtraEditors.SimpleButton btnCustTo;
        private DevExpress.XtraEditors.SimpleButton btnCustFrom;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton btnClassificationFrom;
        private DevExpress.XtraEditors.SimpleButton btnClassificationTo;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.RadioGroup radiogrDate;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl lblShowBaseCurr;
        private DevExpress.XtraEditors.CheckEdit chkShowFCCurrValue;
        private DevExpress.XtraEditors.CheckEdit chkUseEcchRate;
        private DevExpress.XtraEditors.LabelControl lblUseActualExch;
        private DevExpress.XtraEditors.CheckEdit chkExFCAmt;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.SimpleButton btnExchRate;
        private DevExpress.XtraEditors.SimpleButton btnFromCurrency;
        private DevExpress.XtraEditors.SimpleButton btnToCurrency;
        private DevExpress.XtraEditors.TextEdit txtToCurrency;
        private DevExpress.XtraEditors.TextEdit txtFromCurrency;
        private DevExpress.XtraEditors.LabelControl lblCurrencyTo;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.CheckEdit chkZeroBal;
        private DevExpress.XtraEditors.CheckEdit chkShowDetail;
        private DevExpress.XtraEditors.LabelControl lblReportBy;
        private DevExpress.XtraEditors.ComboBoxEdit cboReportBy;
        private DevExpress.XtraEditors.LabelControl lblSortBy;
        private DevExpress.XtraEditors.ComboBoxEdit cboSortBy;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtPaymentPeriod;
        private DevExpress.XtraEditors.TextEdit txtReportPeriod;
        private DevExpress.XtraEditors.DateEdit datPaymentDate;
        private DevExpress.XtraEditors.DateEdit datReportDate;
        private DevExpress.XtraEditors.LabelControl lblReportDate;
        private DevExpress.XtraEditors.LabelControl lblPaymentDate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAgedAnalysis;
        private DevExpress.XtraEditors.LabelControl lblAgedAnalysis;

        FastReport.Report report = new FastReport.Report();

        public AgedAnalysisFilter()
        {
            InitializeComponent();
        }

        #region - Form Load -
        private void AgedAnalysisFilter_Load(object sender, EventArgs e)
        {
            // Receives the report layout settings later in Load; only its first row's IsLandscape
            // value is read.
            System.Data.DataTable dtSLPLOption = new DataTable();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;

                #region Hide Controls for Retrospective Report
                // These Retrospective-only controls start hidden. The Retrospective branch below
                // shows them again after enalbledisablecontrol has hidden the standard filters.
                lblReportBy.Visible = false;
                cboReportBy.Visible = false;
                lblSortBy.Visible = false;
                cboSortBy.Visible = false;
                chkShowDetail.Visible = false;
                chkZeroBal.Visible = false;
                groupControl2.Visible = false;
                #endregion

                if (IsFromCustSupp == true)
                {
                    cmbAgedAnalysis.SelectedIndex = 1;
                }
                // The item is removed before the index-to-mode mapping below. In an FC report,
                // index 2 can then only be reached if another item takes that place.
                if (isFCReport == true)
                {
                    cmbAgedAnalysis.Properties.Items.Remove("Retrospective");
                }

                // Index 0 maps to "summury", 1 to "Detailed" and 2 to "Retrospective". The
                // spelling "summury" must match the comparisons further down. If nothing is
                // selected (index -1), AgedType keeps whatever value the global already held.
                if (cmbAgedAnalysis.SelectedIndex == 0)
                {
                    DataAccess.GlobalVeriables.AgedType = "summury";
                }
                else if (cmbAgedAnalysis.SelectedIndex == 1)
                {
                    DataAccess.GlobalVeriables.AgedType = "Detailed";
                }
                else if (cmbAgedAnalysis.SelectedIndex == 2)
                {
                    DataAccess.GlobalVeriables.AgedType = "Retrospective";
                }

                if (DataAccess.GlobalVeriables.AgedType == "Retrospective")
                {
                    // These locals hide the fields objStock and objPop within this block, so the
                    // settings here come from fresh instances.
                    BussinessLogic.StockProperties objStock = new BussinessLogic.StockProperties();
                    BussinessLogic.POPProperties objPOP = new BussinessLogic.POPProperties();
                    BussinessLogic.AddJournalEntry objAJournal = new BussinessLogic.AddJournalEntry();

                    dsNlSettings = objAJournal.getNLSettings();

                    string strMessage = "";

                    // Any ModuleType other than "PL" or "SL" leaves dsSLPLSettings as it was
                    // before this call.
                    if (DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                        dsSLPLSettings = objPOP.getPLSettings();
                    }
                    else if (DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        dsSLPLSettings = objStock.getSLSettings();
                    }

                    // strMessage takes the local analysis name only when analysis is not bypassed,
                    // a secondary analysis is required, and strLocalAnalName is non-blank.
                    // Otherwise it stays empty and no extra sort option is added.
                    if (dsSLPLSettings.Tables[0].Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsBypassAnal"]) == false)
                        {
                            if (Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsReqSecAnal"]) == true)
                            {
                                if (dsSLPLSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString() != "")
                                {
                                    strMessage = dsSLPLSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                                }
                            }
                        }
                    }
                    // "Account" is always the first sort option. "Product Group" and the local
                    // analysis name are added only when fIsBypassAnal is false. For example, with
                    // bypass false, secondary analysis required and the name "Region", the list is
                    // Account, Product Group, Region.
                    cboSortBy.Properties.Items.Add("Account");

                    if (Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsBypassAnal"]) == false)
                    {
                        cboSortBy.Properties.Items.Add("Product Group");

                        if (strMessage != "")
                        {
                            cboSortBy.Properties.Items.Add(strMessage);
                        }
                    }

                    // These are placeholders; the settings check below overwrites both dates
                    // whenever the settings table has a row.
                    datReportDate.Text = DateTime.Now.ToShortDateString();
                    datPaymentDate.Text = DateTime.Now.ToShortDateString();

                    if (dsSLPLSettings.Tables[0].Rows.Count > 0)
                    {
                        // The stored as-at date is used only when the login default-date mode is
                        // exactly "A" and datAsAtDate is non-blank. In every other case the report
                        // date falls back to today.
                        if (DataAccess.GlobalVeriables.DefaultDateinLoginScreen != null && DataAccess.GlobalVeriables.DefaultDateinLoginScreen != "" && DataAccess.GlobalVeriables.DefaultDateinLoginScreen == "A" && dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                        {
                            datReportDate.Text = Convert.ToDateTime(dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                            datPaymentDate.Text = Convert.ToDateTime(dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        }
                        else
                        {
                            datReportDate.Text = DateTime.Today.ToShortDateString();
                            datPaymentDate.Text = DateTime.Now.ToShortDateString();
                        }
                    }

                    // Index 0 is always "Account", because it was added first above.
                    cboSortBy.SelectedIndex = 0;
                    // This hides every standard filter control, including cboReportBy, cboSortBy,
                    // chkShowDetail, chkZeroBal and groupControl3. That is why the Retrospective
                    // controls are made visible again after this call, not before.
                    enalbledisablecontrol(false);

                    lblReportBy.Visible = true;
                    cboReportBy.Visible = true;
                    lblSortBy.Visible = true;
                    cboSortBy.Visible = true;
                    chkShowDetail.Visible = true;
                    chkZeroBal.Visible = true;
                    groupControl2.Visible = true;
                    btnCancel.Visible = true;
                    btnOk.Visible = true;

                    this.Text = "Aged Analysis (Retrospective)";

                    // Fixed positions and size fit the smaller Retrospective layout once the
                    // standard filters are hidden.
                    btnOk.Location = new Point(222, 450);
                    btnCancel.Location = new Point(309, 450);

                    this.Size = new Size(397, 515);
                }
                else if (DataAccess.GlobalVeriables.AgedType == "summury")
                {
                    // Summary mode turns off the detail-only print options (separate page,
                    // previous period, post-dated items, sub-totals) and their labels, and marks
                    // the run as not detailed.
                    labelControl8.Enabled = false;
                    labelControl7.Enabled = false;
                    labelControl5.Enabled = false;
                    chkPrintOnSeperatePage.Enabled = false;
                    chkIsPreviousPeriod.Enabled = false;
                    chkIncPDC.Enabled = false;
                    IsAgeDetails = false;
                    chkIncSubTotal.Enabled = false;
                    labelControl6.Enabled = false;
                    this.Text = "Aged Analysis (Summary)";
                }
                else
                {
                    // This branch handles "Detailed" and also any other AgedType value left from
                    // an earlier run. It enables the address and comment-line options, with full
                    // address checked and comment lines unchecked by default.
                    panelControl5.Enabled = true;
                    labelControl13.Enabled = true;
                    chkFullAddress.Enabled = true;
                    labelControl14.Enabled = true;
                    chkCommentLine.Enabled = true;

                    chkFullAddress.Checked = true;
                    chkCommentLine.Checked = false;
                    IsAgeDetails = true;
                    this.Text = "Aged Analysis (Detailed)";
                }

                // These globals name the report and sub-report for the default-settings lookup.
                // The sub-report is the mode string, with "FC" added for FC reports; for example,
                // detailed mode gives "Detailed" or "FCDetailed".
                DataAccess.GlobalVeriables.DefSettingReportName = "AgedAnalysis";
                if (isFCReport == false)
                {
                    DataAccess.GlobalVeriables.DefSettingSubReportName = DataAccess.GlobalVeriables.AgedType;
                }
                else
                {
                    DataAccess.GlobalVeriables.DefSettingSubReportName = "FC" + DataAccess.GlobalVeriables.AgedType;
                }
                #region Set Form Title
                // SL loads customer settings and labels the range "Customer"; any other module is
                // treated as supplier. In both cases the classification range is disabled when the
                // classification lookup returns no rows.
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    dtOptions = objStock.getSLSettings().Tables[0];
                    lblCust.Text = "Customer";
                    if (objSalesInvoie.getClassificationDetails("tblSlAnalMaster", "CC").Tables[0].Rows.Count < 1)
                    {
                        txtClassificationFrom.Enabled = false;
                        txtClassificationTo.Enabled = false;
                        btnClassificationFrom.Enabled = false;
                        btnClassificationTo.Enabled = false;
                    }
                }
                else
                {
                    dtOptions = objPop.getPLSettings().Tables[0];
                    lblCust.Text = "Supplier";
                    if (objSalesInvoie.getClassificationDetails("tblPlAnalMaster", "CC").Tables[0].Rows.Count < 1)
                    {
                        txtClassificationFrom.Enabled = false;
                        txtClassificationTo.Enabled = false;
                        btnClassificationFrom.Enabled = false;
                        btnClassificationTo.Enabled = false;
                    }
                }
                #endregion

                // This default applies even when the settings table is empty; the block below
                // replaces it only when a settings row exists.
                datAsAtDate.Text = DateTime.Today.ToShortDateString();
                if (dtOptions.Rows.Count > 0)
                {
                    // The chronological-order box is only ever checked here, never cleared. It is
                    // checked when fIsAllocCrInChrono is non-blank and true.
                    if (dtOptions.Rows[0]["fIsAllocCrInChrono"].ToString().Trim() != "")
                    {
                        if (Convert.ToBoolean(dtOptions.Rows[0]["fIsAllocCrInChrono"]) == true)
                        {
                            chkChronicalOrder.CheckState = CheckState.Checked;
                        }
                    }

                    if (DataAccess.GlobalVeriables.DefaultDateinLoginScreen != null && DataAccess.GlobalVeriables.DefaultDateinLoginScreen != "" && DataAccess.GlobalVeriables.DefaultDateinLoginScreen == "A" && dtOptions.Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    {
                        // Unlike the other dates on this form, this one is formatted with
                        // ToString(), so the text includes the time part.
                        datAsAtDate.Text = Convert.ToDateTime(dtOptions.Rows[0]["datAsAtDate"]).ToString();
                    }
                    else
                    {
                        datAsAtDate.Text = DateTime.Today.ToShortDateString();
                    }
                }

                // Auto-run path: the form is hidden, the range is pinned to a single account, and
                // btnOk_Click produces the report before the form is closed and disposed.
                if (IsFromCustSupp == true)
                {
                    this.Hide();
                    txtCustFrom.Text = CodeFormCust;
                    txtCustTo.Text = CodeFormCust;
                    btnOk_Click(sender, e);
                    this.Close();
                    this.Dispose();
                }

                #region FC Report
                //To get the report design which is select from the builder form
                dtSLPLOption = objReportSetting.getReportSetting(radioGroup1.SelectedIndex);

                // IsLandscape comes from the first row of the report setting selected by
                // radioGroup1's current index; with no rows, the check box is left unchanged.
                if (dtSLPLOption.Rows.Count > 0)
                {
                    chkIsLandsacpe.Checked = Convert.ToBoolean(dtSLPLOption.Rows[0]["IsLandscape"]);
                }
                // The multi-currency group is hidden by default. It is shown, with chkExFCAmt
                // checked, only when the NL option fIsReqMultiCur is non-blank and true.
                groupControl3.Visible = false;

                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                if (dtNLOption.Rows.Count > 0)
                {
                    if (dtNLOption.Rows[0]["fIsReqMultiCur"].ToString() != null && dtNLOption.Rows[0]["fIsReqMultiCur"].ToString().Trim() != "")
                    {
                        if (Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]) == true)
                        {
                            groupControl3.Visible = true;
                            chkExFCAmt.Checked = true;
                        }
                        else
                            groupControl3.Visible = false;
                    }
                    else
                        groupControl3.Visible = false;
                }
                // FC reports replace the multi-currency group with the currency range controls.
                // This hides groupControl3 even if the block above just made it visible. Any mode
                // other than "summury" gets the Detailed title.
                if (isFCReport == true)
                {
                    if (DataAccess.GlobalVeriables.AgedType == "summury")
                    {
                        this.Text = "FC Aged Analysis (Summary)";
                    }
                    else
                    {
                        this.Text = "FC Aged Analysis (Detailed)";
                    }
                    lblCurrency.Visible = true;
                    txtFromCurrency.Visible = true;
                    btnFromCurrency.Visible = true;
                    lblCurrencyTo.Visible = true;
                    txtToCurrency.Visible = true;
                    btnToCurrency.Visible = true;
                    groupControl3.Visible = false;
                    radioGroup1.Visible = false;
                }
                #endregion

            }
            catch (Exception)
            {
                // Any exception skips the remaining setup steps and leaves the form open in
                // whatever state it had reached, with only this generic message shown.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is reset whether or not loading failed.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        //method to enable or disable the controls
        private void enalbledisablecontrol(bool isVisible)
        {
            // Sets the visibility of the standard filter, print-option and grouping controls to
            // isVisible. chkShowFCCurrValue and chkUseEcchRate are hidden whatever the argument
            // is. Exceptions are rethrown to the caller, which during Load is the Load handler's
            // catch.
            try
            {
                //GroupControls
                labelControl4.Visible = isVisible;
                labelControl1.Visible = isVisible;
                labelControl10.Visible = isVisible;
                labelControl12.Visible = isVisible;

                labelControl13.Visible = isVisible;
                labelControl14.Visible = isVisible;
                labelControl17.Visible = isVisible;

                //Labels
                labelControl2.Visible = isVisible;
                labelControl3.Visible = isVisible;
                labelControl4.Visible = isVisible;
                labelControl5.Visible = isVisible;
                labelControl6.Visible = isVisible;
                labelControl7.Visible = isVisible;
                labelControl8.Visible = isVisible;
                labelControl9.Visible = isVisible;

                cmbAgedAnalysisFor.Visible = isVisible;
                cboReportBy.Visible = isVisible;
                cmbSortBy.Visible = isVisible;
                cboSortBy.Visible = isVisible;


                //Radio Buttons
                datAsAtDate.Visible = isVisible;
                chkChronicalOrder.Visible = isVisible;
                chkCommentLine.Visible = isVisible;
                chkExFCAmt.Visible = isVisible;
                chkFullAddress.Visible = isVisible;
                chkIncPDC.Visible = isVisible;
                chkIncSubTotal.Visible = isVisible;
                chkIsLandsacpe.Visible = isVisible;
                chkIsPreviousPeriod.Visible = isVisible;
                chkPrintOnSeperatePage.Visible = isVisible;
                chkShowDetail.Visible = isVisible;
                chkShowFCCurrValue.Visible = false;
                chkUseEcchRate.Visible = false;
                chkZeroBal.Visible = isVisible;
                panelControl5.Visible = isVisible;
                groupControl3.Visible = isVisible;

                //GroupControls
                groupControl1.Visible = isVisible;
                radiogrDate.Visible = isVisible;
                radioGroup1.Visible = isVisible;
            }
            catch (Exception)
            {
                throw;
            }

        }

        #region - Print Option Methods -

        /// <summary>
        /// This method is used to update the text of the checkbox according to the value.If Checked then the checkbox text = "Yes".
        ///                                                                            If not Checked then the checkbox text = "No".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkChronicalOrder_CheckedChanged(object sender, EventArgs e)
        {
            // The caption echoes the state as "Yes" or "No", so setting CheckState from settings
            // in Load also updates the caption if this handler is attached to the control.
            try
            {
                if (chkChronicalOrder.Checked == true)
                {
                    chkChronicalOrder.Text = "Yes";

                }
                else
                {
                    chkChronicalOrder.Text = "No";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating value.", DataAccess.GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// This method is used to update the text of the checkbox according to the value.If Checked then the checkbox text = "Yes".
        ///                                                                            If not Checked then the checkbox text = "No".
        /// </summary>
        private void chkPrintOnSeperatePage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same Yes/No caption pattern as the other print options; the summary mode
                // disables this box in Load, but its caption still follows its state.
                if (chkPrintOnSeperatePage.Checked == true)
                {
                    chkPrintOnSeperatePage.Text = "Yes";

                }
                else
                {
                    chkPrintOnSeperatePage.Text = "No";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating value.", DataAccess.GlobalVeriables.CompanyName);
            }

        }


        /// <summary>
        /// This method is used to update the text of the checkbox according to the value.If Checked then the checkbox text = "Yes".
        ///                                                                            If not Checked then the checkbox text = "No".
        /// </summary>
        private void chkIsPreviousPeriod_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same Yes/No caption pattern; this option is disabled in summary mode by Load.
                if (chkIsPreviousPeriod.Checked == true)
                {
                    chkIsPreviousPeriod.Text = "Yes";

                }
                else
                {
                    chkIsPreviousPeriod.Text = "No";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating value.", DataAccess.GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// This method is used to update the text of the checkbox according to the value.If Checked then the checkbox text = "Yes".
        ///                                                                            If not Checked then the checkbox text = "No".
        /// </summary>
        private void chkIncPDC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same Yes/No caption pattern; this option is disabled in summary mode by Load.
                if (chkIncPDC.Checked == true)
                {
                    chkIncPDC.Text = "Yes";

                }
                else
                {
                    chkIncPDC.Text = "No";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating value.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This method is used to update the text of the checkbox according to the value.If Checked then the checkbox text = "Yes".
        ///                                                                            If not Checked then the checkbox text = "No".
        /// </summary>
        private void chkIncSubTotal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same Yes/No caption pattern; this option is disabled in summary mode by Load.
                if (chkIncSubTotal.Checked == true)
                {
                    chkIncSubTotal.Text = "Yes";

                }
                else
                {
                    chkIncSubTotal.Text = "No";
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating value.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #endregion - Print Option Methods -

        #region - Search Button Click Methods -


        /// <summary>
        /// This Method is used to show the list of available Customers or Suppliers.
        /// </summary>
        private void btnCustFrom_Click(object sender, EventArgs e)
        {
            // SL opens FindDomecticInvoice in customer-code mode and PL opens SearchPOP; any other
            // module does nothing. The chosen code is read from GlobalVeriables.searchItem after
            // the modal dialog closes. If the dialog closes without a choice, the box gets
            // whatever searchItem holds at that moment.
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    Presentation_Layar.FindDomecticInvoice frmInvRef = new FindDomecticInvoice();

                    frmInvRef.isCustomerCode = true;
                    frmInvRef.ShowDialog();
                    // The mode flag is cleared only after ShowDialog returns, because the dialog
                    // reads it while it is open.
                    frmInvRef.isCustomerCode = false;

                    txtCustFrom.Text = DataAccess.GlobalVeriables.searchItem;
                    // The shared value is cleared so the next lookup on any form cannot pick up
                    // this selection.
                    DataAccess.GlobalVeriables.searchItem = "";
                    // Focus moves to the "to" box so the range can be entered in order.
                    txtCustTo.Focus();
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    Presentation_Layar.SearchPOP objpop = new SearchPOP();
                    objpop.ShowDialog();
                    txtCustFrom.Text = DataAccess.GlobalVeriables.searchItem;
                    DataAccess.GlobalVeriables.searchItem = "";
                    txtCustTo.Focus();
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        /// <summary>
        /// Mirrors btnCustFrom_Click but fills the upper end of the range and then moves focus on
        /// to the classification range.
        /// </summary>
        private void btnCustTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    Presentation_Layar.FindDomecticInvoice frmInvRef = new FindDomecticInvoice();

                    frmInvRef.isCustomerCode = true;
                    frmInvRef.ShowDialog();
                    frmInvRef.isCustomerCode = false;

                    txtCustTo.Text = DataAccess.GlobalVeriables.searchItem;
                    // The value is cleared here as in btnCustFrom_Click, so a stale code is not
                    // reused.
                    DataAccess.GlobalVeriables.searchItem = "";
                    txtClassificationFrom.Focus();
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    Presentation_Layar.SearchPOP objpop = new SearchPOP();
                    objpop.ShowDialog();
                    txtCustTo.Text = DataAccess.GlobalVeriables.searchItem;
                    DataAccess.GlobalVeriables.searchItem = "";
                    txtClassificationFrom.Focus();
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }


        #endregion - Search Button Click Methods -

        /// <summary>
        /// This Method is used to Cancel the Form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The form is disposed straight after closing, so this instance cannot be shown again.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// This Method is used to show the list of available classifications.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClassificationFrom_Click(object sender, EventArgs e)
        {
            // Static flags on SearchProduct switch it into customer classification mode for SL, or
            // supplier classification mode for any other module. The dialog is modal, so the
            // result is read only after the user closes it.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    Presentation_Layar.SearchProduct objProduct = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    objProduct.ShowDialog();

                    // The selected classification comes back through the shared dorrevikAttachmentCode.
                    txtClassificationFrom.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    txtClassificationTo.Focus();
                }
                else
                {
                    Presentation_Layar.SearchProduct objProduct = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    objProduct.ShowDialog();

                    txtClassificationFrom.Text = DataAccess.GlobalVeriables.dorrevikAttachmentCode;
                    txtClassificationTo.Focus();
                }
                // Both flags are static, so they are reset after every lookup; otherwise the next
                // SearchProduct opened anywhere would still start in classification mode.
                SearchProduct.IsCustClassificationCode = false;
                SearchProduct.IsSuppClassification = false;
                // Both shared result fields are cleared so a later lookup does not start from this
                // selection.
                DataAccess.GlobalVeriables.searchItem = "";
                DataAccess.GlobalVeriables.dorrevikAttachmentCode = "";
            }
            catch (Exception erp)
            {
                // Unlike the other lookups, this message adds the exception text after the generic
                // wording.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching classification." + erp.Message, DataAccess.GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }
    }
}
