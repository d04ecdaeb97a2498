/*
 * Lets a user view, add or edit a document layout's settings and hooks this form into the
 * FastReport designer's open and save steps. On load, curLayoutCode chooses the path: zero starts
 * a new layout through btnNew_Click, and a non-zero code loads the matching master and hierarchy
 * rows for the current FormName into dtDocDet and dtDocMaster, fills the combos and locks the form
 * behind an "Edit" button. The module type in GlobalVeriables picks which tables are queried and
 * which sales-side options are shown. After loading, the form subscribes to the designer's static
 * custom dialog and report events. Each dialog handler only raises a flag (isOpenDesigner or
 * isSaveDesigner), and the matching report handler reads that flag to pick its action and then
 * clears it, so the dialog event has to arrive before its report event.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using Microsoft.Win32;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only the add-new path in DocumentDesign_Load sets this to 0. When a stored layout is
        /// loaded it stays 1, and that is what makes Load relabel the save button "Edit" and lock
        /// the controls.
        /// </summary>
        int currUserMode = 1;//User mode 0- Add New Layout, 1- Accessing from File menu

        /// <summary>
        /// Holds the rows of the joined master and hierarchy query for FormName and curLayoutCode.
        /// It is filled only when an existing layout is opened and stays null in add-new mode.
        /// </summary>
        DataTable dtDocDet;
        /// <summary>
        /// Holds every row of the module's hierarchy table, which is loaded whole. It is assigned
        /// before FillDocType and FillDetails run, and like dtDocDet it is left null in add-new
        /// mode.
        /// </summary>
        DataTable dtDocMaster;
        /// <summary>
        /// Must be assigned before the form loads, because DocumentDesign_Load reads it once to
        /// choose between adding a new layout (0) and opening the stored layout with this code.
        /// </summary>
        public int curLayoutCode;

        /*---Variables for Designer properties---*/
        FastReport.Report report = new FastReport.Report();
        string reportBytesTemp = "";
        string strReportName = "";
        string lastChangedColName = "";
        int lastUpdatedValue = 2;
        /// <summary>
        /// Set by DesignerSettings_CustomOpenDialog and read by DesignerSettings_CustomOpenReport,
        /// which clears it after each open event. It is public, so code outside this form can also
        /// see or change it between the two events.
        /// </summary>
        public bool isOpenDesigner = false;
        /// <summary>
        /// Set by DesignerSettings_CustomSaveDialog. While it is true,
        /// DesignerSettings_CustomSaveReport routes the save to SaveAsReport instead of SaveReport,
        /// and then clears it.
        /// </summary>
        public bool isSaveDesigner = false;
        ZalmeNia.BussinessLogic.globalDataSet global = 
            new ZalmeNia.BussinessLogic.globalDataSet();
        int openedRptId = 0;
        bool isFirst = false;
        /// <summary>
        /// When this is true at load time, DocumentDesign_Load moves the tab control to the page
        /// whose text is "Copies" after setting user permissions.
        /// </summary>
        public bool isEmailSettings = false;
        bool enter = false;
        bool needSelect = false;
        /*---Variables for Designer properties---*/

        #region Controls

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDocType;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem buttonFirst;
        private DevExpress.XtraBars.BarButtonItem buttonPrev;
        private DevExpress.XtraBars.BarButtonItem buttonNext;
        private DevExpress.XtraBars.BarButtonItem buttonLast;
        private DevExpress.XtraBars.BarButtonItem brBtnFind;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnp45;
        private DevExpress.XtraBars.BarLargeButtonItem brBtnP11NI;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnP11Tax;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSSP;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHistory;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAbsenceDetails;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintRecord;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPayslip;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHelp;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnYTD;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUpdateMethod;
        private DevExpress.XtraEditors.CheckEdit chkNoDocAuto;
        private DevExpress.XtraEditors.TextEdit txtNextDocNo;
        private DevExpress.XtraEditors.TextEdit txtDocNoPrefix;
        private DevExpress.XtraEditors.CheckEdit chkBarCodeScan;
        private DevExpress.XtraEditors.CheckEdit chkExtraDesc;
        private DevExpress.XtraEditors.CheckEdit chkFastEnMethod;
        private DevExpress.XtraEditors.CheckEdit chkDocETblEnMode;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintDocTo;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CheckEdit chkSelPrinter;
        private DevExpress.XtraEditors.CheckEdit chkShowPrev;
        private DevExpress.XtraEditors.CheckEdit chkPrCurrSys;
        private DevExpress.XtraEditors.CheckEdit chkPDNoPrefix;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        /// <summary>
        /// In add-new mode DocumentDesign_Load resets this spinner to 1 right after btnNew_Click.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        /// <summary>
        /// The eight copy slots are numbered 1 to 8 across the name, printer, layout and email
        /// controls. In the existing-layout path each of the eight printer combos is filled with
        /// fillPrinterName before FillDetails runs.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtNameCopy8;
        private DevExpress.XtraEditors.TextEdit txtNameCopy7;
        private DevExpress.XtraEditors.TextEdit txtNameCopy6;
        private DevExpress.XtraEditors.TextEdit txtNameCopy5;
        private DevExpress.XtraEditors.TextEdit txtNameCopy4;
        private DevExpress.XtraEditors.TextEdit txtNameCopy3;
        private DevExpress.XtraEditors.TextEdit txtNameCopy2;
        private DevExpress.XtraEditors.TextEdit txtNameCopy1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCopyPrinterName8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCopyPrinterName7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCopyPrinterName6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCopyPrinterName5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCopyPrinterName4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCopyPrinterName3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCopyPrinterName2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCopyPrinterName1;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.XtraEditors.LabelControl labelControl51;
        private DevExpress.XtraEditors.TextEdit txtReplyAddPassword;
        private DevExpress.XtraEditors.TextEdit txtReplyAdd;
        private DevExpress.XtraEditors.TextEdit txtSMTPServer;
        private DevExpress.XtraEditors.LabelControl labelControl48;
        private DevExpress.XtraEditors.LabelControl labelControl49;
        private DevExpress.XtraEditors.LabelControl labelControl50;
        private DevExpress.XtraEditors.LabelControl lblHolPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.CheckEdit chkInAccBatchPrint;
        private DevExpress.XtraEditors.CheckEdit chkSendDocEmail;
        private DevExpress.XtraEditors.TextEdit txtDocName;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNoOfDigDocNo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage UserAccess;
        private DevExpress.XtraGrid.GridControl grdUserAccess;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwUserAccess;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit chkForSOP;
        private DevExpress.XtraEditors.CheckEdit chkForPOP;
        private DevExpress.XtraEditors.CheckEdit chkForCurDoc;
        private DevExpress.XtraEditors.CheckEdit chkForAllCompanies;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.RadioGroup rdoEmailSetting;
        private DevExpress.XtraEditors.CheckEdit chkWarnBeforePrint;
        private DevExpress.XtraEditors.LabelControl labelControl39;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.TextEdit txtPortNo;
        private DevExpress.XtraEditors.LabelControl lblPortNo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayoutstyle;
        private DevExpress.XtraEditors.SimpleButton btnAddLayout;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrintMethod;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl38;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.XtraEditors.LabelControl labelControl33;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.CheckEdit chkBatchNo;
        private DevExpress.XtraEditors.CheckEdit chkAmendDocEntry;
        private DevExpress.XtraEditors.CheckEdit chkPostStockInsufficient;
        private DevExpress.XtraEditors.CheckEdit chkStockInsufficient;
        private DevExpress.XtraEditors.CheckEdit chkExceedCreditLimit;
        private DevExpress.XtraEditors.CheckEdit chkPriceStock;
        private DevExpress.XtraEditors.CheckEdit chkCostandMargin;
        private DevExpress.XtraEditors.CheckEdit chkShowEmailPrev;
        private DevExpress.XtraEditors.LabelControl lblEmailPreview;
        private DevExpress.XtraEditors.CheckEdit chkDescRestrict;
        private DevExpress.XtraEditors.LabelControl lblDescLimit;
        private DevExpress.XtraEditors.LabelControl labelControl54;
        private DevExpress.XtraEditors.TextEdit txtSubjectLine;
        private DevExpress.XtraEditors.LabelControl lblCoverNote;
        private DevExpress.XtraEditors.LabelControl lblSubject;
        private DevExpress.XtraEditors.MemoEdit txtCoveringNote;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEmailMethod;
        private DevExpress.XtraEditors.LabelControl lblEmailMethod;
        private DevExpress.XtraEditors.CheckEdit chkCofirmEmail;
        private DevExpress.XtraEditors.LabelControl labelControl42;
        private DevExpress.XtraEditors.TextEdit txtEnterPass;
        private DevExpress.XtraEditors.LabelControl lblEnterPass;
        private DevExpress.XtraEditors.CheckEdit chkDocPass;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.LabelControl lblLayout;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayout8;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayout7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayout6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayout5;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayout4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayout3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayout2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLayout1;
        private DevExpress.XtraEditors.LabelControl labelControl43;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProtocols;
        private DevExpress.XtraEditors.LabelControl lblProtocols;

        #endregion

        #region Basic Methods

        /// <summary>
        /// Only builds the designer controls. The caller must set curLayoutCode and, if needed,
        /// isEmailSettings after construction and before the form is shown, because Load reads
        /// them.
        /// </summary>
        public DocumentDesign()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Decides between add-new and existing-layout mode, prepares module-specific controls,
        /// applies permissions and attaches the FastReport designer hooks. Any exception is caught
        /// and turned into one generic message, and the wait cursor is always restored.
        /// </summary>
        private void DocumentDesign_Load(object sender, EventArgs e)
        {
            try
            {
                // A fixed dialog border stops the user from resizing the window.
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // The document password controls start disabled and are disabled again at the end
                // of Load, after the email-related setup has run.
                chkDocPass.Enabled = false;
                txtEnterPass.Enabled = false;

                // For SO and IN this overwrites items 2 and 3 of the update-method combo in place,
                // so the combo must already hold at least four items. If it holds fewer, the
                // indexer throws and the outer catch shows the generic load error. The sales-side
                // labels and check boxes are shown only for these two module types.
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "IN")
                {
                    cmbUpdateMethod.Properties.Items[2] = "Both S/L and Stock";
                    cmbUpdateMethod.Properties.Items[3] = "S/L Only";
                
                    labelControl32.Visible = true;
                    labelControl33.Visible = true;
                    labelControl34.Visible = true;
                    labelControl35.Visible = true;
                    labelControl36.Visible = true;
                    labelControl37.Visible = true;
                    labelControl38.Visible = true;
                    chkCostandMargin.Visible = true;
                    chkPriceStock.Visible = true;
                    chkExceedCreditLimit.Visible = true;
                    chkStockInsufficient.Visible = true;
                    chkPostStockInsufficient.Visible = true;
                    chkAmendDocEntry.Visible = true;
                    chkBatchNo.Visible = true;
                    // This second assignment wins over the one above, so the batch-number check
                    // box and labelControl38 end up hidden even for SO and IN.
                    chkBatchNo.Visible = false;//hiding
                    labelControl38.Visible = false;
                }

                // In every module the eight email option combos start disabled and the email
                // address fields start hidden and disabled, whatever the layout holds.
                cmbEmailOptions1.Enabled = false;
                cmbEmailOptions2.Enabled = false;
                cmbEmailOptions3.Enabled = false;
                cmbEmailOptions4.Enabled = false;
                cmbEmailOptions5.Enabled = false;
                cmbEmailOptions6.Enabled = false;
                cmbEmailOptions7.Enabled = false;
                cmbEmailOptions8.Enabled = false;

                strEmailId1.Visible = false;
                strEmailId2.Visible = false;
                strEmailId3.Visible = false;
                strEmailId4.Visible = false;
                strEmailId5.Visible = false;
                strEmailId6.Visible = false;
                strEmailId7.Visible = false;
                strEmailId8.Visible = false;

                cmbEmailOptions1.Enabled = false;
                cmbEmailOptions2.Enabled = false;
                cmbEmailOptions3.Enabled = false;
                cmbEmailOptions4.Enabled = false;
                cmbEmailOptions5.Enabled = false;
                cmbEmailOptions6.Enabled = false;
                cmbEmailOptions7.Enabled = false;
                cmbEmailOptions8.Enabled = false;

                strEmailId1.Enabled = false;
                strEmailId2.Enabled = false;
                strEmailId3.Enabled = false;
                strEmailId4.Enabled = false;
                strEmailId5.Enabled = false;
                strEmailId6.Enabled = false;
                strEmailId7.Enabled = false;
                strEmailId8.Enabled = false;

                // Each of the eight email combos gets its list from fillEmailName while it is
                // still disabled, so its items are ready once it is enabled.
                fillEmailName(cmbEmailOptions1);
                fillEmailName(cmbEmailOptions2);
                fillEmailName(cmbEmailOptions3);
                fillEmailName(cmbEmailOptions4);
                fillEmailName(cmbEmailOptions5);
                fillEmailName(cmbEmailOptions6);
                fillEmailName(cmbEmailOptions7);
                fillEmailName(cmbEmailOptions8);

                #region Get Vouchers Details

                // A zero layout code means no stored layout was asked for, so the form goes into
                // add-new mode, unless the periodic-document check below blocks it.
                if (curLayoutCode == 0)
                {
                    bool GetPeriodicForm = false;
                    // Only the "Periodic Documents" form is limited to one layout. GetPeriodicForm
                    // becomes true only when the PO or SO lookup finds no joined row for that
                    // document name. For any other module type it stays false, and the else branch
                    // below reports that the layout already exists.
                    if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Periodic Documents")
                    {
                        if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO")
                        {
                            // Joins the master table to the hierarchy table on strDocType and
                            // keeps the rows whose hierarchy document name equals FormName. Any
                            // row returned means a periodic layout is already stored.
                            string PeriodicQuery = "select * from tblPOPDocMaster " +
                            " inner join tblPOPDocHierarchy on tblPOPDocMaster.strDocType=tblPOPDocHierarchy.strDocType " +
                            " where tblPOPDocHierarchy.strDocName='" + ZalmeNia.DataAccess.GlobalVeriables.FormName + "'";
                            DataSet dsPeriodic = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn,
                                CommandType.Text, PeriodicQuery);
                            // A null dataset and an empty first table both count as "no layout
                            // yet", so adding is allowed in either case.
                            if (dsPeriodic == null || dsPeriodic.Tables[0].Rows.Count == 0)
                            {
                                GetPeriodicForm = true;
                            }
                            else
                            {
                                GetPeriodicForm = false;
                            }
                        }
                        else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO")
                        {
                            string PeriodicQuery = "select * from tblDocMaster " +
                            " inner join tblDocHierarchy on tblDocMaster.strDocType=tblDocHierarchy.strDocType " +
                            " where tblDocHierarchy.strDocName='" + ZalmeNia.DataAccess.GlobalVeriables.FormName + "'";
                            DataSet dsPeriodic = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn,
                                CommandType.Text, PeriodicQuery);
                            if (dsPeriodic == null || dsPeriodic.Tables[0].Rows.Count == 0)
                            {
                                GetPeriodicForm = true;
                            }
                            else
                            {
                                GetPeriodicForm = false;
                            }
                        }
                    }
                    // Non-periodic forms always go into add-new mode. The periodic form goes into
                    // it only when GetPeriodicForm is true. Both operands are plain bools, so the
                    // non-short-circuit & gives the same result as &&.
                    if (ZalmeNia.DataAccess.GlobalVeriables.FormName != "Periodic Documents" ||
                        (ZalmeNia.DataAccess.GlobalVeriables.FormName == "Periodic Documents" & GetPeriodicForm))
                    {
                        currUserMode = 0;//Add New Layout
                        // btnNew_Click receives Load's own sender and event arguments to clear the
                        // form for a new record. After that, the copy count is reset and the
                        // document type is cleared so the loop below can select the matching
                        // entry.
                        btnNew_Click(sender, e);
                        spinEdit2.Value = 1;
                        cmbDocType.SelectedIndex = -1;
                        // Selects the first item whose trimmed text equals FormName exactly. If no
                        // item matches, the selection stays at -1.
                        foreach (Object cmbType in this.cmbDocType.Properties.Items)
                        {
                            if (cmbType.ToString().Trim() == ZalmeNia.DataAccess.GlobalVeriables.FormName)
                            {
                                cmbDocType.SelectedItem = cmbType;
                                break;
                            }
                        }
                        // The document type stays editable only while txtDocName is empty after
                        // btnNew_Click and the selection above. Otherwise it is locked to the type
                        // that was found.
                        if (this.txtDocName.Text == "")
                        {
                            this.cmbDocType.Enabled = true;
                        }
                        else
                        {
                            this.cmbDocType.Enabled = false;
                        }
                        // In add-new mode only the main print-to combo gets printer names here.
                        // The existing-layout path also fills all eight copy printer combos.
                        fillPrinterName(this.cmbPrintDocTo);
                    }
                    else
                    {
                        // The form stays open but New, Save and Cancel are disabled, so no second
                        // periodic layout can be created from this form.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Layout for periodic document is already exists.",
                            ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        btnNew.Enabled = false;
                        btnSave.Enabled = false;
                        btnCancel.Enabled = false;
                    }
                }

                else
                {
                    // The module type picks the table pair. PO uses the POP master and hierarchy
                    // tables, while SO and IN share tblDocMaster and tblDocHierarchy. Only these
                    // three module types set the names.
                    string strDocMatSer = string.Empty;
                    string strDocHSer = string.Empty;
                    string strDocHQuery = string.Empty;

                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PO")
                    {
                        strDocMatSer = "tblPOPDocMaster";
                        strDocHSer = "tblPOPDocHierarchy";
                        strDocHQuery = "select * from tblPOPDocHierarchy";
                    }
                    else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SO" || ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "IN")
                    {
                        strDocMatSer = "tblDocMaster";
                        strDocHSer = "tblDocHierarchy";
                        strDocHQuery = "select * from tblDocHierarchy";
                    }
                    // Doubles every single quote so FormName can sit inside a SQL string literal.
                    // For example, O'Brien becomes O''Brien. A null FormName becomes an empty
                    // string.
                    string formNameSql = (ZalmeNia.DataAccess.GlobalVeriables.FormName ?? string.Empty).Replace("'", "''");
                    // For SO, FormName Invoice and layout code 5 this builds: Select
                    // tblDocMaster.strDocType,tblDocMaster.strDocName as DocMastDocName,* from
                    // tblDocMaster, tblDocHierarchy where
                    // tblDocMaster.strDocType=tblDocHierarchy.strDocType and
                    // tblDocHierarchy.strDocName='Invoice' and tblDocMaster.strLayoutCode=5. The
                    // alias keeps the master's strDocName apart from the hierarchy's column of the
                    // same name inside the *.
                    string DocQuery = "Select " + strDocMatSer + ".strDocType," + strDocMatSer + ".strDocName as DocMastDocName,* from " +
                    strDocMatSer + ", " + strDocHSer + " where " + strDocMatSer + ".strDocType=" + strDocHSer + ".strDocType and " +
                    strDocHSer + ".strDocName='" + formNameSql +
                    "' and " + strDocMatSer + ".strLayoutCode=" + curLayoutCode.ToString() + "";
                    DataSet dsDocPayDet = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, DocQuery);
                    // Only the first result table is used. If it has no rows, the form reports
                    // that nothing is available and closes.
                    dtDocDet = dsDocPayDet.Tables[0];
                    if (dtDocDet.Rows.Count > 0)
                    {
                        // The full hierarchy table is loaded only after a matching layout row is
                        // found, and FillDocType runs after it is assigned.
                        DataSet dsDoc = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strDocHQuery);
                        dtDocMaster = dsDoc.Tables[0];

                        FillDocType();

                        // The document type text is set after FillDocType has populated the combo,
                        // and it uses the same FormName that filtered the query.
                        cmbDocType.Text = ZalmeNia.DataAccess.GlobalVeriables.FormName;

                        // The main printer combo and all eight copy printer combos are filled
                        // before FillDetails runs, so their lists are populated by the time the
                        // layout's details are loaded into the form.
                        fillPrinterName(cmbPrintDocTo);
                        fillPrinterName(cmbCopyPrinterName1);
                        fillPrinterName(cmbCopyPrinterName2);
                        fillPrinterName(cmbCopyPrinterName3);
                        fillPrinterName(cmbCopyPrinterName4);
                        fillPrinterName(cmbCopyPrinterName5);
                        fillPrinterName(cmbCopyPrinterName6);
                        fillPrinterName(cmbCopyPrinterName7);
                        fillPrinterName(cmbCopyPrinterName8);

                        FillDetails();

                        // Only the add-new path sets currUserMode to 0, so a stored layout always
                        // opens read-only here. The save button reads "Edit", the controls are
                        // disabled through EnableDisableControl(false) and New is disabled.
                        if (currUserMode == 1)
                        {
                            btnSave.Text = "Edit";
                            EnableDisableControl(false);
                            btnNew.Enabled = false;
                        }
                    }
                    else
                    {
                        // When no row matches, the form is closed and disposed. The return then
                        // skips SetUserPerms, the tab selection and the FastReport event hooks.
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information available.",
                            ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                        this.Close();
                        this.Dispose();
                        return;
                    }
                }

                #endregion

                // Permissions are applied after either load path has set up the controls, so
                // SetUserPerms sees the final enabled state left by that path.
                SetUserPerms();
                // The "Copies" page is found by its exact tab text. If no page has that text, the
                // current page is left as it is.
                if (isEmailSettings)
                {
                    DevExpress.XtraTab.XtraTabPage tabPg = xtraTabControl1.TabPages.
                    Where(p => p.Text == "Copies").FirstOrDefault();
                    if (tabPg != null)
                        xtraTabControl1.SelectedTabPage = tabPg;
                }
                //When form loaded email function will call. At that time based on the values we are disabling the values
                lblSubject.Enabled = true;
                lblCoverNote.Enabled = true;
                txtCoveringNote.Enabled = false;
                txtSubjectLine.Enabled = false;
                chkDocPass.Enabled = false;
                txtEnterPass.Enabled = false;

                // Config.DesignerSettings is reached through the type, so these events are static.
                // While the handlers are attached, they apply to every FastReport designer opened
                // in the process, not only to designers opened from this form.
                FastReport.Utils.Config.DesignerSettings.CustomOpenDialog += DesignerSettings_CustomOpenDialog;
                FastReport.Utils.Config.DesignerSettings.CustomOpenReport += DesignerSettings_CustomOpenReport;
                FastReport.Utils.Config.DesignerSettings.CustomSaveDialog += DesignerSettings_CustomSaveDialog;
                FastReport.Utils.Config.DesignerSettings.CustomSaveReport += DesignerSettings_CustomSaveReport;
            }
            catch (Exception ex)
            {
                // Every failure during load, including a bad query or a missing combo item, ends
                // in this one message. The form then stays open in whatever partial state it had
                // reached.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.",
                    ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on success, on failure and on the early return after closing, so the wait
                // cursor never stays on.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Raised by the FastReport designer when it is about to ask for a report to open. Here it
        /// only sets isOpenDesigner, which tells the next CustomOpenReport event to load the layout
        /// through OpenReport.
        /// </summary>
        void DesignerSettings_CustomOpenDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            try
            {
                using (OpenDialogForm openDlg = new OpenDialogForm())
                {
                    isOpenDesigner = true;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Open dialog box.",
                    ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Raised when the designer asks for a save location. It only sets isSaveDesigner, so the
        /// following CustomSaveReport event calls SaveAsReport instead of SaveReport.
        /// </summary>
        void DesignerSettings_CustomSaveDialog(object sender, FastReport.Design.OpenSaveDialogEventArgs e)
        {
            try
            {
                using (SaveDialogForm saveDlg = new SaveDialogForm())
                {
                    isSaveDesigner = true;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Save dialog box.",
                    ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the layout only when the open-dialog handler has set the flag first, and clears
        /// the flag each time. An open event that arrives without that dialog event therefore does
        /// nothing.
        /// </summary>
        void DesignerSettings_CustomOpenReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            try
            {
                if (isOpenDesigner)
                {
                    OpenReport(e.Report, e.FileName);
                }
                isOpenDesigner = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Open dialog box.",
                    ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A save that follows the save dialog goes to SaveAsReport. Any other save, such as a
        /// plain Save command in the designer, goes to SaveReport with the designer's report and
        /// file name. The flag is cleared afterwards.
        /// </summary>
        void DesignerSettings_CustomSaveReport(object sender, FastReport.Design.OpenSaveReportEventArgs e)
        {
            try
            {
                if (isSaveDesigner)
                {
                    SaveAsReport(e.Report, e.FileName);
                }
                else
                    SaveReport(e.Report, e.FileName);
                isSaveDesigner = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Save dialog box.",
                    ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shows a wait cursor while getReportDesign loads the layout into the designer. Any error
        /// is shown with an OK button and an Asterisk icon, and the finally block restores the
        /// default cursor.
        /// </summary>
        private void OpenReport(FastReport.Report report, string rptName)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                getReportDesign();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report layout.",
                    ZalmeNia.DataAccess.GlobalVeriables.CompanyName, 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion
    }
}
