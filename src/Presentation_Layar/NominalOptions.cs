/*
 * Loads a single NL option record and shows it across the tabs of a DevExpress form, together with
 * names and lists pulled from other tables. On load, FillFinSummary fills the six
 * financial-summary combos, then the account master and option tables are read, BindData copies
 * row 0 of the options into the controls, and EnableDisableControl is called last with false.
 * BindData also looks up account names for the stored account codes and reads the date of the
 * journal with the highest number. It then builds the GC posting-document list from fixed entries
 * plus one entry per named CSN document, and selects the saved choice. Errors in either helper are
 * rethrown and reported once by the load handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using System.Data;
using Microsoft.VisualBasic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class NominalOptions : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl Gocardless;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtVATRegNo;
        private DevExpress.XtraEditors.TextEdit txtCompRegNo;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraEditors.TextEdit txtTelephone2;
        private DevExpress.XtraEditors.TextEdit txtTelephone1;
        private DevExpress.XtraEditors.TextEdit txtAddr4;
        private DevExpress.XtraEditors.TextEdit txtAddr3;
        private DevExpress.XtraEditors.TextEdit txtAddr2;
        private DevExpress.XtraEditors.TextEdit txtAddr1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtFileDesc;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnForeignFluAcc;
        private DevExpress.XtraEditors.SimpleButton btnCashBookPayVATAcc;
        private DevExpress.XtraEditors.SimpleButton btnCashBookReceiptVATAcc;
        private DevExpress.XtraEditors.SimpleButton btnRetainedProfitAcc;
        private DevExpress.XtraEditors.TextEdit txtForeignFluAccDesc;
        private DevExpress.XtraEditors.TextEdit txtCashBookPayVATAccDesc;
        private DevExpress.XtraEditors.TextEdit txtCashBookReceiptVATAccDesc;
        private DevExpress.XtraEditors.TextEdit txtRetainedProfitAccDesc;
        private DevExpress.XtraEditors.TextEdit txtForeignFluAcc;
        private DevExpress.XtraEditors.TextEdit txtCashBookPayVATAcc;
        private DevExpress.XtraEditors.TextEdit txtCashBookReceiptVATAcc;
        private DevExpress.XtraEditors.TextEdit txtRetainedProfitAcc;
        private DevExpress.XtraEditors.LabelControl lblNomAcc;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl lbl2;
        private DevExpress.XtraEditors.LabelControl lbl1;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.ComboBoxEdit cboDefSerachColum;
        private DevExpress.XtraEditors.CheckEdit chkRefSearchScreen;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.DateEdit dateCurrPeriodYr;
        private DevExpress.XtraEditors.DateEdit dateAsDate;
        private DevExpress.XtraEditors.TextEdit txtNoOfPeriod;
        private DevExpress.XtraEditors.TextEdit txtMAxNoEntries;
        private DevExpress.XtraEditors.CheckEdit chkBrowseMode;
        private DevExpress.XtraEditors.CheckEdit chkAllPostingFuturePeri;
        private DevExpress.XtraEditors.CheckEdit chkAllPostingPrevPer;
        private DevExpress.XtraEditors.CheckEdit chkAllPostingFutureYr;
        private DevExpress.XtraEditors.CheckEdit chkAllPostingPrevYr;
        private DevExpress.XtraEditors.CheckEdit chkInclVATCodeinJournal;
        private DevExpress.XtraEditors.DateEdit dateEndDate;
        private DevExpress.XtraEditors.DateEdit dateStartDate;
        private DevExpress.XtraEditors.DateEdit dateLastTranDate;
        private DevExpress.XtraEditors.TextEdit txtLastJrnlNo;
        private DevExpress.XtraEditors.CheckEdit chkUseMultCurrency;
        private DevExpress.XtraEditors.TextEdit txtHostCurrency;
        private DevExpress.XtraEditors.SimpleButton btnSeacrhCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.SpinEdit spinEditTer;
        private DevExpress.XtraEditors.TextEdit txtTer;
        private DevExpress.XtraEditors.SpinEdit spinEditSec;
        private DevExpress.XtraEditors.TextEdit txtSec;
        private DevExpress.XtraEditors.SpinEdit spinEditPrim;
        private DevExpress.XtraEditors.TextEdit txtPrimary;
        private DevExpress.XtraEditors.CheckEdit chkReqAnal;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.ComboBoxEdit cboFinSumm6;
        private DevExpress.XtraEditors.ComboBoxEdit cboFinSumm5;
        private DevExpress.XtraEditors.ComboBoxEdit cboFinSumm4;
        private DevExpress.XtraEditors.ComboBoxEdit cboFinSumm3;
        private DevExpress.XtraEditors.ComboBoxEdit cboFinSumm2;
        private DevExpress.XtraEditors.ComboBoxEdit cboFinSumm1;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.CheckEdit chkPrintToDotMatrix;
        private DevExpress.XtraEditors.CheckEdit chkReqThousondSep;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.ComboBoxEdit cboDefReportType;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit chkIsLandScape;
        private DevExpress.XtraEditors.LabelControl lblPnLReportSize;
        private DevExpress.XtraEditors.LabelControl lblNlAccCurrBal;
        private DevExpress.XtraEditors.CheckEdit chkNlAccCurrBal;
        private DevExpress.XtraEditors.LabelControl lblPageSize;
        private DevExpress.XtraEditors.TextEdit txtPageSize;
        private DevExpress.XtraEditors.LabelControl lblPaging;
        private DevExpress.XtraEditors.CheckEdit chkEnablePaging;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.CheckEdit chkHideDeleteOption;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.SimpleButton btnGCcurrency;
        private DevExpress.XtraEditors.SimpleButton btnVATcode;
        private DevExpress.XtraEditors.TextEdit txtGCCurrency;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.TextEdit txtVATcode;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.TextEdit txtGCAccessToken;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.SimpleButton btnacc;
        private DevExpress.XtraEditors.TextEdit txtGCAccount;
        private DevExpress.XtraEditors.TextEdit txtGCAccountDesc;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.DateEdit dateGCcreatedAfter;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPostDoc;
        /// <summary>
        /// Account master rows, read once on load and searched by strNLAccCode in BindData to turn
        /// each stored account code into its strNLAccName.
        /// </summary>
        DataTable dtAccMaster = new DataTable();
        /// <summary>
        /// Supplies the option record, the financial-summary column list and the ad hoc query used
        /// for the last transaction date.
        /// </summary>
        NLAccListProperties objNLProp = new NLAccListProperties();
        /// <summary>
        /// Used only to fetch the account master table on load.
        /// </summary>
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        DataTable dtNLOption = new DataTable();
        /// <summary>
        /// Used only to fetch the file description shown at the top of the form.
        /// </summary>
        StockOptions objStockOpt = new StockOptions();
        /// <summary>
        /// Builds the designer controls only; no data is read until the Load event fires.
        /// </summary>
        public NominalOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order of steps matters: the combos get their item lists first, and dtAccMaster must
        /// hold rows before BindData runs, because BindData skips every account-name lookup when
        /// that table is empty.
        /// </summary>
        private void NominalOptions_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before BindData so the six combos already hold the column descriptions when
                // BindData sets their Text from the saved option row.
                FillFinSummary();
                // Loaded ahead of BindData, which reads this field directly; loading it later
                // would leave all account description boxes unchanged.
                dtAccMaster=objSLPLProp.getAccountMaster().Tables[0];
                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                BindData();                
                // Reached only when every earlier step succeeds; any exception skips this call.
                EnableDisableControl(false);
            }
            catch (Exception)
            {
                
                // Any failure in the steps above, including exceptions rethrown unchanged by
                // BindData and FillFinSummary, ends here and is reported with one generic message
                // titled with the company name.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Copies the first row of the option data into the controls, field by field. Nullable
        /// columns are guarded so that DBNull or empty text leaves the control as it was, instead
        /// of failing in a conversion. Then it fills account descriptions from dtAccMaster, reads
        /// the last transaction date, and rebuilds the posting-document combo.
        /// </summary>
        private void BindData()
        {
            try
            {
                // Fetches its own copy of the option data rather than using the table loaded in
                // the Load handler; only row 0 is ever read.
                DataTable dt = objNLProp.getNLOptionData().Tables[0];
                // With no option row, no control is touched and the form keeps its designer
                // defaults.
                if (dt.Rows.Count > 0)
                {
                    // The file description comes from a separate source keyed by the global module
                    // type, not from the option row.
                    txtFileDesc.Text = objStockOpt.getFileDesc(GlobalVeriables.ModuleType);
                    txtName.Text = dt.Rows[0]["strCompName"].ToString();
                    txtAddr1.Text = dt.Rows[0]["strAddress1"].ToString();
                    txtAddr2.Text = dt.Rows[0]["strAddress2"].ToString();
                    txtAddr3.Text = dt.Rows[0]["strAddress3"].ToString();
                    txtAddr4.Text = dt.Rows[0]["strAddress4"].ToString();
                    txtTelephone1.Text = dt.Rows[0]["strPhone1"].ToString();
                    txtTelephone2.Text = dt.Rows[0]["strPhone2"].ToString();
                    txtFax.Text = dt.Rows[0]["strFax"].ToString();
                    txtEmail.Text = dt.Rows[0]["strEMail"].ToString();
                    txtVATRegNo.Text = dt.Rows[0]["strVatRegNo"].ToString();
                    txtCompRegNo.Text = dt.Rows[0]["strCompanyRegNo"].ToString();
                    // Both checks are used because IsDBNull catches a database null and the text
                    // comparison catches a value that is present but empty; either one skips the
                    // conversion.
                    if (!Information.IsDBNull(dt.Rows[0]["datYrStartDate"]) && dt.Rows[0]["datYrStartDate"].ToString() != "")
                    {
                        dateStartDate.DateTime = Convert.ToDateTime(dt.Rows[0]["datYrStartDate"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["datYrEndDate"]) && dt.Rows[0]["datYrEndDate"].ToString() != "")
                    {
                        dateEndDate.DateTime = Convert.ToDateTime(dt.Rows[0]["datYrEndDate"]);
                    }
                    txtNoOfPeriod.Text = dt.Rows[0]["intNoOfPeriods"].ToString();
                    txtHostCurrency.Text = dt.Rows[0]["strHostCurCode"].ToString();
                    // Unlike the year start and end dates, this column is converted with no DBNull
                    // or empty-text guard.
                    dateAsDate.DateTime = Convert.ToDateTime(dt.Rows[0]["datAsAtDate"]);
                    if (!Information.IsDBNull(dt.Rows[0]["curLastJrnlNo"]) && dt.Rows[0]["curLastJrnlNo"].ToString() != "")
                    {
                        // The value is rounded to a whole number before display, so a value stored
                        // as 125.0000 shows as 125.
                        txtLastJrnlNo.Text = Convert.ToInt32(dt.Rows[0]["curLastJrnlNo"]).ToString();
                    }
                    // Only periods 1 to 12 are written to the month-and-year picker; a period of
                    // 13 or more cannot form a month, so the picker keeps its previous value.
                    if (Convert.ToInt32(dt.Rows[0]["intCrntPeriod"].ToString()) < 13)
                    {
                        // Builds text such as "3/2024" from period 3 and year 2024 and parses it
                        // with the current culture as a month and year.
                        dateCurrPeriodYr.DateTime = Convert.ToDateTime(dt.Rows[0]["intCrntPeriod"].ToString() + '/' + dt.Rows[0]["intCrntYear"].ToString());
                    }

                    // Takes the transaction date of the journal header whose curNlJrnlNo is the
                    // largest. If several headers share that number, each of them is returned and
                    // only the first row is read.
                    string fsSqlStatement = "select datTranDate from tblJournalDescHead where curNlJrnlNo=(select MAX(curNlJrnlNo) from tblJournalDescHead)";

                    // The query text is passed straight to getCurrencyData; despite that name, it
                    // returns whatever the statement selects.
                    DataTable dt1 = objNLProp.getCurrencyData(fsSqlStatement).Tables[0];
                    // An empty journal table or a null date leaves the last-transaction date
                    // control unchanged.
                    if (dt1.Rows.Count > 0)
                    {
                        if (!Information.IsDBNull(dt1.Rows[0]["datTranDate"]) && dt1.Rows[0]["datTranDate"].ToString() != "")
                        {
                            dateLastTranDate.DateTime = Convert.ToDateTime(dt1.Rows[0]["datTranDate"]);
                        }
                    }
                    // The three spin editors get their sizes as text, straight from the row with
                    // no parsing here.
                    spinEditPrim.Text = dt.Rows[0]["intNlAnalCode1Size"].ToString();
                    spinEditSec.Text = dt.Rows[0]["intNlAnalCode2Size"].ToString();
                    spinEditTer.Text = dt.Rows[0]["intNlAnalCode3Size"].ToString();
                    txtPrimary.Text = dt.Rows[0]["strNlAnalDesc1"].ToString();
                    txtSec.Text = dt.Rows[0]["strNlAnalDesc2"].ToString();
                    txtTer.Text = dt.Rows[0]["strNlAnalDesc3"].ToString();
                    // Only the codes are loaded at this point; the matching account names are
                    // filled further down from dtAccMaster.
                    txtRetainedProfitAcc.Text = dt.Rows[0]["strRetainProfitAccCode"].ToString();
                    txtCashBookReceiptVATAcc.Text = dt.Rows[0]["strRcptVatAccCode"].ToString();
                    txtCashBookPayVATAcc.Text = dt.Rows[0]["strPaytVatAccCode"].ToString();
                    txtForeignFluAcc.Text = dt.Rows[0]["strForexFluctAccCode"].ToString();
                    txtMAxNoEntries.Text = dt.Rows[0]["intTranRowCount"].ToString();
                    cboFinSumm1.Text = dt.Rows[0]["strFinancialColumn1"].ToString();
                    cboFinSumm2.Text = dt.Rows[0]["strFinanCialColumn2"].ToString();
                    cboFinSumm3.Text = dt.Rows[0]["strFinancialColumn3"].ToString();
                    cboFinSumm4.Text = dt.Rows[0]["strFinancialColumn4"].ToString();
                    cboFinSumm5.Text = dt.Rows[0]["strFinancialColumn5"].ToString();
                    cboFinSumm6.Text = dt.Rows[0]["strFinancialColumn6"].ToString();
                    // The stored integer is used directly as the combo position, so 0 selects the
                    // first report type in the combo's list.
                    if (!Information.IsDBNull(dt.Rows[0]["intDefaultReportType"]) && dt.Rows[0]["intDefaultReportType"].ToString() != "")
                    {
                        cboDefReportType.SelectedIndex = Convert.ToInt32(dt.Rows[0]["intDefaultReportType"]);
                    }
                    // The empty-text check also keeps Substring(0, 1) from failing on an empty
                    // string.
                    if (!Information.IsDBNull(dt.Rows[0]["strDefaultSearchCol"]) && dt.Rows[0]["strDefaultSearchCol"].ToString() != "")
                    {
                        // Only the first character is compared: A selects index 2, D index 1 and C
                        // index 0. Any other leading character leaves the current selection as it
                        // is.
                        if (dt.Rows[0]["strDefaultSearchCol"].ToString().Substring(0, 1) == "A")
                        {
                            cboDefSerachColum.SelectedIndex = 2;
                        }
                        else if (dt.Rows[0]["strDefaultSearchCol"].ToString().Substring(0, 1) == "D")
                        {
                            cboDefSerachColum.SelectedIndex = 1;
                        }
                        else if (dt.Rows[0]["strDefaultSearchCol"].ToString().Substring(0, 1) == "C")
                        {
                            cboDefSerachColum.SelectedIndex = 0;
                        }
                    }
                    // Each flag below follows the same pattern: a non-null, non-empty value is
                    // converted to bool and sets its check box, and otherwise the box keeps its
                    // current state.
                    if (!Information.IsDBNull(dt.Rows[0]["fIsAllowInstSearch"]) && dt.Rows[0]["fIsAllowInstSearch"].ToString() != "")
                    {
                        chkRefSearchScreen.Checked = Convert.ToBoolean(dt.Rows[0]["fIsAllowInstSearch"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsAllowPostFutureYear"]) && dt.Rows[0]["fIsAllowPostFutureYear"].ToString() != "")
                    {
                        chkAllPostingFutureYr.Checked = Convert.ToBoolean(dt.Rows[0]["fIsAllowPostFutureYear"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsAllowPostPrevYear"]) && dt.Rows[0]["fIsAllowPostPrevYear"].ToString() != "")
                    {
                        chkAllPostingPrevYr.Checked = Convert.ToBoolean(dt.Rows[0]["fIsAllowPostPrevYear"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsBrowseFirst"]) && dt.Rows[0]["fIsBrowseFirst"].ToString() != "")
                    {
                        chkBrowseMode.Checked = Convert.ToBoolean(dt.Rows[0]["fIsBrowseFirst"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsReqMultiCur"]) && dt.Rows[0]["fIsReqMultiCur"].ToString() != "")
                    {
                        chkUseMultCurrency.Checked = Convert.ToBoolean(dt.Rows[0]["fIsReqMultiCur"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsReqNlAnal"]) && dt.Rows[0]["fIsReqNlAnal"].ToString() != "")
                    {
                        chkReqAnal.Checked = Convert.ToBoolean(dt.Rows[0]["fIsReqNlAnal"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsReqThouSep"]) && dt.Rows[0]["fIsReqThouSep"].ToString() != "")
                    {
                        chkReqThousondSep.Checked = Convert.ToBoolean(dt.Rows[0]["fIsReqThouSep"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsSpareBooleanField1"]) && dt.Rows[0]["fIsSpareBooleanField1"].ToString() != "")
                    {
                        // The dot-matrix check box is driven by the spare boolean column
                        // fIsSpareBooleanField1.
                        chkPrintToDotMatrix.Checked = Convert.ToBoolean(dt.Rows[0]["fIsSpareBooleanField1"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsAllowPostFuturePeriod"]) && dt.Rows[0]["fIsAllowPostFuturePeriod"].ToString() != "")
                    {
                        chkAllPostingFuturePeri.Checked = Convert.ToBoolean(dt.Rows[0]["fIsAllowPostFuturePeriod"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsAllowPostPrevPeriod"]) && dt.Rows[0]["fIsAllowPostPrevPeriod"].ToString() != "")
                    {
                        chkAllPostingPrevPer.Checked = Convert.ToBoolean(dt.Rows[0]["fIsAllowPostPrevPeriod"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsIncludeJrnlVAT"]) && dt.Rows[0]["fIsIncludeJrnlVAT"].ToString() != "")
                    {
                        chkInclVATCodeinJournal.Checked = Convert.ToBoolean(dt.Rows[0]["fIsIncludeJrnlVAT"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsShowCurrentBalance"]) && dt.Rows[0]["fIsShowCurrentBalance"].ToString() != "")
                    {
                        chkNlAccCurrBal.Checked = Convert.ToBoolean(dt.Rows[0]["fIsShowCurrentBalance"]);
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fIsAllowPaging"]) && dt.Rows[0]["fIsAllowPaging"].ToString() != "")
                    {
                        chkEnablePaging.Checked = Convert.ToBoolean(dt.Rows[0]["fIsAllowPaging"]);
                    }
                    // Page size is copied as text with no numeric check.
                    if (!Information.IsDBNull(dt.Rows[0]["PageSize"]) && dt.Rows[0]["PageSize"].ToString() != "")
                    {
                        txtPageSize.Text = dt.Rows[0]["PageSize"].ToString();
                    }
                    if (!Information.IsDBNull(dt.Rows[0]["fisShowDeleteOption"]) && dt.Rows[0]["fisShowDeleteOption"].ToString() != "")
                    {
                        // The check box takes fisShowDeleteOption exactly as stored, with no
                        // inversion.
                        chkHideDeleteOption.Checked = Convert.ToBoolean(dt.Rows[0]["fisShowDeleteOption"]);
                    }

                    // Names are looked up only when the account master has rows; otherwise the
                    // description boxes keep whatever text they held.
                    if (dtAccMaster.Rows.Count > 0)
                    {
                        DataRow[] dr = null;
                        // The filter builds a DataTable expression from the code text, for example
                        // strNLAccCode='4000', and the first matching row supplies the name.
                        dr = dtAccMaster.Select("strNLAccCode='" + txtRetainedProfitAcc.Text + "'");
                        if (dr != null && dr.Length != 0)
                        {
                            txtRetainedProfitAccDesc.Text = dr[0]["strNLAccName"].ToString();
                        }
                        else
                        { txtRetainedProfitAccDesc.Text = ""; }
                        dr = dtAccMaster.Select("strNLAccCode='" + txtCashBookPayVATAcc.Text + "'");
                        if (dr != null && dr.Length != 0)
                        {
                            txtCashBookPayVATAccDesc.Text = dr[0]["strNLAccName"].ToString();
                        }
                        else
                        { txtCashBookPayVATAccDesc.Text = ""; }
                        dr = dtAccMaster.Select("strNLAccCode='" + txtCashBookReceiptVATAcc.Text + "'");
                        if (dr != null && dr.Length != 0)
                        {
                            txtCashBookReceiptVATAccDesc.Text = dr[0]["strNLAccName"].ToString();
                        }
                        else
                        { txtCashBookReceiptVATAccDesc.Text = ""; }
                        dr = dtAccMaster.Select("strNLAccCode='" + txtForeignFluAcc.Text + "'");
                        if (dr != null && dr.Length != 0)
                        {
                            txtForeignFluAccDesc.Text = dr[0]["strNLAccName"].ToString();
                        }
                        else
                        { txtForeignFluAccDesc.Text = ""; }

                        // The GC account code is set here so its name can be looked up in the same
                        // way as the other accounts.
                        txtGCAccount.Text = dt.Rows[0]["strGCNlAccCode"].ToString();
                        dr = dtAccMaster.Select("strNLAccCode='" + txtGCAccount.Text + "'");
                        if (dr != null && dr.Length != 0)
                        {
                            txtGCAccountDesc.Text = dr[0]["strNLAccName"].ToString();
                        }
                        else
                        { txtGCAccountDesc.Text = ""; }
                    }

                    // Assigned again outside the account-master block, so the GC account code is
                    // shown even when dtAccMaster has no rows and no name lookup ran.
                    txtGCAccount.Text = dt.Rows[0]["strGCNlAccCode"].ToString();                 
                    txtGCAccessToken.Text = dt.Rows[0]["strGCAccessToken"].ToString();
                    txtVATcode.Text = dt.Rows[0]["strGCVATcode"].ToString();
                    txtGCCurrency.Text = dt.Rows[0]["strGCCurCode"].ToString();
                    // A null column turns into empty text through ToString, so both null and empty
                    // values show today's date. Any other value is parsed as a date and shown in
                    // the short date format of the current culture.
                    dateGCcreatedAfter.Text = (dt.Rows[0]["strGCDate"].ToString() == "" ? DateTime.Now.ToShortDateString() : Convert.ToDateTime(dt.Rows[0]["strGCDate"]).ToShortDateString());


                    // Clearing first means repeated calls of BindData rebuild the list instead of
                    // adding duplicate entries.
                    cmbPostDoc.Properties.Items.Clear();
                    // The three fixed entries come first, then one "SOP " entry for each named CSN
                    // document, and "Bank Receipts" is always last. With two named CSN documents,
                    // "Bank Receipts" sits at index 5.
                    cmbPostDoc.Properties.Items.Add("Customer Receipts");
                    cmbPostDoc.Properties.Items.Add("Refunds, Write-off and Adjustments");
                    cmbPostDoc.Properties.Items.Add("Customer Cash Invoice");
                    string sqlstrre = "Select * from tblDocMaster where strDocType ='CSN'";
                    // Runs a separate query through SqlHelper on the shared connection to get the
                    // CSN document rows.
                    DataSet dsRE = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlstrre);
                    if (dsRE.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow rerow in dsRE.Tables[0].Rows)
                        {
                            // Rows with an empty strDocName are skipped, so they add no "SOP "
                            // entry.
                            if ((rerow["strDocName"].ToString()) != "")
                            { cmbPostDoc.Properties.Items.Add("SOP " + rerow["strDocName"].ToString()); }
                        }
                    }
                    cmbPostDoc.Properties.Items.Add("Bank Receipts");                  
                    // "Customer Receipts" is the default choice and stays selected when no saved
                    // document matches an entry.
                    cmbPostDoc.Text="Customer Receipts";
                    string seldoc;
                    seldoc=dt.Rows[0]["strGCpostDocument"].ToString();
                    // Empty text means nothing was saved, so the default choice is kept.
                    if (seldoc != null && seldoc != "")
                    {
                        // The whole list is scanned with no break, so if two entries equal the
                        // saved text, the later one is selected.
                        for (int i = 0; i < cmbPostDoc.Properties.Items.Count; i++)
                        {
                            // Only the saved value is trimmed; each list entry must match the
                            // trimmed text exactly, including case.
                            if (cmbPostDoc.Properties.Items[i].ToString() == seldoc.Trim())
                            {
                                cmbPostDoc.SelectedIndex = i;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {                
                // Rethrows the exception with its stack intact so the Load handler can report it.
                throw;
            }
        }

        /// <summary>
        /// Adds each financial-summary column description to all six combos, in the order the rows
        /// are returned, so every combo offers the same list. The items are never cleared, so a
        /// second call would list each description twice.
        /// </summary>
        private void FillFinSummary()
        {
            try
            {
                // With no summary rows, the combos get no items, and BindData can still set their
                // Text from the option row.
                DataTable dt = objNLProp.getFinSumm().Tables[0];
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow drr in dt.Rows)
                    {
                        cboFinSumm1.Properties.Items.Add(drr["strColumnDesc"]);
                        cboFinSumm2.Properties.Items.Add(drr["strColumnDesc"]);
                        cboFinSumm3.Properties.Items.Add(drr["strColumnDesc"]);
                        cboFinSumm4.Properties.Items.Add(drr["strColumnDesc"]);
                        cboFinSumm5.Properties.Items.Add(drr["strColumnDesc"]);
                        cboFinSumm6.Properties.Items.Add(drr["strColumnDesc"]);
            
                    }
                }
            }
            catch (Exception)
            {
                
                // Passes the exception on unchanged so the Load handler shows the single
                // load-error message.
                throw;
            }
        }
    }
}
