/*
 * Drives the options dialog shared by the profit and loss, balance sheet and management reports.
 * Which inputs it shows depends on the shared GlobalVeriables.FormName and on the NL settings row
 * loaded once into dsNlSettings. Loading enables up to three analysis-code range rows, then
 * selects the first report name. The report-name, report-type and select-by handlers each set the
 * next combo box's SelectedIndex; where they are attached to SelectedIndexChanged, one choice
 * cascades down the chain. The chosen ReportPart and ChildReportName go back into GlobalVeriables,
 * and setRanges turns the analysis range boxes into a readable caption.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptProfitAndLossOptionForm : DevExpress.XtraEditors.XtraForm
    {
        private ReportLayoutsQueries objReportSetting = new ReportLayoutsQueries();
        /// <summary>
        /// Filled in the Load handler, and only table 0, row 0 is ever read. It must be loaded
        /// before any combo handler or setRanges runs, since they dereference it directly.
        /// </summary>
        private DataSet dsNlSettings;
        private DataSet dsLayoutRowDetails;
        private DataTable dtCustomGridPnLRpt;
        private DataSet dsLayoutLevelDetails;
        private DataSet dsLayoutFootNote;
        private DataSet dsLayoutCurLineAcc;
        private bool isValueChanged;
        public static bool isExported;
        public int analCode;
        private string[,] strColFieldHeadArr = new string[6, 2];
        private string periodFilterCondition = string.Empty;
        private string analysisFilterCondition = string.Empty;
        /// <summary>
        /// Layout key passed to loadReportLayoutInfo: "PL", "BS" or "MN" for a custom layout,
        /// chosen by FormName. Choosing the standard report type clears it.
        /// </summary>
        private string customeRptLayoutID = string.Empty;

        public string fromAnalCode = "";
        public string toAnalCode = "";

        private System.ComponentModel.IContainer components;
        private GroupControl groupControl2;
        private LabelControl lblToPeriod;
        private TextEdit txtToPeriod;
        private LabelControl lblFromPeriod;
        private TextEdit txtFromPeriod;
        private LabelControl lblName;
        private TextEdit txtName;
        private PanelControl panelControl1;
        private ComboBoxEdit cboReportType;
        private LabelControl lblReportType;
        private ComboBoxEdit cboReportName;
        private LabelControl lblReportName;
        private ComboBoxEdit cboSelectBy;
        private LabelControl lblSelectBy;
        private PanelControl panelControl2;
        private LabelControl lblSecondTitle;
        private TextEdit txtSecondaryTitle;
        private LabelControl lblMainTitle;
        private TextEdit txtMainTitle;
        private LabelControl lblToAnal1;
        private TextEdit txtToAnal1;
        private LabelControl lblFromAnal1;
        private TextEdit txtFromAnal1;
        private LabelControl lblToAnal2;
        private TextEdit txtToAnal2;
        private LabelControl lblFromAnal2;
        private TextEdit txtFromAnal2;
        private LabelControl lblToAnal3;
        private TextEdit txtToAnal3;
        private LabelControl lblFromAnal3;
        private TextEdit txtFromAnal3;
        private SimpleButton btnToAnal3;
        private SimpleButton btnToAnal2;
        private SimpleButton btnToAnal1;
        private SimpleButton btnFromAnal3;
        private SimpleButton btnFromAnal2;
        private SimpleButton btnFromAnal1;
        private SimpleButton btnNameList;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private CheckEdit chkCostCentreZeroBalance;
        private CheckEdit chkWithZeroBalance;
        private CheckEdit chkPrintInvalidAccList;
        private ComboBoxEdit cboScalingFactor;
        private LabelControl lblScalingFactor;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DateEdit datToDate;
        private DateEdit datFromDate;
        private CheckEdit chkGridLines;
        private LabelControl lblGridLines;

        public rptProfitAndLossOptionForm()
        {
            InitializeComponent();
        }

        private void rptProfitAndLossOptionForm_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the default cursor, so the wait cursor is reset even
                // when the settings query throws.
                this.Cursor = Cursors.WaitCursor;
                globalDataSet GobalDsList = new globalDataSet();
                // Fetched first because every catch block in this form uses CompanyName as the
                // message box caption.
                GlobalVeriables.CompanyName = GobalDsList.getCompName(GlobalVeriables.CompanyId);
                // Both default-setting keys get the same value for all three report forms, before
                // FormName is checked.
                GlobalVeriables.DefSettingReportName = "ProfitandLoss";
                GlobalVeriables.DefSettingSubReportName = "ProfitandLoss";
                AddJournalEntry objGetTotalDescription = new AddJournalEntry();
                dsNlSettings = objGetTotalDescription.getNLSettings();
                // If the settings table has no rows, Rows[0] throws and the catch shows the load
                // error. The analysis rows then keep their designer state.
                if (Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqNlAnal"]) == true)
                {
                    // A code size above zero enables the whole row for analysis code 1: the label,
                    // both text boxes and both picker buttons. The label also takes that code's
                    // description. A size of 0 or less disables the row.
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
                    // Same rule for analysis code 2, using its own size and description columns.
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
                    // Same rule for analysis code 3.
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
                    // When analysis is not required, all three rows are disabled whatever their
                    // sizes are.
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

                // Index 0 is the standard report name. Balance sheet and management never leave
                // it, because their report-name combo is hidden below.
                cboReportName.SelectedIndex = 0;
                // Only the window title and visible controls change here. Management also hides
                // the report type and the invalid-account option, since its report type is set by
                // the report-name handler.
                if (GlobalVeriables.FormName == "rptBalanceSheet")
                {
                    this.Text = "Balance Sheet - Options";
                    cboReportName.Visible = false;
                    lblReportName.Visible = false;
                }
                else if (GlobalVeriables.FormName == "rptNLACCManagement")
                {
                    this.Text = "Management Report - Options";
                    cboReportName.Visible = false;
                    lblReportName.Visible = false;
                    cboReportType.Visible = false;
                    lblReportType.Visible = false;
                    chkPrintInvalidAccList.Visible = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Sets which dependent combos are visible and their defaults for the chosen report name,
        /// and records the matching ReportPart.
        /// </summary>
        private void cboReportName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Standard name: report type and select-by are both offered, and report type is
                // reset to 0, the fixed layout.
                if (cboReportName.SelectedIndex == 0)
                {
                    lblReportType.Visible = true;
                    cboReportType.Visible = true;
                    lblSelectBy.Visible = true;
                    cboSelectBy.Visible = true;

                    cboReportType.SelectedIndex = 0;
                    // For management, report type is moved on at once to index 1, the
                    // custom-layout path whose layout key is "MN".
                    if (GlobalVeriables.FormName == "rptNLACCManagement")
                    // For Management Report
                    {
                        cboReportType.SelectedIndex = 1;
                    }
                    // ReportPart is written only for the profit and loss form, so other forms keep
                    // whatever value it already had.
                    if (GlobalVeriables.FormName == "rptProfitAndLoss")
                    {
                        GlobalVeriables.ReportPart = "Standard";
                    }
                }
                else if (cboReportName.SelectedIndex == 1)
                {
                    cboSelectBy.SelectedIndex = 1;
                    lblReportType.Visible = true;
                    cboReportType.Visible = true;
                    lblSelectBy.Visible = false;
                    cboSelectBy.Visible = false;

                    cboReportType.SelectedIndex = 0;
                    GlobalVeriables.ReportPart = "MonthlyAnalysis";
                }
                else if (cboReportName.SelectedIndex == 2)
                {
                    cboReportType.SelectedIndex = 0;
                    lblReportType.Visible = false;
                    cboReportType.Visible = false;

                    cboSelectBy.SelectedIndex = 1;
                    lblSelectBy.Visible = false;
                    cboSelectBy.Visible = false;

                    GlobalVeriables.ReportPart = "CostCentre";
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Switches the dialog between the fixed layout (index 0) and a user-defined layout (index
        /// 1), showing the name and title inputs only for the latter.
        /// </summary>
        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cboReportType.SelectedIndex == 0)
                {
                    // No layout key applies to the fixed report, so the one set by an earlier
                    // custom choice is dropped.
                    customeRptLayoutID = string.Empty;
                    // Standard Report
                    lblToPeriod.Visible = true;
                    txtToPeriod.Visible = true;

                    // The balance sheet takes one period input, so its "to" label is hidden even
                    // though the text box is shown.
                    if (GlobalVeriables.FormName == "rptBalanceSheet")
                    {
                        lblToPeriod.Visible = false;
                    }

                    // Only the standard report name offers the date/period choice, and it defaults
                    // to period.
                    if (cboReportName.SelectedIndex == 0)
                    {
                        cboSelectBy.Visible = true;
                        lblSelectBy.Visible = true;
                        cboSelectBy.SelectedIndex = 1;
                    }
                    else
                    {
                        cboSelectBy.Visible = false;
                        lblSelectBy.Visible = false;
                    }
                    lblName.Visible = false;
                    txtName.Visible = false;
                    btnNameList.Visible = false;
                    lblMainTitle.Visible = false;
                    txtMainTitle.Visible = false;
                    lblSecondTitle.Visible = false;
                    txtSecondaryTitle.Visible = false;
                    chkPrintInvalidAccList.Visible = false;
                    chkCostCentreZeroBalance.Visible = true;
                    // The chained assignment hides both the label and the check box.
                    lblGridLines.Visible= chkGridLines.Visible = false;
                    // "Fixed" and "Custom" tell the report-building code which layout kind was
                    // chosen.
                    GlobalVeriables.ChildReportName = "Fixed";
                }
                else if (cboReportType.SelectedIndex == 1)
                {

                    // Custom layouts are driven by periods only, so select-by is forced to period
                    // and hidden.
                    cboSelectBy.SelectedIndex = 1;
                    cboSelectBy.Visible = false;
                    lblSelectBy.Visible = false;
                    lblGridLines.Visible = chkGridLines.Visible = true;
                    lblName.Visible = true;
                    txtName.Visible = true;
                    btnNameList.Visible = true;
                    GlobalVeriables.ChildReportName = "Custom";
                    if (GlobalVeriables.FormName == "rptBalanceSheet")
                    {
                        cboSelectBy.SelectedIndex = 1;
                        customeRptLayoutID = "BS";

                    }
                    else if (GlobalVeriables.FormName == "rptNLACCManagement")
                    {
                        cboSelectBy.SelectedIndex = 1;
                        customeRptLayoutID = "MN";
                        // Management clears ChildReportName after it was set to "Custom" above.
                        // This leaves it empty for that form.
                        GlobalVeriables.ChildReportName = "";
                    }
                    else
                    {
                        customeRptLayoutID = "PL";
                        // For the standard name, only one period box is left visible. For monthly
                        // analysis both period boxes stay, giving a range. Date pickers are hidden
                        // in both cases.
                        if (cboReportName.SelectedIndex == 0)
                        {
                            lblToPeriod.Visible = false;
                            txtToPeriod.Visible = false;
                            datFromDate.Visible = false;
                            datToDate.Visible = false;
                        }
                        else
                        {
                            lblToPeriod.Visible = true;
                            txtToPeriod.Visible = true;
                            datFromDate.Visible = false;
                            datToDate.Visible = false;
                        }
                    }
                    lblMainTitle.Visible = true;
                    txtMainTitle.Visible = true;
                    lblSecondTitle.Visible = true;
                    txtSecondaryTitle.Visible = true;
                    chkPrintInvalidAccList.Visible = true;
                    chkCostCentreZeroBalance.Visible = false;
                    // Cleared before the layout info is loaded, so a name picked under another
                    // layout key does not stay in the box.
                    txtName.Text = "";
                    loadReportLayoutInfo(customeRptLayoutID);
                    // Periods are prefilled as MM/year from the current period and year in the
                    // settings row. For example, intCrntPeriod 3 gives "03/" followed by the year;
                    // PadLeft leaves "12" unchanged.
                    if (dsNlSettings.Tables[0].Rows.Count > 0)
                    {
                        if (GlobalVeriables.FormName != "rptBalanceSheet")
                        {
                            // Monthly analysis gets a range from period 01 to the current period
                            // of the current year. The other names get only the current period in
                            // the from box.
                            if (cboReportName.SelectedIndex == 1)
                            {
                                txtFromPeriod.Text = "01/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                                txtToPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();

                            }
                            else
                                txtFromPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                        }
                        else
                            txtFromPeriod.Text = dsNlSettings.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing report type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Swaps between date pickers (index 0) and period text boxes (index 1). Both sets are
        /// moved so the visible one sits on the upper row, y = 56, and the hidden one on y = 77.
        /// </summary>
        private void cboSelectBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cboSelectBy.SelectedIndex == 0)
                {
                    lblFromPeriod.Text = "Date : ";
                    txtFromPeriod.Visible = false;
                    txtToPeriod.Visible = false;
                    datFromDate.Visible = true;
                    datToDate.Visible = true;
                    // The balance sheet shows a single date. datToDate goes into the left column
                    // and datFromDate is hidden along with the "to" label.
                    if (GlobalVeriables.FormName == "rptBalanceSheet")
                    {
                        txtFromPeriod.Location = new Point(105, 77);
                        txtToPeriod.Location = new Point(305, 77);
                        datToDate.Location = new Point(105, 56); ;
                        datFromDate.Location = new Point(305, 56);
                        datFromDate.Visible = false;
                        lblToPeriod.Visible = false;
                    }
                    else
                    {

                        // Other forms show both pickers: from on the left at x = 105, to on the
                        // right at x = 305.
                        txtFromPeriod.Location = new Point(105, 77);
                        txtToPeriod.Location = new Point(305, 77);
                        datFromDate.Location = new Point(105, 56);
                        datToDate.Location = new Point(305, 56);
                        lblToPeriod.Visible = true;
                    }
                    // Runs only after the controls are placed and their visibility set, in both
                    // branches.
                    loadDatePeriod();
                }
                else if (cboSelectBy.SelectedIndex == 1)
                {
                    lblFromPeriod.Text = "Period : ";
                    txtFromPeriod.Visible = true;
                    txtToPeriod.Visible = true;
                    datFromDate.Visible = false;
                    datToDate.Visible = false;
                    // Balance sheet and management take one period. txtToPeriod goes into the left
                    // column, and txtFromPeriod and the "to" label are hidden.
                    if (GlobalVeriables.FormName == "rptBalanceSheet" || GlobalVeriables.FormName == "rptNLACCManagement")
                    {
                        txtToPeriod.Location = new Point(105, 56);
                        txtFromPeriod.Location = new Point(305, 56);
                        datFromDate.Location = new Point(105, 77);
                        datToDate.Location = new Point(305, 77);
                        lblToPeriod.Visible = false;
                        txtFromPeriod.Visible = false;
                    }
                    else
                    {
                        // Profit and loss shows a from/to period pair on the upper row.
                        txtFromPeriod.Location = new Point(105, 56);
                        txtToPeriod.Location = new Point(305, 56);
                        datFromDate.Location = new Point(105, 77);
                        datToDate.Location = new Point(305, 77);
                        lblToPeriod.Visible = true;
                    }
                    loadDatePeriod();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while changing filter type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a caption for the selected analysis ranges, adding one phrase for each analysis
        /// code whose size is above zero. Both boxes empty gives "All" plus the code's description.
        /// An empty from or to box is filled in the text from row 0 of the query run with "Asc" or
        /// "Desc". Example: description Dept, from box A1, to box empty, and the Desc row's code Z9
        /// give "Dept from  A1 to  Z9  ". It returns an empty string when analysis is not required
        /// or the settings table has no rows.
        /// </summary>
        private string setRanges()
        {
            try
            {
                NLReportQueries objNlRpt = new NLReportQueries();
                string strAnalcode = "";
                if (dsNlSettings.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToBoolean(dsNlSettings.Tables[0].Rows[0]["fIsReqNlAnal"]))
                    {
                        // Both lookups run once, before the three sections, and serve all three
                        // codes.
                        DataSet dsAnal = objNlRpt.getFirstLastNLAnalysisCodes("Asc");
                        DataSet dsAnalDesc = objNlRpt.getFirstLastNLAnalysisCodes("Desc");

                        // A size of 0 leaves code 1 out of the caption altogether, matching the
                        // disabled row on the form.
                        if (Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNlAnalCode1Size"]) > 0)
                        {
                            // Only the "All" phrases for codes 2 and 3 get a leading space; the
                            // range phrases are appended as they are.
                            if (txtFromAnal1.Text == "" && txtToAnal1.Text == "")
                                strAnalcode = "All " + dsNlSettings.Tables[0].Rows[0]["strNlAnalDesc1"].ToString();
                            else
                            {
                                strAnalcode = dsNlSettings.Tables[0].Rows[0]["strNlAnalDesc1"].ToString() + " from ";
                                if (txtFromAnal1.Text != "")
                                    strAnalcode += " " + txtFromAnal1.Text + " to ";
                                else if (dsAnal.Tables[0].Rows.Count > 0)
                                    strAnalcode += " " + dsAnal.Tables[0].Rows[0]["strAnal1Code"].ToString() + " to ";
                                if (txtToAnal1.Text != "")
                                    strAnalcode += txtToAnal1.Text;
                                else if (dsAnalDesc.Tables[0].Rows.Count > 0)
                                    strAnalcode += " " + dsAnalDesc.Tables[0].Rows[0]["strAnal1Code"].ToString() + "  ";
                            }
                        }
                        if (Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNlAnalCode2Size"]) > 0)
                        {
                            if (txtFromAnal2.Text == "" && txtToAnal2.Text == "")
                                strAnalcode += " All " + dsNlSettings.Tables[0].Rows[0]["strNlAnalDesc2"].ToString();
                            else
                            {
                                strAnalcode += dsNlSettings.Tables[0].Rows[0]["strNlAnalDesc2"].ToString() + " from ";
                                if (txtFromAnal2.Text != "")
                                    strAnalcode += " " + txtFromAnal2.Text + " to ";
                                else if (dsAnal.Tables[0].Rows.Count > 0)
                                    strAnalcode += " " + dsAnal.Tables[0].Rows[0]["strAnal2Code"].ToString() + " to ";
                                if (txtToAnal2.Text != "")
                                    strAnalcode += txtToAnal2.Text;
                                else if (dsAnalDesc.Tables[0].Rows.Count > 0)
                                    strAnalcode += " " + dsAnalDesc.Tables[0].Rows[0]["strAnal2Code"].ToString() + "  ";
                            }
                        }
                        if (Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNlAnalCode3Size"]) > 0)
                        {
                            if (txtFromAnal3.Text == "" && txtToAnal3.Text == "")
                                strAnalcode += " All " + dsNlSettings.Tables[0].Rows[0]["strNlAnalDesc3"].ToString();
                            else
                            {
                                strAnalcode += dsNlSettings.Tables[0].Rows[0]["strNlAnalDesc3"].ToString() + " from ";
                                if (txtFromAnal3.Text != "")
                                    strAnalcode += " " + txtFromAnal3.Text + " to ";
                                else if (dsAnal.Tables[0].Rows.Count > 0)
                                    strAnalcode += " " + dsAnal.Tables[0].Rows[0]["strAnal3Code"].ToString() + " to ";
                                if (txtToAnal3.Text != "")
                                    strAnalcode += txtToAnal3.Text;
                                else if (dsAnalDesc.Tables[0].Rows.Count > 0)
                                    strAnalcode += " " + dsAnalDesc.Tables[0].Rows[0]["strAnal3Code"].ToString();
                            }
                        }
                    }
                }
                // Callers get the text only; the range boxes themselves are not checked or changed
                // here.
                return strAnalcode;
            }
            catch (Exception)
            {

                // A bare throw rethrows the same exception with its stack trace, leaving the
                // handling to the caller.
                throw;
            }
        }
    }
}
