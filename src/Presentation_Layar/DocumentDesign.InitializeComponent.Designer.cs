namespace ZalmeNia.Presentation_Layar
{
    public partial class DocumentDesign : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentDesign));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chkDescRestrict = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.buttonFirst = new DevExpress.XtraBars.BarButtonItem();
            this.buttonPrev = new DevExpress.XtraBars.BarButtonItem();
            this.buttonNext = new DevExpress.XtraBars.BarButtonItem();
            this.buttonLast = new DevExpress.XtraBars.BarButtonItem();
            this.brBtnFind = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.barBtnp45 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.brBtnP11NI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnP11Tax = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSSP = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHistory = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnAbsenceDetails = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPayslip = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnYTD = new DevExpress.XtraBars.BarLargeButtonItem();
            this.lblDescLimit = new DevExpress.XtraEditors.LabelControl();
            this.cmbNoOfDigDocNo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkExtraDesc = new DevExpress.XtraEditors.CheckEdit();
            this.chkFastEnMethod = new DevExpress.XtraEditors.CheckEdit();
            this.chkDocETblEnMode = new DevExpress.XtraEditors.CheckEdit();
            this.chkNoDocAuto = new DevExpress.XtraEditors.CheckEdit();
            this.txtNextDocNo = new DevExpress.XtraEditors.TextEdit();
            this.txtDocNoPrefix = new DevExpress.XtraEditors.TextEdit();
            this.chkBarCodeScan = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUpdateMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.chkCofirmEmail = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowEmailPrev = new DevExpress.XtraEditors.CheckEdit();
            this.lblEmailPreview = new DevExpress.XtraEditors.LabelControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.chkBatchNo = new DevExpress.XtraEditors.CheckEdit();
            this.chkAmendDocEntry = new DevExpress.XtraEditors.CheckEdit();
            this.chkPostStockInsufficient = new DevExpress.XtraEditors.CheckEdit();
            this.chkStockInsufficient = new DevExpress.XtraEditors.CheckEdit();
            this.chkExceedCreditLimit = new DevExpress.XtraEditors.CheckEdit();
            this.chkPriceStock = new DevExpress.XtraEditors.CheckEdit();
            this.chkCostandMargin = new DevExpress.XtraEditors.CheckEdit();
            this.chkWarnBeforePrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.chkSelPrinter = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowPrev = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrCurrSys = new DevExpress.XtraEditors.CheckEdit();
            this.chkPDNoPrefix = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrintDocTo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.lblLayout = new DevExpress.XtraEditors.LabelControl();
            this.cmbLayout8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLayout7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLayout6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLayout5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLayout4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLayout3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLayout2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLayout1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEmailId = new DevExpress.XtraEditors.LabelControl();
            this.strEmailId8 = new DevExpress.XtraEditors.TextEdit();
            this.strEmailId7 = new DevExpress.XtraEditors.TextEdit();
            this.strEmailId6 = new DevExpress.XtraEditors.TextEdit();
            this.strEmailId5 = new DevExpress.XtraEditors.TextEdit();
            this.strEmailId4 = new DevExpress.XtraEditors.TextEdit();
            this.strEmailId3 = new DevExpress.XtraEditors.TextEdit();
            this.strEmailId2 = new DevExpress.XtraEditors.TextEdit();
            this.strEmailId1 = new DevExpress.XtraEditors.TextEdit();
            this.cmbEmailOptions8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEmailOptions7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEmailOptions6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEmailOptions5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEmailOptions4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEmailOptions3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEmailOptions2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbEmailOptions1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbEmailMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEmailMethod = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrintMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLayoutstyle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnAddLayout = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrintEmail8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintEmail7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintEmail6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintEmail5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintEmail4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintEmail3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintEmail2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintEmail1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cmbCopyPrinterName8 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCopyPrinterName7 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCopyPrinterName6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCopyPrinterName5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCopyPrinterName4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCopyPrinterName3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCopyPrinterName2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCopyPrinterName1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNameCopy8 = new DevExpress.XtraEditors.TextEdit();
            this.txtNameCopy7 = new DevExpress.XtraEditors.TextEdit();
            this.txtNameCopy6 = new DevExpress.XtraEditors.TextEdit();
            this.txtNameCopy5 = new DevExpress.XtraEditors.TextEdit();
            this.txtNameCopy4 = new DevExpress.XtraEditors.TextEdit();
            this.txtNameCopy3 = new DevExpress.XtraEditors.TextEdit();
            this.txtNameCopy2 = new DevExpress.XtraEditors.TextEdit();
            this.txtNameCopy1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.lblProtocols = new DevExpress.XtraEditors.LabelControl();
            this.cmbProtocols = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtEnterPass = new DevExpress.XtraEditors.TextEdit();
            this.lblEnterPass = new DevExpress.XtraEditors.LabelControl();
            this.chkDocPass = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.txtSubjectLine = new DevExpress.XtraEditors.TextEdit();
            this.lblCoverNote = new DevExpress.XtraEditors.LabelControl();
            this.lblSubject = new DevExpress.XtraEditors.LabelControl();
            this.txtCoveringNote = new DevExpress.XtraEditors.MemoEdit();
            this.txtPortNo = new DevExpress.XtraEditors.TextEdit();
            this.lblPortNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.rdoEmailSetting = new DevExpress.XtraEditors.RadioGroup();
            this.chkInAccBatchPrint = new DevExpress.XtraEditors.CheckEdit();
            this.chkSendDocEmail = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl51 = new DevExpress.XtraEditors.LabelControl();
            this.txtReplyAddPassword = new DevExpress.XtraEditors.TextEdit();
            this.txtReplyAdd = new DevExpress.XtraEditors.TextEdit();
            this.txtSMTPServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl50 = new DevExpress.XtraEditors.LabelControl();
            this.lblHolPeriod = new DevExpress.XtraEditors.LabelControl();
            this.UserAccess = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkForSOP = new DevExpress.XtraEditors.CheckEdit();
            this.chkForPOP = new DevExpress.XtraEditors.CheckEdit();
            this.chkForCurDoc = new DevExpress.XtraEditors.CheckEdit();
            this.chkForAllCompanies = new DevExpress.XtraEditors.CheckEdit();
            this.grdUserAccess = new DevExpress.XtraGrid.GridControl();
            this.grdvwUserAccess = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.txtDocName = new DevExpress.XtraEditors.TextEdit();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescRestrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNoOfDigDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExtraDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFastEnMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocETblEnMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNoDocAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNoPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBarCodeScan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUpdateMethod.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCofirmEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowEmailPrev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBatchNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAmendDocEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostStockInsufficient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStockInsufficient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExceedCreditLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriceStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCostandMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarnBeforePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPrev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrCurrSys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPDNoPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintDocTo.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayout1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.strEmailId1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailOptions1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmailMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLayoutstyle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintEmail1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCopyPrinterName1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameCopy1.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProtocols.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEnterPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDocPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubjectLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoveringNote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoEmailSetting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInAccBatchPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendDocEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyAddPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReplyAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSMTPServer.Properties)).BeginInit();
            this.UserAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkForSOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForPOP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForCurDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkForAllCompanies.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUserAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUserAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(6, 102);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(862, 576);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage5,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.UserAccess});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chkDescRestrict);
            this.xtraTabPage1.Controls.Add(this.lblDescLimit);
            this.xtraTabPage1.Controls.Add(this.cmbNoOfDigDocNo);
            this.xtraTabPage1.Controls.Add(this.chkExtraDesc);
            this.xtraTabPage1.Controls.Add(this.chkFastEnMethod);
            this.xtraTabPage1.Controls.Add(this.chkDocETblEnMode);
            this.xtraTabPage1.Controls.Add(this.chkNoDocAuto);
            this.xtraTabPage1.Controls.Add(this.txtNextDocNo);
            this.xtraTabPage1.Controls.Add(this.txtDocNoPrefix);
            this.xtraTabPage1.Controls.Add(this.chkBarCodeScan);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.cmbUpdateMethod);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(851, 540);
            this.xtraTabPage1.Text = "General";
            // 
            // chkDescRestrict
            // 
            this.chkDescRestrict.Location = new System.Drawing.Point(282, 340);
            this.chkDescRestrict.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDescRestrict.Name = "chkDescRestrict";
            this.chkDescRestrict.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkDescRestrict.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkDescRestrict.MenuManager = this.barManager1;
            this.chkDescRestrict.Properties.Caption = "";
            this.chkDescRestrict.Size = new System.Drawing.Size(30, 19);
            this.chkDescRestrict.TabIndex = 14;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.buttonFirst,
            this.buttonPrev,
            this.buttonNext,
            this.buttonLast,
            this.brBtnFind,
            this.barBtnp45,
            this.brBtnP11NI,
            this.barBtnP11Tax,
            this.barLargeButtonItem3,
            this.barBtnSSP,
            this.barBtnHistory,
            this.barBtnAbsenceDetails,
            this.barBtnPrintRecord,
            this.barBtnPayslip,
            this.barBtnHelp,
            this.barBtnYTD});
            this.barManager1.MaxItemId = 31;
            // 
            // bar2
            // 
            this.bar2.BarName = "Tools";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.brBtnFind)});
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // buttonFirst
            // 
            this.buttonFirst.Caption = "First";
            this.buttonFirst.Description = "First";
            this.buttonFirst.Enabled = false;
            this.buttonFirst.Hint = "Fisrst";
            this.buttonFirst.Id = 0;
            this.buttonFirst.ImageOptions.ImageIndex = 0;
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.buttonFirst.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "First" });
            // 
            // buttonPrev
            // 
            this.buttonPrev.Caption = "Prev";
            this.buttonPrev.Enabled = false;
            this.buttonPrev.Id = 1;
            this.buttonPrev.ImageOptions.ImageIndex = 2;
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.buttonPrev.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "Previous" });
            // 
            // buttonNext
            // 
            this.buttonNext.Caption = "Next";
            this.buttonNext.Description = "Next";
            this.buttonNext.Enabled = false;
            this.buttonNext.Id = 2;
            this.buttonNext.ImageOptions.ImageIndex = 3;
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.buttonNext.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "Next" });
            // 
            // buttonLast
            // 
            this.buttonLast.Caption = "Last";
            this.buttonLast.Description = "Last";
            this.buttonLast.Enabled = false;
            this.buttonLast.Id = 3;
            this.buttonLast.ImageOptions.ImageIndex = 1;
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.buttonLast.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "Last" });
            // 
            // brBtnFind
            // 
            this.brBtnFind.Caption = "Find";
            this.brBtnFind.Enabled = false;
            this.brBtnFind.Id = 4;
            this.brBtnFind.ImageOptions.ImageIndex = 4;
            this.brBtnFind.Name = "brBtnFind";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(868, 36);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 725);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(868, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 36);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 689);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(868, 36);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 689);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "find 24.png");
            // 
            // barBtnp45
            // 
            this.barBtnp45.Caption = "P45";
            this.barBtnp45.Description = "P45";
            this.barBtnp45.Id = 20;
            this.barBtnp45.ImageOptions.ImageIndex = 12;
            this.barBtnp45.Name = "barBtnp45";
            this.barBtnp45.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.barBtnp45.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "P45" });
            // 
            // brBtnP11NI
            // 
            this.brBtnP11NI.Caption = "P11NI";
            this.brBtnP11NI.Id = 21;
            this.brBtnP11NI.ImageOptions.DisabledLargeImageIndex = 22;
            this.brBtnP11NI.ImageOptions.ImageIndex = 2;
            this.brBtnP11NI.ImageOptions.LargeImageIndex = 22;
            this.brBtnP11NI.LargeImageIndexHot = 22;
            this.brBtnP11NI.Name = "brBtnP11NI";
            this.brBtnP11NI.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.brBtnP11NI.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "P11NI" });
            // 
            // barBtnP11Tax
            // 
            this.barBtnP11Tax.Caption = "P11TAX";
            this.barBtnP11Tax.Id = 22;
            this.barBtnP11Tax.ImageOptions.ImageIndex = 1;
            this.barBtnP11Tax.ImageOptions.LargeImageIndex = 23;
            this.barBtnP11Tax.Name = "barBtnP11Tax";
            this.barBtnP11Tax.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.barBtnP11Tax.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "P11TAX" });
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Id = 23;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barBtnSSP
            // 
            this.barBtnSSP.Caption = "SSP";
            this.barBtnSSP.Id = 24;
            this.barBtnSSP.ImageOptions.ImageIndex = 15;
            this.barBtnSSP.ImageOptions.LargeImageIndex = 8;
            this.barBtnSSP.Name = "barBtnSSP";
            this.barBtnSSP.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.barBtnSSP.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "SSP" });
            this.barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnHistory
            // 
            this.barBtnHistory.Caption = "History";
            this.barBtnHistory.Id = 25;
            this.barBtnHistory.Name = "barBtnHistory";
            // 
            // barBtnAbsenceDetails
            // 
            this.barBtnAbsenceDetails.Caption = "Attendence\r\n    Details";
            this.barBtnAbsenceDetails.Id = 26;
            this.barBtnAbsenceDetails.ImageOptions.LargeImageIndex = 24;
            this.barBtnAbsenceDetails.Name = "barBtnAbsenceDetails";
            this.barBtnAbsenceDetails.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.barBtnAbsenceDetails.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "Absence Details" });
            // 
            // barBtnPrintRecord
            // 
            this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
            this.barBtnPrintRecord.Id = 27;
            this.barBtnPrintRecord.ImageOptions.LargeImageIndex = 25;
            this.barBtnPrintRecord.Name = "barBtnPrintRecord";
            this.barBtnPrintRecord.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.barBtnPrintRecord.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "Print" });
            // 
            // barBtnPayslip
            // 
            this.barBtnPayslip.Caption = "PaySlip";
            this.barBtnPayslip.Id = 28;
            this.barBtnPayslip.ImageOptions.ImageIndex = 3;
            this.barBtnPayslip.ImageOptions.LargeImageIndex = 26;
            this.barBtnPayslip.Name = "barBtnPayslip";
            this.barBtnPayslip.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.barBtnPayslip.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "Print" });
            // 
            // barBtnHelp
            // 
            this.barBtnHelp.Caption = "Help";
            this.barBtnHelp.Id = 29;
            this.barBtnHelp.ImageOptions.ImageIndex = 16;
            this.barBtnHelp.ImageOptions.LargeImageIndex = 19;
            this.barBtnHelp.Name = "barBtnHelp";
            this.barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnYTD
            // 
            this.barBtnYTD.Caption = "YTD";
            this.barBtnYTD.Description = "YTD";
            this.barBtnYTD.Id = 30;
            this.barBtnYTD.ImageOptions.ImageIndex = 17;
            this.barBtnYTD.ImageOptions.LargeImageIndex = 24;
            this.barBtnYTD.Name = "barBtnYTD";
            this.barBtnYTD.SuperTip = new DevExpress.Utils.SuperToolTip();
            this.barBtnYTD.SuperTip.Items.Add(new DevExpress.Utils.ToolTipItem() { Text = "YTD" });
            // 
            // lblDescLimit
            // 
            this.lblDescLimit.Location = new System.Drawing.Point(23, 343);
            this.lblDescLimit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDescLimit.Name = "lblDescLimit";
            this.lblDescLimit.Size = new System.Drawing.Size(244, 16);
            this.lblDescLimit.TabIndex = 13;
            this.lblDescLimit.Text = "Restrict Description Upto Certain Keyword?";
            // 
            // cmbNoOfDigDocNo
            // 
            this.cmbNoOfDigDocNo.Location = new System.Drawing.Point(282, 220);
            this.cmbNoOfDigDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbNoOfDigDocNo.Name = "cmbNoOfDigDocNo";
            this.cmbNoOfDigDocNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbNoOfDigDocNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbNoOfDigDocNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNoOfDigDocNo.Properties.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7"});
            this.cmbNoOfDigDocNo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNoOfDigDocNo.Size = new System.Drawing.Size(56, 23);
            this.cmbNoOfDigDocNo.TabIndex = 8;
            // 
            // chkExtraDesc
            // 
            this.chkExtraDesc.Location = new System.Drawing.Point(282, 415);
            this.chkExtraDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkExtraDesc.Name = "chkExtraDesc";
            this.chkExtraDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkExtraDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkExtraDesc.MenuManager = this.barManager1;
            this.chkExtraDesc.Properties.Caption = "";
            this.chkExtraDesc.Size = new System.Drawing.Size(30, 19);
            this.chkExtraDesc.TabIndex = 12;
            this.chkExtraDesc.Visible = false;
            // 
            // chkFastEnMethod
            // 
            this.chkFastEnMethod.Location = new System.Drawing.Point(282, 375);
            this.chkFastEnMethod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFastEnMethod.Name = "chkFastEnMethod";
            this.chkFastEnMethod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkFastEnMethod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkFastEnMethod.MenuManager = this.barManager1;
            this.chkFastEnMethod.Properties.Caption = "";
            this.chkFastEnMethod.Size = new System.Drawing.Size(30, 19);
            this.chkFastEnMethod.TabIndex = 11;
            this.chkFastEnMethod.Visible = false;
            // 
            // chkDocETblEnMode
            // 
            this.chkDocETblEnMode.Location = new System.Drawing.Point(282, 303);
            this.chkDocETblEnMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDocETblEnMode.Name = "chkDocETblEnMode";
            this.chkDocETblEnMode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkDocETblEnMode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkDocETblEnMode.MenuManager = this.barManager1;
            this.chkDocETblEnMode.Properties.Caption = "";
            this.chkDocETblEnMode.Size = new System.Drawing.Size(30, 19);
            this.chkDocETblEnMode.TabIndex = 10;
            // 
            // chkNoDocAuto
            // 
            this.chkNoDocAuto.Location = new System.Drawing.Point(282, 265);
            this.chkNoDocAuto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkNoDocAuto.Name = "chkNoDocAuto";
            this.chkNoDocAuto.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkNoDocAuto.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkNoDocAuto.MenuManager = this.barManager1;
            this.chkNoDocAuto.Properties.Caption = "";
            this.chkNoDocAuto.Size = new System.Drawing.Size(61, 19);
            this.chkNoDocAuto.TabIndex = 9;
            // 
            // txtNextDocNo
            // 
            this.txtNextDocNo.Location = new System.Drawing.Point(282, 177);
            this.txtNextDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNextDocNo.Name = "txtNextDocNo";
            this.txtNextDocNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNextDocNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNextDocNo.Properties.Mask.EditMask = "[0-9]*";
            this.txtNextDocNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNextDocNo.Properties.MaxLength = 7;
            this.txtNextDocNo.MenuManager = this.barManager1;
            this.txtNextDocNo.Size = new System.Drawing.Size(105, 23);
            this.txtNextDocNo.TabIndex = 7;
            this.txtNextDocNo.Enter += new System.EventHandler(this.txtDocNoPrefix_Enter);
            this.txtNextDocNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDocNoPrefix_MouseDown);
            this.txtNextDocNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDocNoPrefix_MouseUp);
            // 
            // txtDocNoPrefix
            // 
            this.txtDocNoPrefix.EditValue = "";
            this.txtDocNoPrefix.Location = new System.Drawing.Point(282, 134);
            this.txtDocNoPrefix.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocNoPrefix.Name = "txtDocNoPrefix";
            this.txtDocNoPrefix.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDocNoPrefix.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDocNoPrefix.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocNoPrefix.Properties.MaxLength = 3;
            this.txtDocNoPrefix.MenuManager = this.barManager1;
            this.txtDocNoPrefix.Size = new System.Drawing.Size(105, 23);
            this.txtDocNoPrefix.TabIndex = 6;
            this.txtDocNoPrefix.Enter += new System.EventHandler(this.txtDocNoPrefix_Enter);
            this.txtDocNoPrefix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDocNoPrefix_KeyPress);
            this.txtDocNoPrefix.Leave += new System.EventHandler(this.txtDocNoPrefix_Leave);
            this.txtDocNoPrefix.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDocNoPrefix_MouseDown);
            this.txtDocNoPrefix.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDocNoPrefix_MouseUp);
            // 
            // chkBarCodeScan
            // 
            this.chkBarCodeScan.Location = new System.Drawing.Point(282, 92);
            this.chkBarCodeScan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkBarCodeScan.Name = "chkBarCodeScan";
            this.chkBarCodeScan.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkBarCodeScan.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkBarCodeScan.MenuManager = this.barManager1;
            this.chkBarCodeScan.Properties.Caption = "";
            this.chkBarCodeScan.Size = new System.Drawing.Size(57, 19);
            this.chkBarCodeScan.TabIndex = 5;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(23, 96);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(134, 16);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Use Bar Code Scanner?";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(23, 138);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(143, 16);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Document Number Prefix";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(23, 418);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(242, 16);
            this.labelControl9.TabIndex = 12;
            this.labelControl9.Text = "Extra Description Only On Pressing [F10] ?";
            this.labelControl9.Visible = false;
            // 
            // cmbUpdateMethod
            // 
            this.cmbUpdateMethod.Location = new System.Drawing.Point(282, 46);
            this.cmbUpdateMethod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbUpdateMethod.Name = "cmbUpdateMethod";
            this.cmbUpdateMethod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbUpdateMethod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbUpdateMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUpdateMethod.Properties.Items.AddRange(new object[] {
            "Stock Only",
            "None",
            "Both P/L and Stock",
            "P/L Only"});
            this.cmbUpdateMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUpdateMethod.Size = new System.Drawing.Size(148, 23);
            this.cmbUpdateMethod.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(23, 181);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(135, 16);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Next Document Number";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(23, 224);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(219, 16);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Number of Digits in Document Number";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 49);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(113, 16);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Last Update Method";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(23, 379);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(138, 16);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Use Fast Entry Method ?";
            this.labelControl10.Visible = false;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(23, 268);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
