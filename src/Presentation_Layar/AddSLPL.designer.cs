namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddSLPL));
            barManager1 = new DevExpress.XtraBars.BarManager();
            bar2 = new DevExpress.XtraBars.Bar();
            buttonFirst = new DevExpress.XtraBars.BarLargeButtonItem();
            buttonPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            buttonNext = new DevExpress.XtraBars.BarLargeButtonItem();
            buttonLast = new DevExpress.XtraBars.BarLargeButtonItem();
            barLargeButStatemnet = new DevExpress.XtraBars.BarLargeButtonItem();
            barLargeButAgeing = new DevExpress.XtraBars.BarLargeButtonItem();
            barLargeButLedger = new DevExpress.XtraBars.BarLargeButtonItem();
            barLargeButListing = new DevExpress.XtraBars.BarLargeButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            imageCollection1 = new DevExpress.Utils.ImageCollection();
            barBtnp45 = new DevExpress.XtraBars.BarLargeButtonItem();
            brBtnP11NI = new DevExpress.XtraBars.BarLargeButtonItem();
            barBtnP11Tax = new DevExpress.XtraBars.BarLargeButtonItem();
            barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            barBtnSSP = new DevExpress.XtraBars.BarLargeButtonItem();
            barBtnHistory = new DevExpress.XtraBars.BarLargeButtonItem();
            barBtnAbsenceDetails = new DevExpress.XtraBars.BarLargeButtonItem();
            barBtnPrintRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            barBtnPayslip = new DevExpress.XtraBars.BarLargeButtonItem();
            barBtnHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            barBtnYTD = new DevExpress.XtraBars.BarLargeButtonItem();
            barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            lblName = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            lblCode = new DevExpress.XtraEditors.LabelControl();
            txtAcc = new DevExpress.XtraEditors.TextEdit();
            btnAccSearch = new DevExpress.XtraEditors.SimpleButton();
            XtraTabList = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPageMain = new DevExpress.XtraTab.XtraTabPage();
            txtPayeeName = new DevExpress.XtraEditors.TextEdit();
            txtDiffAccDesc = new DevExpress.XtraEditors.TextEdit();
            btnFindAccDiff = new DevExpress.XtraEditors.SimpleButton();
            txtAccDiff = new DevExpress.XtraEditors.TextEdit();
            lblAccdiff = new DevExpress.XtraEditors.LabelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            chkShwDocPass = new DevExpress.XtraEditors.CheckEdit();
            labelControl28 = new DevExpress.XtraEditors.LabelControl();
            txtDocFormat = new DevExpress.XtraEditors.TextEdit();
            txtEnterPassword = new DevExpress.XtraEditors.TextEdit();
            lblEnterPass = new DevExpress.XtraEditors.LabelControl();
            chkPass = new DevExpress.XtraEditors.CheckEdit();
            lblChkPass = new DevExpress.XtraEditors.LabelControl();
            chkSendByEmail = new DevExpress.XtraEditors.CheckEdit();
            chkSentByFax = new DevExpress.XtraEditors.CheckEdit();
            cboFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            txtCCemailId = new DevExpress.XtraEditors.TextEdit();
            txtEmailId = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btnCountry = new DevExpress.XtraEditors.SimpleButton();
            btnSeacrhCurrency = new DevExpress.XtraEditors.SimpleButton();
            btnClassification = new DevExpress.XtraEditors.SimpleButton();
            chkDelAddOnly = new DevExpress.XtraEditors.CheckEdit();
            chkOnHold = new DevExpress.XtraEditors.CheckEdit();
            lblDilevAddOnly = new DevExpress.XtraEditors.LabelControl();
            lblOnHold = new DevExpress.XtraEditors.LabelControl();
            txtClassification = new DevExpress.XtraEditors.TextEdit();
            txtCountry = new DevExpress.XtraEditors.TextEdit();
            txtCurrency = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            txtPostCode = new DevExpress.XtraEditors.TextEdit();
            lblPostCode = new DevExpress.XtraEditors.LabelControl();
            labelControl30 = new DevExpress.XtraEditors.LabelControl();
            txtComm4 = new DevExpress.XtraEditors.TextEdit();
            txtComm3 = new DevExpress.XtraEditors.TextEdit();
            chkSameDelAddr = new DevExpress.XtraEditors.CheckEdit();
            txtComm2 = new DevExpress.XtraEditors.TextEdit();
            txtComm1 = new DevExpress.XtraEditors.TextEdit();
            txtDelAddr4 = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtAddr4 = new DevExpress.XtraEditors.TextEdit();
            txtDelAddr3 = new DevExpress.XtraEditors.TextEdit();
            txtAddr3 = new DevExpress.XtraEditors.TextEdit();
            txtDelAddr2 = new DevExpress.XtraEditors.TextEdit();
            txtAddr2 = new DevExpress.XtraEditors.TextEdit();
            txtAddr1 = new DevExpress.XtraEditors.TextEdit();
            txtDelAddr1 = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl29 = new DevExpress.XtraEditors.LabelControl();
            xtraTabVATPr = new DevExpress.XtraTab.XtraTabPage();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            cboPayMonths = new DevExpress.XtraEditors.ComboBoxEdit();
            txtPayDays = new DevExpress.XtraEditors.TextEdit();
            labelControl32 = new DevExpress.XtraEditors.LabelControl();
            labelControl31 = new DevExpress.XtraEditors.LabelControl();
            lblHostcurr = new DevExpress.XtraEditors.LabelControl();
            txtHostCurrBal = new DevExpress.XtraEditors.TextEdit();
            calcEditCrLimit1 = new DevExpress.XtraEditors.CalcEdit();
            lblCurSymBalance = new DevExpress.XtraEditors.LabelControl();
            lblCurSymTOL = new DevExpress.XtraEditors.LabelControl();
            lblCurSymTO = new DevExpress.XtraEditors.LabelControl();
            lblCurrSymCrLimit = new DevExpress.XtraEditors.LabelControl();
            labelControl55 = new DevExpress.XtraEditors.LabelControl();
            txtBalance = new DevExpress.XtraEditors.TextEdit();
            txtTurnoverLastYr = new DevExpress.XtraEditors.TextEdit();
            txtTurnoverThisYr = new DevExpress.XtraEditors.TextEdit();
            txtcreditLimit = new DevExpress.XtraEditors.TextEdit();
            txtCreditDays = new DevExpress.XtraEditors.TextEdit();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            btnFindDiscountMatrix = new DevExpress.XtraEditors.SimpleButton();
            txtDicountMatrix = new DevExpress.XtraEditors.TextEdit();
            btnWarehouse = new DevExpress.XtraEditors.SimpleButton();
            cboInvPriceCode = new DevExpress.XtraEditors.ComboBoxEdit();
            btnVATCode = new DevExpress.XtraEditors.SimpleButton();
            txtSettlDisc = new DevExpress.XtraEditors.TextEdit();
            txtDisc = new DevExpress.XtraEditors.TextEdit();
            txtWarehouse = new DevExpress.XtraEditors.TextEdit();
            txtPrice = new DevExpress.XtraEditors.TextEdit();
            txtDefVatCode = new DevExpress.XtraEditors.TextEdit();
            txtVATRegnNO = new DevExpress.XtraEditors.TextEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            lblPriceORPay = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            xtraTabPageBank = new DevExpress.XtraTab.XtraTabPage();
            groupControl10 = new DevExpress.XtraEditors.GroupControl();
            chkBankSendByEmail = new DevExpress.XtraEditors.CheckEdit();
            labelControl51 = new DevExpress.XtraEditors.LabelControl();
            chkShwBnkDocPass = new DevExpress.XtraEditors.CheckEdit();
            lblShwBnkDocPass = new DevExpress.XtraEditors.LabelControl();
            txtBankFormat = new DevExpress.XtraEditors.TextEdit();
            txtBnkEnterPass = new DevExpress.XtraEditors.TextEdit();
            labelControl24 = new DevExpress.XtraEditors.LabelControl();
            chkBnkDocPass = new DevExpress.XtraEditors.CheckEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            cboBankFormat = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl54 = new DevExpress.XtraEditors.LabelControl();
            txtBankCCemalId = new DevExpress.XtraEditors.TextEdit();
            labelControl53 = new DevExpress.XtraEditors.LabelControl();
            txtBankEamilId = new DevExpress.XtraEditors.TextEdit();
            labelControl52 = new DevExpress.XtraEditors.LabelControl();
            cmbRemittanceSetting = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            panelControl10 = new DevExpress.XtraEditors.PanelControl();
            chkPayByBacs = new DevExpress.XtraEditors.CheckEdit();
            txtExtraRef = new DevExpress.XtraEditors.TextEdit();
            txtBOBS = new DevExpress.XtraEditors.TextEdit();
            txtSortcode = new DevExpress.XtraEditors.TextEdit();
            txtBankAccNo = new DevExpress.XtraEditors.TextEdit();
            labelControl50 = new DevExpress.XtraEditors.LabelControl();
            labelControl49 = new DevExpress.XtraEditors.LabelControl();
            labelControl48 = new DevExpress.XtraEditors.LabelControl();
            labelControl27 = new DevExpress.XtraEditors.LabelControl();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            xtraTabPGNLAcc = new DevExpress.XtraTab.XtraTabPage();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            btnNomSalesAcc = new DevExpress.XtraEditors.SimpleButton();
            btnBankAcc = new DevExpress.XtraEditors.SimpleButton();
            btnSLDiscAcc = new DevExpress.XtraEditors.SimpleButton();
            btnSLControlAc = new DevExpress.XtraEditors.SimpleButton();
            txtNominalSalesAccDesc = new DevExpress.XtraEditors.TextEdit();
            txtBankAccDesc = new DevExpress.XtraEditors.TextEdit();
            txtSLDiscAccDesc = new DevExpress.XtraEditors.TextEdit();
            txtSLContolAccDesc = new DevExpress.XtraEditors.TextEdit();
            txtNominalAcc = new DevExpress.XtraEditors.TextEdit();
            txtBankAcc = new DevExpress.XtraEditors.TextEdit();
            txtSLDiscAcc = new DevExpress.XtraEditors.TextEdit();
            txtSLContolAcc = new DevExpress.XtraEditors.TextEdit();
            lblNomAcc = new DevExpress.XtraEditors.LabelControl();
            labelControl26 = new DevExpress.XtraEditors.LabelControl();
            lblSLDiscAcc = new DevExpress.XtraEditors.LabelControl();
            lblSLContolAcc = new DevExpress.XtraEditors.LabelControl();
            labelControl23 = new DevExpress.XtraEditors.LabelControl();
            labelControl22 = new DevExpress.XtraEditors.LabelControl();
            xtraTabPageActivity = new DevExpress.XtraTab.XtraTabPage();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            tlSLPL = new DevExpress.XtraTreeList.TreeList();
            colEntryNo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colDate = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colDesc = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colReference = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colNET = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colVAT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colTotal = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colOutstanding = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            colVATRec = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colBank = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colPaytCleared = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colMemoInfo = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            btnCreditAllocation = new DevExpress.XtraEditors.SimpleButton();
            chkAllYears = new DevExpress.XtraEditors.CheckEdit();
            cboYear = new DevExpress.XtraEditors.ComboBoxEdit();
            btnRemittancePrint = new DevExpress.XtraEditors.SimpleButton();
            chkShowDeleted = new DevExpress.XtraEditors.CheckEdit();
            cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            btnCriteria = new DevExpress.XtraEditors.SimpleButton();
            txtActivityTurnLastYr = new DevExpress.XtraEditors.TextEdit();
            grdActivity = new DevExpress.XtraGrid.GridControl();
            grdvwActivity = new DevExpress.XtraGrid.Views.Grid.GridView();
            txtActivityTurnThisYr = new DevExpress.XtraEditors.TextEdit();
            txtActivityCrLimit = new DevExpress.XtraEditors.TextEdit();
            txtActivityBalance = new DevExpress.XtraEditors.TextEdit();
            labelControl43 = new DevExpress.XtraEditors.LabelControl();
            labelControl42 = new DevExpress.XtraEditors.LabelControl();
            labelControl38 = new DevExpress.XtraEditors.LabelControl();
            labelControl41 = new DevExpress.XtraEditors.LabelControl();
            labelControl39 = new DevExpress.XtraEditors.LabelControl();
            labelControl40 = new DevExpress.XtraEditors.LabelControl();
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            txtOver150days = new DevExpress.XtraEditors.TextEdit();
            labelControl44 = new DevExpress.XtraEditors.LabelControl();
            txtOver120days = new DevExpress.XtraEditors.TextEdit();
            txtOver90days = new DevExpress.XtraEditors.TextEdit();
            txtOver60days = new DevExpress.XtraEditors.TextEdit();
            txtOver30days = new DevExpress.XtraEditors.TextEdit();
            txtCurr = new DevExpress.XtraEditors.TextEdit();
            labelControl37 = new DevExpress.XtraEditors.LabelControl();
            labelControl36 = new DevExpress.XtraEditors.LabelControl();
            labelControl35 = new DevExpress.XtraEditors.LabelControl();
            labelControl34 = new DevExpress.XtraEditors.LabelControl();
            labelControl33 = new DevExpress.XtraEditors.LabelControl();
            xtraTabPageSplPrices = new DevExpress.XtraTab.XtraTabPage();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            btnPrintSplPrice = new DevExpress.XtraEditors.SimpleButton();
            btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            grdSplPrice = new DevExpress.XtraGrid.GridControl();
            grdvwSplPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtraTabPageSLPL = new DevExpress.XtraTab.XtraTabPage();
            panelControl11 = new DevExpress.XtraEditors.PanelControl();
            grdLedgerEntries = new DevExpress.XtraGrid.GridControl();
            grdvwLedgerEntries = new DevExpress.XtraGrid.Views.Grid.GridView();
            panelControl8 = new DevExpress.XtraEditors.PanelControl();
            btnExpand = new DevExpress.XtraEditors.SimpleButton();
            btnCollapse = new DevExpress.XtraEditors.SimpleButton();
            btnPrintGrid = new DevExpress.XtraEditors.SimpleButton();
            cboLedgerYear = new DevExpress.XtraEditors.ComboBoxEdit();
            cboLedgerPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            lblLedgerYear = new DevExpress.XtraEditors.LabelControl();
            lblLedgerPeriod = new DevExpress.XtraEditors.LabelControl();
            xtraTabPageMemoCon = new DevExpress.XtraTab.XtraTabPage();
            memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            txtFax = new DevExpress.XtraEditors.TextEdit();
            txtTelph = new DevExpress.XtraEditors.TextEdit();
            txtContactName = new DevExpress.XtraEditors.TextEdit();
            labelControl47 = new DevExpress.XtraEditors.LabelControl();
            labelControl46 = new DevExpress.XtraEditors.LabelControl();
            labelControl45 = new DevExpress.XtraEditors.LabelControl();
            lblCurrency = new DevExpress.XtraEditors.LabelControl();
            btnAdd = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            btnCancel = new DevExpress.XtraEditors.SimpleButton();
            brBtnFind = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAcc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)XtraTabList).BeginInit();
            XtraTabList.SuspendLayout();
            xtraTabPageMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPayeeName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDiffAccDesc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAccDiff.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkShwDocPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDocFormat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEnterPassword.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSendByEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSentByFax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFormat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCCemailId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEmailId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkDelAddOnly.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkOnHold.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtClassification.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCountry.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCurrency.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtPostCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtComm4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtComm3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSameDelAddr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtComm2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtComm1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDelAddr4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddr4.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDelAddr3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddr3.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDelAddr2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddr2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAddr1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDelAddr1.Properties).BeginInit();
            xtraTabVATPr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboPayMonths.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPayDays.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtHostCurrBal.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calcEditCrLimit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBalance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTurnoverLastYr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTurnoverThisYr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtcreditLimit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCreditDays.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtDicountMatrix.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboInvPriceCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSettlDisc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDisc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtWarehouse.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPrice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDefVatCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtVATRegnNO.Properties).BeginInit();
            xtraTabPageBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl10).BeginInit();
            groupControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkBankSendByEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShwBnkDocPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBankFormat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBnkEnterPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkBnkDocPass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBankFormat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBankCCemalId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBankEamilId.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbRemittanceSetting.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl10).BeginInit();
            panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkPayByBacs.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtExtraRef.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBOBS.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSortcode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBankAccNo.Properties).BeginInit();
            xtraTabPGNLAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl5).BeginInit();
            panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtNominalSalesAccDesc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBankAccDesc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSLDiscAccDesc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSLContolAccDesc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtNominalAcc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBankAcc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSLDiscAcc.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSLContolAcc.Properties).BeginInit();
            xtraTabPageActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
            panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tlSLPL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllYears.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboYear.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowDeleted.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboPeriod.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActivityTurnLastYr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdActivity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdvwActivity).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActivityTurnThisYr.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActivityCrLimit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActivityBalance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl7).BeginInit();
            panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtOver150days.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOver120days.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOver90days.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOver60days.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOver30days.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCurr.Properties).BeginInit();
            xtraTabPageSplPrices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl9).BeginInit();
            panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdSplPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdvwSplPrice).BeginInit();
            xtraTabPageSLPL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl11).BeginInit();
            panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdLedgerEntries).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdvwLedgerEntries).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).BeginInit();
            panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboLedgerYear.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboLedgerPeriod.Properties).BeginInit();
            xtraTabPageMemoCon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTelph.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtContactName.Properties).BeginInit();
            SuspendLayout();
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.AllowMoveBarOnToolbar = false;
            barManager1.AllowQuickCustomization = false;
            barManager1.AllowShowToolbarsPopup = false;
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[]{bar2});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Images = imageCollection1;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[]{barBtnp45, brBtnP11NI, barBtnP11Tax, barLargeButtonItem3, barBtnSSP, barBtnHistory, barBtnAbsenceDetails, barBtnPrintRecord, barBtnPayslip, barBtnHelp, barBtnYTD, barLargeButStatemnet, barLargeButAgeing, barLargeButLedger, barLargeButListing, buttonFirst, buttonPrev, buttonNext, buttonLast, barLargeButtonItem1});
            barManager1.MaxItemId = 41;
            // 
            // bar2
            // 
            bar2.BarName = "Tools";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[]{new DevExpress.XtraBars.LinkPersistInfo(buttonFirst), new DevExpress.XtraBars.LinkPersistInfo(buttonPrev), new DevExpress.XtraBars.LinkPersistInfo(buttonNext), new DevExpress.XtraBars.LinkPersistInfo(buttonLast), new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, barLargeButStatemnet, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph), new DevExpress.XtraBars.LinkPersistInfo(barLargeButAgeing), new DevExpress.XtraBars.LinkPersistInfo(barLargeButLedger), new DevExpress.XtraBars.LinkPersistInfo(barLargeButListing)});
            bar2.OptionsBar.DisableCustomization = true;
            bar2.OptionsBar.DrawDragBorder = false;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Tools";
            // 
            // buttonFirst
            // 
            buttonFirst.Caption = "First";
            buttonFirst.Id = 35;
            buttonFirst.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("buttonFirst.ImageOptions.LargeImage")));
            buttonFirst.Name = "buttonFirst";
            buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(buttonFirst_ItemClick);
            // 
            // buttonPrev
            // 
            buttonPrev.Caption = "Previous";
            buttonPrev.Id = 36;
            buttonPrev.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("buttonPrev.ImageOptions.LargeImage")));
            buttonPrev.Name = "buttonPrev";
            buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(buttonPrev_ItemClick);
            // 
            // buttonNext
            // 
            buttonNext.Caption = "Next";
            buttonNext.Id = 37;
            buttonNext.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("buttonNext.ImageOptions.LargeImage")));
            buttonNext.Name = "buttonNext";
            buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(buttonNext_ItemClick);
            // 
            // buttonLast
            // 
            buttonLast.Caption = "Last";
            buttonLast.Id = 38;
            buttonLast.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("buttonLast.ImageOptions.LargeImage")));
            buttonLast.Name = "buttonLast";
            buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(buttonLast_ItemClick);
            // 
            // barLargeButStatemnet
            // 
            barLargeButStatemnet.Caption = "Statement";
            barLargeButStatemnet.Id = 31;
            barLargeButStatemnet.ImageOptions.ImageIndex = 8;
            barLargeButStatemnet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargeButStatemnet.ImageOptions.LargeImage")));
            barLargeButStatemnet.ImageOptions.LargeImageIndex = 9;
            barLargeButStatemnet.Name = "barLargeButStatemnet";
            barLargeButStatemnet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButStatemnet_ItemClick);
            // 
            // barLargeButAgeing
            // 
            barLargeButAgeing.Caption = "Ageing";
            barLargeButAgeing.Id = 32;
            barLargeButAgeing.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargeButAgeing.ImageOptions.LargeImage")));
            barLargeButAgeing.Name = "barLargeButAgeing";
            barLargeButAgeing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButAgeing_ItemClick);
            // 
            // barLargeButLedger
            // 
            barLargeButLedger.Caption = "Ledger";
            barLargeButLedger.Id = 33;
            barLargeButLedger.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargeButLedger.ImageOptions.LargeImage")));
            barLargeButLedger.Name = "barLargeButLedger";
            barLargeButLedger.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButLedger_ItemClick);
            // 
            // barLargeButListing
            // 
            barLargeButListing.Caption = "Listing";
            barLargeButListing.Id = 34;
            barLargeButListing.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargeButListing.ImageOptions.LargeImage")));
            barLargeButListing.Name = "barLargeButListing";
            barLargeButListing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barLargeButListing_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            barDockControlTop.Size = new System.Drawing.Size(1132, 79);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 642);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            barDockControlBottom.Size = new System.Drawing.Size(1132, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 79);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            barDockControlLeft.Size = new System.Drawing.Size(0, 563);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1132, 79);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            barDockControlRight.Size = new System.Drawing.Size(0, 563);
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            imageCollection1.Images.SetKeyName(4, "find 24.png");
            imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
            imageCollection1.Images.SetKeyName(6, "navigate_minus.png");
            imageCollection1.Images.SetKeyName(7, "navigate_plus.png");
            imageCollection1.Images.SetKeyName(8, "contract.png");
            // 
            // barBtnp45
            // 
            barBtnp45.Caption = "P45";
            barBtnp45.Description = "P45";
            barBtnp45.Id = 20;
            barBtnp45.ImageOptions.ImageIndex = 12;
            barBtnp45.Name = "barBtnp45";
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            toolTipItem1.Text = "P45";
            superToolTip1.Items.Add(toolTipItem1);
            barBtnp45.SuperTip = superToolTip1;
            // 
            // brBtnP11NI
            // 
            brBtnP11NI.Caption = "P11NI";
            brBtnP11NI.Id = 21;
            brBtnP11NI.ImageOptions.DisabledLargeImageIndex = 22;
            brBtnP11NI.ImageOptions.ImageIndex = 2;
            brBtnP11NI.ImageOptions.LargeImageIndex = 22;
            brBtnP11NI.LargeImageIndexHot = 22;
            brBtnP11NI.Name = "brBtnP11NI";
            var superToolTip2 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            toolTipItem2.Text = "P11NI";
            superToolTip2.Items.Add(toolTipItem2);
            brBtnP11NI.SuperTip = superToolTip2;
            // 
            // barBtnP11Tax
            // 
            barBtnP11Tax.Caption = "P11TAX";
            barBtnP11Tax.Id = 22;
            barBtnP11Tax.ImageOptions.ImageIndex = 1;
            barBtnP11Tax.ImageOptions.LargeImageIndex = 23;
            barBtnP11Tax.Name = "barBtnP11Tax";
            var superToolTip3 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            toolTipItem3.Text = "P11TAX";
            superToolTip3.Items.Add(toolTipItem3);
            barBtnP11Tax.SuperTip = superToolTip3;
            // 
            // barLargeButtonItem3
            // 
            barLargeButtonItem3.Id = 23;
            barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barBtnSSP
            // 
            barBtnSSP.Caption = "SSP";
            barBtnSSP.Id = 24;
            barBtnSSP.ImageOptions.ImageIndex = 15;
            barBtnSSP.ImageOptions.LargeImageIndex = 8;
            barBtnSSP.Name = "barBtnSSP";
            var superToolTip4 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            toolTipItem4.Text = "SSP";
            superToolTip4.Items.Add(toolTipItem4);
            barBtnSSP.SuperTip = superToolTip4;
            barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnHistory
            // 
            barBtnHistory.Caption = "History";
            barBtnHistory.Id = 25;
            barBtnHistory.Name = "barBtnHistory";
            // 
            // barBtnAbsenceDetails
            // 
            barBtnAbsenceDetails.Caption = "Attendence\r\n    Details";
            barBtnAbsenceDetails.Id = 26;
            barBtnAbsenceDetails.ImageOptions.LargeImageIndex = 24;
            barBtnAbsenceDetails.Name = "barBtnAbsenceDetails";
            var superToolTip5 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            toolTipItem5.Text = "Absence Details";
            superToolTip5.Items.Add(toolTipItem5);
            barBtnAbsenceDetails.SuperTip = superToolTip5;
            // 
            // barBtnPrintRecord
            // 
            barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
            barBtnPrintRecord.Id = 27;
            barBtnPrintRecord.ImageOptions.LargeImageIndex = 25;
            barBtnPrintRecord.Name = "barBtnPrintRecord";
            var superToolTip6 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            toolTipItem6.Text = "Print";
            superToolTip6.Items.Add(toolTipItem6);
            barBtnPrintRecord.SuperTip = superToolTip6;
            // 
            // barBtnPayslip
            // 
            barBtnPayslip.Caption = "PaySlip";
            barBtnPayslip.Id = 28;
            barBtnPayslip.ImageOptions.ImageIndex = 3;
            barBtnPayslip.ImageOptions.LargeImageIndex = 26;
            barBtnPayslip.Name = "barBtnPayslip";
            var superToolTip7 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            toolTipItem7.Text = "Print";
            superToolTip7.Items.Add(toolTipItem7);
            barBtnPayslip.SuperTip = superToolTip7;
            // 
            // barBtnHelp
            // 
            barBtnHelp.Caption = "Help";
            barBtnHelp.Id = 29;
            barBtnHelp.ImageOptions.ImageIndex = 16;
            barBtnHelp.ImageOptions.LargeImageIndex = 19;
            barBtnHelp.Name = "barBtnHelp";
            barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnYTD
            // 
            barBtnYTD.Caption = "YTD";
            barBtnYTD.Description = "YTD";
            barBtnYTD.Id = 30;
            barBtnYTD.ImageOptions.ImageIndex = 17;
            barBtnYTD.ImageOptions.LargeImageIndex = 24;
            barBtnYTD.Name = "barBtnYTD";
            var superToolTip8 = new DevExpress.Utils.SuperToolTip();
            var toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            toolTipItem8.Text = "YTD";
            superToolTip8.Items.Add(toolTipItem8);
            barBtnYTD.SuperTip = superToolTip8;
            // 
            // barLargeButtonItem1
            // 
            barLargeButtonItem1.Caption = "barLargeButtonItem1";
            barLargeButtonItem1.Id = 40;
            barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // lblName
            // 
            lblName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblName.Appearance.Options.UseFont = true;
            lblName.Location = new System.Drawing.Point(318, 100);
            lblName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(40, 17);
            lblName.TabIndex = 9;
            lblName.Text = "Name";
            // 
            // txtName
            // 
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txtName.EnterMoveNextControl = true;
            txtName.Location = new System.Drawing.Point(374, 96);
            txtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtName.Name = "txtName";
            txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            txtName.Properties.Mask.EditMask = @"[^\'\""]+";
            txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtName.Size = new System.Drawing.Size(348, 23);
            txtName.TabIndex = 2;
            txtName.Enter += new System.EventHandler(txtAcc_Enter);
            txtName.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtName.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            // 
            // lblCode
            // 
            lblCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblCode.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblCode.Appearance.Options.UseFont = true;
            lblCode.Location = new System.Drawing.Point(37, 100);
            lblCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblCode.Name = "lblCode";
            lblCode.Size = new System.Drawing.Size(57, 17);
            lblCode.TabIndex = 2;
            lblCode.Text = "Account";
            // 
            // txtAcc
            // 
            txtAcc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            txtAcc.EnterMoveNextControl = true;
            txtAcc.Location = new System.Drawing.Point(108, 96);
            txtAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtAcc.Name = "txtAcc";
            txtAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            txtAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAcc.Properties.Mask.EditMask = @"[^"" ""\'\""]+";
            txtAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtAcc.Properties.MaxLength = 8;
            txtAcc.Size = new System.Drawing.Size(129, 23);
            txtAcc.TabIndex = 0;
            txtAcc.TextChanged += new System.EventHandler(txtAcc_TextChanged);
            txtAcc.Enter += new System.EventHandler(txtAcc_Enter);
            txtAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAcc_KeyDown);
            txtAcc.Leave += new System.EventHandler(txtAcc_Leave);
            txtAcc.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtAcc.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            // 
            // btnAccSearch
            // 
            btnAccSearch.ImageOptions.ImageIndex = 4;
            btnAccSearch.ImageOptions.ImageList = imageCollection1;
            btnAccSearch.Location = new System.Drawing.Point(248, 94);
            btnAccSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnAccSearch.Name = "btnAccSearch";
            btnAccSearch.Size = new System.Drawing.Size(27, 28);
            btnAccSearch.TabIndex = 1;
            btnAccSearch.TabStop = false;
            btnAccSearch.Click += new System.EventHandler(btnAccSearch_Click);
            // 
            // XtraTabList
            // 
            XtraTabList.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
            XtraTabList.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            XtraTabList.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            XtraTabList.Location = new System.Drawing.Point(7, 130);
            XtraTabList.LookAndFeel.SkinName = "The Asphalt World";
            XtraTabList.LookAndFeel.UseDefaultLookAndFeel = false;
            XtraTabList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            XtraTabList.Name = "XtraTabList";
            XtraTabList.SelectedTabPage = xtraTabPageMain;
            XtraTabList.Size = new System.Drawing.Size(1118, 471);
            XtraTabList.TabIndex = 3;
            XtraTabList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]{xtraTabPageMain, xtraTabVATPr, xtraTabPageBank, xtraTabPGNLAcc, xtraTabPageActivity, xtraTabPageSplPrices, xtraTabPageSLPL, xtraTabPageMemoCon});
            XtraTabList.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(XtraTabList_SelectedPageChanged);
            // 
            // xtraTabPageMain
            // 
            xtraTabPageMain.Controls.Add(txtPayeeName);
            xtraTabPageMain.Controls.Add(txtDiffAccDesc);
            xtraTabPageMain.Controls.Add(btnFindAccDiff);
            xtraTabPageMain.Controls.Add(txtAccDiff);
            xtraTabPageMain.Controls.Add(lblAccdiff);
            xtraTabPageMain.Controls.Add(groupControl1);
            xtraTabPageMain.Controls.Add(panelControl2);
            xtraTabPageMain.Controls.Add(panelControl1);
            xtraTabPageMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xtraTabPageMain.Name = "xtraTabPageMain";
            xtraTabPageMain.Size = new System.Drawing.Size(1107, 435);
            xtraTabPageMain.Text = "Main";
            // 
            // txtPayeeName
            // 
            txtPayeeName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            txtPayeeName.EnterMoveNextControl = true;
            txtPayeeName.Location = new System.Drawing.Point(180, 384);
            txtPayeeName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtPayeeName.Name = "txtPayeeName";
            txtPayeeName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtPayeeName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            txtPayeeName.Properties.Mask.EditMask = @"[^\'\""]+";
            txtPayeeName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtPayeeName.Size = new System.Drawing.Size(241, 23);
            txtPayeeName.TabIndex = 28;
            txtPayeeName.TabStop = false;
            txtPayeeName.Visible = false;
            txtPayeeName.Enter += new System.EventHandler(txtAcc_Enter);
            txtPayeeName.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            txtPayeeName.MouseUp += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseUp);
            // 
            // txtDiffAccDesc
            // 
            txtDiffAccDesc.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Bottom;
            txtDiffAccDesc.EnterMoveNextControl = true;
            txtDiffAccDesc.Location = new System.Drawing.Point(299, 384);
            txtDiffAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtDiffAccDesc.Name = "txtDiffAccDesc";
            txtDiffAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            txtDiffAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            txtDiffAccDesc.Properties.Mask.EditMask = @"[^\'\""]+";
            txtDiffAccDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtDiffAccDesc.Size = new System.Drawing.Size(241, 23);
            txtDiffAccDesc.TabIndex = 27;
            txtDiffAccDesc.Enter += new System.EventHandler(txtAcc_Enter);
            txtDiffAccDesc.MouseDown += new System.Windows.Forms.MouseEventHandler(txtAcc_MouseDown);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
