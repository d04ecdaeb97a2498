/*
 * Backs the ledger options form, whose designer-declared editors cover company details, periods,
 * posting rules, VAT, statements, nominal accounts, ageing, BACS output, email and search
 * settings. On Load it fetches three tables (the account master, nominal ledger options, and the
 * options for the current GlobalVeriables.ModuleType) into fields. It then applies a skin by
 * module, resets the three lookup combos and binds the data. The form opens with its inputs
 * disabled. Load also writes the report type and remittance sub-report name into GlobalVeriables
 * and hooks FastReport's designer open and save events, so a remittance layout edited from here
 * goes through this form's handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Controls;
using System.Linq;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Container that InitializeComponent registers owned components in, such as
        /// imageCollection1, so they are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        /// <summary>
        /// Image list used by the designer-generated layout for button and tab glyphs.
        /// </summary>
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.CheckEdit chkRefreshsearch;
        private DevExpress.XtraEditors.LabelControl labelControl72;
        private DevExpress.XtraEditors.LabelControl labelControl71;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDefaultSearchCol;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.CheckEdit chkInEmailCust;
        private DevExpress.XtraEditors.LabelControl lblIncEmailCust;
        private DevExpress.XtraEditors.LabelControl labelControl70;
        private DevExpress.XtraEditors.TextEdit txtAdditionalAttach;
        private DevExpress.XtraEditors.MemoEdit memoCoveringNote;
        private DevExpress.XtraEditors.LabelControl labelControl69;
        private DevExpress.XtraEditors.LabelControl labelControl68;
        private DevExpress.XtraEditors.TextEdit txtSubLine;
        private DevExpress.XtraEditors.LabelControl labelControl67;
        /// <summary>
        /// Holds the text entered beside the reply address; it is read and written only through
        /// BindData and the save logic, not in the code here.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtReplyAddPass;
        private DevExpress.XtraEditors.LabelControl labelControl65;
        private DevExpress.XtraEditors.LabelControl labelControl66;
        private DevExpress.XtraEditors.TextEdit txtReplyAddress;
        private DevExpress.XtraEditors.TextEdit txtSMTPServer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraEditors.GroupControl groupControl10;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.ComboBoxEdit cmbRemittanceSetting;
        private DevExpress.XtraEditors.LabelControl labelControl46;
        private DevExpress.XtraEditors.GroupControl groupControl9;
        private DevExpress.XtraEditors.SimpleButton btnSetFontChqRemm;
        private DevExpress.XtraEditors.SimpleButton btnEditLayoutChqRemm;
        private DevExpress.XtraEditors.SimpleButton btnSetPaperSizeChqRemm;
        private DevExpress.XtraEditors.LabelControl labelControl73;
        private DevExpress.XtraEditors.ComboBoxEdit cboChqRemm;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.CheckEdit chkRemitAdvice;
        private DevExpress.XtraEditors.LabelControl labelControl64;
        private DevExpress.XtraEditors.LabelControl labelControl63;
        private DevExpress.XtraEditors.TextEdit txtBeneficiaryAccType;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.TextEdit DebitAccType;
        private DevExpress.XtraEditors.LabelControl labelControl61;
        private DevExpress.XtraEditors.TextEdit txtAppName;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.TextEdit txtAppNum;
        private DevExpress.XtraEditors.LabelControl labelControl59;
        private DevExpress.XtraEditors.TextEdit txtCustNum;
        private DevExpress.XtraEditors.LabelControl labelControl58;
        private DevExpress.XtraEditors.TextEdit txtSortCode;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.TextEdit txtAccName;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.TextEdit txtAccNum;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBACSOutputType;
        private DevExpress.XtraEditors.LabelControl labelControl55;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit txtBACSOutputFileNM;
        private DevExpress.XtraEditors.SimpleButton btnBACSFile;
        private DevExpress.XtraEditors.TextEdit txtFileLocation;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.CheckEdit chkpaymentTrackingfacility;
        private DevExpress.XtraEditors.ComboBoxEdit cmbExchangerateForeignCurrency;
        private DevExpress.XtraEditors.LabelControl lblExchRate;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.LabelControl lblAgePeriodDayOrMonth;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.CheckEdit chkClearUnallocated;
        private DevExpress.XtraEditors.TextEdit txtAgeingPeriod5;
        private DevExpress.XtraEditors.TextEdit txtAgeingPeriod2;
        private DevExpress.XtraEditors.TextEdit txtAgeingPeriod3;
        private DevExpress.XtraEditors.TextEdit txtAgeingPeriod4;
        private DevExpress.XtraEditors.ComboBoxEdit comboAgeingMethod;
        private DevExpress.XtraEditors.LabelControl lblagingPeriods;
        private DevExpress.XtraEditors.TextEdit txtAgeingPeriod1;
        private DevExpress.XtraEditors.LabelControl labelControl47;
        private DevExpress.XtraEditors.CheckEdit chkShowNegativeAgeing;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.CheckEdit chkMonthlyAgeing;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cboTer;
        private DevExpress.XtraEditors.LabelControl lblNLAccLookup2;
        private DevExpress.XtraEditors.LabelControl lblNLAccLookup3;
        private DevExpress.XtraEditors.LabelControl labelControl44;
        private DevExpress.XtraEditors.ComboBoxEdit cboSec;
        private DevExpress.XtraEditors.LabelControl labelControl45;
        private DevExpress.XtraEditors.ComboBoxEdit comboNLAccount;
        private DevExpress.XtraEditors.ComboBoxEdit cboPrimary;
        private DevExpress.XtraEditors.LabelControl lblNLAccLookup1;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.CheckEdit checkIntegrateNominalLedger;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.TextEdit txtPLControlAcc;
        private DevExpress.XtraEditors.SimpleButton btnForexFlucAcc;
        private DevExpress.XtraEditors.TextEdit txtForexFlucAccDes;
        private DevExpress.XtraEditors.TextEdit txtForexFlucAcc;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.SimpleButton btnDefaultCashAcc;
        private DevExpress.XtraEditors.TextEdit txtDefaultCashAccDes;
        private DevExpress.XtraEditors.TextEdit txtDefaultCashAcc;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.SimpleButton btnDefaultBankAcc;
        private DevExpress.XtraEditors.SimpleButton btnVATAcc;
        private DevExpress.XtraEditors.SimpleButton btnPLDiscountAcc;
        private DevExpress.XtraEditors.SimpleButton btnPLControlAcc;
        private DevExpress.XtraEditors.TextEdit txtDefaultBankAccDesc;
        private DevExpress.XtraEditors.TextEdit txtVATAccDesc;
        private DevExpress.XtraEditors.TextEdit txtPLDiscountAccDesc;
        private DevExpress.XtraEditors.TextEdit txtPLControlAccDesc;
        private DevExpress.XtraEditors.TextEdit txtDefaultBankAcc;
        private DevExpress.XtraEditors.TextEdit txVATAcc;
        private DevExpress.XtraEditors.TextEdit txtPLDiscountAcc;
        private DevExpress.XtraEditors.LabelControl lblNomAcc;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.LabelControl lblDiscAcc;
        private DevExpress.XtraEditors.LabelControl lblControlAcc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.TextEdit txtStmMessage;
        private DevExpress.XtraEditors.SimpleButton btnSetFontStat;
        private DevExpress.XtraEditors.SimpleButton btnEditLayoutStat;
        private DevExpress.XtraEditors.SimpleButton btnSetPaperState;
        private DevExpress.XtraEditors.ComboBoxEdit comboStationeryTypes;
        private DevExpress.XtraEditors.ComboBoxEdit comboTypeofitems;
        private DevExpress.XtraEditors.LabelControl lblStatMsg;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.CheckEdit chkPrintAgedAnalysis;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.CheckEdit chkPrintYourAddress;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.CheckEdit chkOtherRef;
        private DevExpress.XtraEditors.CheckEdit chkPaymentRef;
        private DevExpress.XtraEditors.CheckEdit chkInvoiceRef;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.CheckEdit chkOtherDes;
        private DevExpress.XtraEditors.CheckEdit chkPaymentDes;
        private DevExpress.XtraEditors.CheckEdit chkInvoiceDes;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.CheckEdit chkPeriodYear;
        private DevExpress.XtraEditors.CheckEdit chkPaymentDate;
        private DevExpress.XtraEditors.CheckEdit chkInvoicedate;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtVATRegNo;
        private DevExpress.XtraEditors.TextEdit txtComCountryCode;
        private DevExpress.XtraEditors.TextEdit txtBatchId;
        private DevExpress.XtraEditors.LabelControl lblBatchId;
        private DevExpress.XtraEditors.SimpleButton btnCountry;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl lblUseECVATFacilities;
        private DevExpress.XtraEditors.CheckEdit chkUseECVATFacilities;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        /// <summary>
        /// These few fields are plain System.Windows.Forms controls mixed in among the DevExpress
        /// editors, so they follow WinForms Label, CheckBox and TextBox behaviour rather than
        /// DevExpress editor behaviour.
        /// </summary>
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox ckbboth;
        private System.Windows.Forms.CheckBox ckbsecondary;
        private System.Windows.Forms.CheckBox ckbprimary;
        private System.Windows.Forms.TextBox txtsecondary;
        private DevExpress.XtraEditors.LabelControl labelControl80;
        private DevExpress.XtraEditors.LabelControl labelControl79;
        private DevExpress.XtraEditors.LabelControl labelControl77;
        private DevExpress.XtraEditors.LabelControl labelControl78;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblLastEntryNum;
        private DevExpress.XtraEditors.TextEdit txtLastEntryNum;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.CheckEdit chkOptionalRef;
        private DevExpress.XtraEditors.ComboBoxEdit cboDiscountType;
        private DevExpress.XtraEditors.LabelControl lblDiscType;
        private DevExpress.XtraEditors.CheckEdit chkDisInBrowseMode;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.CheckEdit chkAllowPostingToFuture;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit chkAllowPostingsToPrev;
        private DevExpress.XtraEditors.TextEdit txtMaxNumOfEntries;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl lblWarnPosting;
        private DevExpress.XtraEditors.CheckEdit chkWarnPosting;
        private DevExpress.XtraEditors.ComboBoxEdit cboDefReportType;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit chkPromptForVoucher;
        private DevExpress.XtraEditors.CheckEdit chkPrintDOTMatrixPrint;
        private DevExpress.XtraEditors.CheckEdit chkReqThousSept;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.DateEdit dateCurrPeriodYr;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNoOfPeriod;
        private DevExpress.XtraEditors.DateEdit dateCurrPeriodEndDate;
        private DevExpress.XtraEditors.DateEdit dateAsDate;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblLedgerDes;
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
        private DevExpress.XtraEditors.TextEdit txtLedgerDesc;
        /// <summary>
        /// Tab control hosting every xtraTabPage above; Load switches its selected page to
        /// xtraTabPage8 when IsOnlyEmailSetting is true.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraEditors.CheckEdit ckbbypass;
        private DevExpress.XtraEditors.CheckEdit ckbderivefrompgr;
        private DevExpress.XtraEditors.CheckEdit ckbreqanal;
        private DevExpress.XtraEditors.CheckEdit chkReprintRemit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtDocPwd;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit chkForPwd;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SimpleButton btnEditRemittance;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtPortNo;
        private DevExpress.XtraEditors.LabelControl lblPortNo;
        private DevExpress.XtraEditors.LabelControl lblProtocols;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProtocols;

        /// <summary>
        /// Builds the controls only; no data is read until the Load event, so fields such as
        /// dtAccMaster stay as empty DataTables until then.
        /// </summary>
        public SLPLOptions()
        {
            // Field initializers below have already run by this point, because C# runs instance
            // field initializers before the constructor body.
            InitializeComponent();
        }
        /// <summary>
        /// Replaced in Load by the first table of the account master DataSet; until then it is an
        /// empty table with no columns.
        /// </summary>
        DataTable dtAccMaster = new DataTable();
        /// <summary>
        /// Used here only to fetch the nominal ledger option data into dtNLOption.
        /// </summary>
        NLAccListProperties objNLProp = new NLAccListProperties();
        /// <summary>
        /// Serves two fetches in Load: the account master and the options for the current module
        /// type.
        /// </summary>
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// First table of the nominal ledger option DataSet, filled in Load.
        /// </summary>
        DataTable dtNLOption = new DataTable();
        /// <summary>
        /// First table of the options DataSet for GlobalVeriables.ModuleType, filled in Load, so
        /// its rows depend on which module opened the form.
        /// </summary>
        DataTable dtSLPLOption = new DataTable();
        globalDataSet obgGlobal = new globalDataSet();
        StockOptions objStockOpt = new StockOptions();

        /// <summary>
        /// Read once, during Load, so it has to be set before the form is shown; setting it
        /// afterwards does not change the selected tab.
        /// </summary>
        public bool IsOnlyEmailSetting { get; set; }

        bool isEditReport = false;
        int openedRptId = 0;
        public bool isOpenDesigner = false;
        public bool isSaveDesigner = false;

        /// <summary>
        /// Runs once when the form is first shown. The order matters: tables are loaded first, then
        /// module-specific controls, labels and combo defaults, then BindData, then the disabled
        /// view state, and global report settings and designer hooks come last. A failure at any
        /// step skips every later step, so a failed fetch leaves the designer hooks unregistered
        /// and the global report names unchanged.
        /// </summary>
        private void SLPLOptions_Load(object sender, EventArgs e)
        {
            try
            {
                // Wait cursor covers the database fetches; the finally block restores the default
                // cursor whether loading succeeds or throws.
                Cursor.Current = Cursors.WaitCursor;
                // Tables[0] throws IndexOutOfRangeException if the returned DataSet has no tables;
                // the catch below turns that into the generic load message.
                dtAccMaster = objSLPLProp.getAccountMaster().Tables[0];
                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                // Options are fetched per module. For example, ModuleType "SL" selects the SL
                // options rows, and any other value is passed through unchanged.
                dtSLPLOption = objSLPLProp.getSLPLOptionsData(GlobalVeriables.ModuleType).Tables[0];

                // Exact, case-sensitive string comparison: only "SL" takes this branch, and any
                // other value, including null, falls to the else branch with its different skin
                // and no setSLControls call.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    this.LookAndFeel.SetSkinStyle("London Liquid Sky");
                    // Only the SL module gets this extra control setup; it runs before BindData,
                    // so BindData sees the controls as setSLControls left them.
                    setSLControls();
                }
                else
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green"); 
                // Runs for both modules, after the skin is chosen and before the combo defaults
                // are set.
                setNLAccountLabel();
                // All three lookup combos start at their first entry before BindData runs, so any
                // selection BindData makes is applied on top of these defaults.
                cboPrimary.SelectedIndex = 0;
                cboSec.SelectedIndex = 0;
                cboTer.SelectedIndex = 0;

                // Fills the editors, presumably from the tables loaded above; it runs after those
                // fields are assigned, so calling it earlier would bind the empty initial tables.
                BindData();
                // Opens the form in view state with editing disabled; the save button is
                // relabelled Edit to match that state.
                EnableDisableControl(false);
                btnSave.Text = "Edit";
                if (IsOnlyEmailSetting)
                {
                    // Jumps straight to the email settings page when the caller asked for email
                    // settings only. The other pages stay reachable and, like them, disabled.
                    this.xtraTabControl1.SelectedTabPage = this.xtraTabPage8;
                }

                // Process-wide shared state: the value is overwritten on every load, so the most
                // recently loaded options form decides the report type seen by later report code.
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;         //set call Report type                
                // Derived from the module type by appending "Remittance". For example, ModuleType
                // "SL" gives "SLRemittance", and any other value v gives v + "Remittance".
                GlobalVeriables.subReportName = GlobalVeriables.ModuleType + "Remittance";          //set Lookup name 

                // FastReport's DesignerSettings are static configuration, so these handlers apply
                // to any report designer opened in the process after this point, not only
                // designers started from this form.
                FastReport.Utils.Config.DesignerSettings.CustomOpenDialog += new FastReport.Design.OpenSaveDialogEventHandler(DesignerSettings_CustomOpenDialog);
                // Together with the dialog hook above, this lets the designer's open action be
                // served by this form's handlers instead of FastReport's default file dialog and
                // file load.
                FastReport.Utils.Config.DesignerSettings.CustomOpenReport += new FastReport.Design.OpenSaveReportEventHandler(DesignerSettings_CustomOpenReport);

                // Save-side counterpart of the open hooks; saving a layout in the designer is
                // routed to DesignerSettings_CustomSaveDialog and then
                // DesignerSettings_CustomSaveReport.
                FastReport.Utils.Config.DesignerSettings.CustomSaveDialog += new FastReport.Design.OpenSaveDialogEventHandler(DesignerSettings_CustomSaveDialog);
                FastReport.Utils.Config.DesignerSettings.CustomSaveReport += new FastReport.Design.OpenSaveReportEventHandler(DesignerSettings_CustomSaveReport);
            }
            catch (Exception ex)
            {
                // The exception detail is not shown, only a fixed message titled with the company
                // name. Loading stops at the failing step and the form stays open.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on both success and failure, so the wait cursor never outlives Load.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Default font size, in points, paired with FontType for the font settings this form
        /// applies.
        /// </summary>
        float FontSize = 8;
        /// <summary>
        /// Default font family name, paired with FontSize.
        /// </summary>
        string FontType = "Arial";
        /// <summary>
        /// A single FastReport Report instance is created with the form and reused for its report
        /// work rather than created per action.
        /// </summary>
        FastReport.Report report = new FastReport.Report();
    }
}
