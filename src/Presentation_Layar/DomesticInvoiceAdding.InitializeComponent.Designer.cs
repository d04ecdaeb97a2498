namespace ZalmeNia.Presentation_Layar
{
    partial class DomesticInvoiceAdding
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DomesticInvoiceAdding));
            this.tabCtrlDomesticInvoice = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.dateEditPeriod = new DevExpress.XtraEditors.TextEdit();
            this.btnFindSalesman = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.lblSalesman = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesman = new DevExpress.XtraEditors.TextEdit();
            this.txtSLDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtCustOrderRef = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalWeight = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalWeight = new DevExpress.XtraEditors.TextEdit();
            this.grdDomesticInvoice = new DevExpress.XtraGrid.GridControl();
            this.grdViewDomesticInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnFindWareHouse = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindInvoiceAcc = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindDeliveryAcc = new DevExpress.XtraEditors.SimpleButton();
            this.lblSLDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblCustOrderRef = new DevExpress.XtraEditors.LabelControl();
            this.lblWareHouse = new DevExpress.XtraEditors.LabelControl();
            this.lblDocumentPriority = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentPriority = new DevExpress.XtraEditors.TextEdit();
            this.dateEditPaymentDueOn = new DevExpress.XtraEditors.DateEdit();
            this.PaymentDueOn = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDeliveryDueOn = new DevExpress.XtraEditors.DateEdit();
            this.lblPaymentDays = new DevExpress.XtraEditors.LabelControl();
            this.txtPaymentDays = new DevExpress.XtraEditors.TextEdit();
            this.lblDeliveryDueOn = new DevExpress.XtraEditors.LabelControl();
            this.txtWareHouse = new DevExpress.XtraEditors.TextEdit();
            this.lblExchRate = new DevExpress.XtraEditors.LabelControl();
            this.txtExchRate = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblInvoiceAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoiceAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblDelveryAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblSourceDoc = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtSourceDoc = new DevExpress.XtraEditors.TextEdit();
            this.btnFindSourceDoc = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.lblDocumentNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentNo = new DevExpress.XtraEditors.TextEdit();
            this.tabDeliveryInfo = new DevExpress.XtraTab.XtraTabPage();
            this.txtDelCCEmail = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.buttonFirst = new DevExpress.XtraBars.BarButtonItem();
            this.buttonPrev = new DevExpress.XtraBars.BarButtonItem();
            this.buttonNext = new DevExpress.XtraBars.BarButtonItem();
            this.buttonLast = new DevExpress.XtraBars.BarButtonItem();
            this.buttonFind = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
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
            this.lblDelCCEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtDelEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblDelEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblDelMemo = new DevExpress.XtraEditors.LabelControl();
            this.memoDel = new DevExpress.XtraEditors.MemoEdit();
            this.txtDelPostCode = new DevExpress.XtraEditors.TextEdit();
            this.lblDelPostCode = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchShipTo = new DevExpress.XtraEditors.SimpleButton();
            this.chkEditAllowPartDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.lblAllowPartDelivery = new DevExpress.XtraEditors.LabelControl();
            this.txtComment2 = new DevExpress.XtraEditors.TextEdit();
            this.txtComment1 = new DevExpress.XtraEditors.TextEdit();
            this.lblComments = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.lblDeliveryName = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryName = new DevExpress.XtraEditors.TextEdit();
            this.lblShipTo = new DevExpress.XtraEditors.LabelControl();
            this.txtShipto = new DevExpress.XtraEditors.TextEdit();
            this.lblDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryInfoDocNo = new DevExpress.XtraEditors.TextEdit();
            this.tabCustomerInfo = new DevExpress.XtraTab.XtraTabPage();
            this.txtInvCCEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblInvCCEmail = new DevExpress.XtraEditors.LabelControl();
            this.txtInvEmail = new DevExpress.XtraEditors.TextEdit();
            this.lblInvEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblInvMemo = new DevExpress.XtraEditors.LabelControl();
            this.memoInv = new DevExpress.XtraEditors.MemoEdit();
            this.txtInvPostCode = new DevExpress.XtraEditors.TextEdit();
            this.lblInvPostCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCreditLimit = new DevExpress.XtraEditors.TextEdit();
            this.btnSupplierClasfn = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchVatCode = new DevExpress.XtraEditors.SimpleButton();
            this.grpAgeingDetails = new DevExpress.XtraEditors.GroupControl();
            this.btnCustomer = new System.Windows.Forms.Button();
            this.txtOver150days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver150Days = new DevExpress.XtraEditors.LabelControl();
            this.txtOver120Days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver120Days = new DevExpress.XtraEditors.LabelControl();
            this.txtOver90Days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver90Days = new DevExpress.XtraEditors.LabelControl();
            this.txtOver60Days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver60Days = new DevExpress.XtraEditors.LabelControl();
            this.txtOver30Days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver30Days = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrent = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrent = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditBalence = new DevExpress.XtraEditors.LabelControl();
            this.txtCreditBalence = new DevExpress.XtraEditors.TextEdit();
            this.lblPrevYearTurnOver = new DevExpress.XtraEditors.LabelControl();
            this.txtPrevYearTurnOver = new DevExpress.XtraEditors.TextEdit();
            this.lblThisYearTurnOver = new DevExpress.XtraEditors.LabelControl();
            this.txtThisYearTurnOver = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplierClasfn = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierClasfn = new DevExpress.XtraEditors.TextEdit();
            this.lblVatReg = new DevExpress.XtraEditors.LabelControl();
            this.txtVatReg = new DevExpress.XtraEditors.TextEdit();
            this.lblCountryCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCountryCode = new DevExpress.XtraEditors.TextEdit();
            this.lblVatCode = new DevExpress.XtraEditors.LabelControl();
            this.txtVatCode = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierInfoComment2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierInfoComment1 = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplerInfoComment = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierInfoAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierInfoAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierInfoAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplierInfoAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierInfoAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplierInfoSupplier = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplerInfoDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplerInfoDocumentNo = new DevExpress.XtraEditors.TextEdit();
            this.tabDocumentInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grpUserDefinedInformation = new DevExpress.XtraEditors.GroupControl();
            this.lblUdf12 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf12 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf11 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf11 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf10 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf10 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf9 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf9 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf8 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf8 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf7 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf7 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf6 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf6 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf5 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf5 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf4 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf4 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf3 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf2 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf1 = new DevExpress.XtraEditors.TextEdit();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblDocunentInfoDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentInfoDocNo = new DevExpress.XtraEditors.TextEdit();
            this.groDocumentInfo = new DevExpress.XtraEditors.GroupControl();
            this.btnFindDiscountMatrix = new DevExpress.XtraEditors.SimpleButton();
            this.txtDicountMatrix = new DevExpress.XtraEditors.TextEdit();
            this.cboPriceCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPriceCode = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchMovementRef = new DevExpress.XtraEditors.SimpleButton();
            this.lblMovementRef = new DevExpress.XtraEditors.LabelControl();
            this.txtMovementRef = new DevExpress.XtraEditors.TextEdit();
            this.lblSetlDisc = new DevExpress.XtraEditors.LabelControl();
            this.txtSetlDisc = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.tabCashDetails = new DevExpress.XtraTab.XtraTabPage();
            this.lblDiscountAmt = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscountAmt = new DevExpress.XtraEditors.TextEdit();
            this.lblInvoiceTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoiceTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblInvoiceReceipts = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoiceRecpt = new DevExpress.XtraEditors.TextEdit();
            this.lblPaymentDisc = new DevExpress.XtraEditors.LabelControl();
            this.txtPaymentDisc = new DevExpress.XtraEditors.TextEdit();
            this.txtNLBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtPeriodicDocumentNo = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchNLBankAccount = new DevExpress.XtraEditors.SimpleButton();
            this.lblPaymentDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtPaymentDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblFolioNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFolioNo = new DevExpress.XtraEditors.TextEdit();
            this.lblNLBankAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriodicDocumentNo = new DevExpress.XtraEditors.LabelControl();
            this.tabPeriodicDoc = new DevExpress.XtraTab.XtraTabPage();
            this.lblDoctype = new DevExpress.XtraEditors.LabelControl();
            this.lblDocPrefix = new DevExpress.XtraEditors.LabelControl();
            this.lblNumberGeneratedToDate = new DevExpress.XtraEditors.LabelControl();
            this.txtNumberGeneratedToDate = new DevExpress.XtraEditors.TextEdit();
            this.lblDateMostRecentlyProduced = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDateMostRecentlyProduced = new DevExpress.XtraEditors.DateEdit();
            this.lblDateForFinalDocument = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDateForFinalDoc = new DevExpress.XtraEditors.DateEdit();
            this.lblNoofDocToGenerate = new DevExpress.XtraEditors.LabelControl();
            this.txtNoofDocToGenerate = new DevExpress.XtraEditors.TextEdit();
            this.lblDateForFirstDoc = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDateForFirstDoc = new DevExpress.XtraEditors.DateEdit();
            this.lblGenerateThisDocEntry = new DevExpress.XtraEditors.LabelControl();
            this.txtGenerateThisDocEntry = new DevExpress.XtraEditors.TextEdit();
            this.cboMonths = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPeriodicDocType = new DevExpress.XtraEditors.SimpleButton();
            this.lblDocTypeToGenerate = new DevExpress.XtraEditors.LabelControl();
            this.txtDocTypeToGenerate = new DevExpress.XtraEditors.TextEdit();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnHeaderNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnSmartEntry = new DevExpress.XtraEditors.SimpleButton();
            this.btnFillSelected = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.pnlFooter = new DevExpress.XtraEditors.PanelControl();
            this.lblDeleteGridLine = new DevExpress.XtraEditors.LabelControl();
            this.lblSave = new DevExpress.XtraEditors.LabelControl();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.lblBatchReff = new DevExpress.XtraEditors.LabelControl();
            this.lblExtraDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblLineDescription = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblUOM = new DevExpress.XtraEditors.LabelControl();
            this.lblCustDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblSuppRef = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlDomesticInvoice)).BeginInit();
            this.tabCtrlDomesticInvoice.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustOrderRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDomesticInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDomesticInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDueOn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPaymentDueOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDeliveryDueOn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDeliveryDueOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).BeginInit();
            this.tabDeliveryInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelCCEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoDel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditAllowPartDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryInfoDocNo.Properties)).BeginInit();
            this.tabCustomerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvCCEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoInv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpAgeingDetails)).BeginInit();
            this.grpAgeingDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver150days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver120Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver90Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver60Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver30Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditBalence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevYearTurnOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisYearTurnOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierClasfn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoComment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplerInfoDocumentNo.Properties)).BeginInit();
            this.tabDocumentInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefinedInformation)).BeginInit();
            this.grpUserDefinedInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentInfoDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groDocumentInfo)).BeginInit();
            this.groDocumentInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDicountMatrix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetlDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            this.tabCashDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceRecpt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodicDocumentNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolioNo.Properties)).BeginInit();
            this.tabPeriodicDoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumberGeneratedToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateMostRecentlyProduced.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateMostRecentlyProduced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateForFinalDoc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateForFinalDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoofDocToGenerate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateForFirstDoc.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDateForFirstDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenerateThisDocEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonths.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocTypeToGenerate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrlDomesticInvoice
            // 
            this.tabCtrlDomesticInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrlDomesticInvoice.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabCtrlDomesticInvoice.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabCtrlDomesticInvoice.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabCtrlDomesticInvoice.Location = new System.Drawing.Point(14, 44);
            this.tabCtrlDomesticInvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabCtrlDomesticInvoice.Name = "tabCtrlDomesticInvoice";
            this.tabCtrlDomesticInvoice.SelectedTabPage = this.tabMain;
            this.tabCtrlDomesticInvoice.Size = new System.Drawing.Size(1122, 480);
            this.tabCtrlDomesticInvoice.TabIndex = 0;
            this.tabCtrlDomesticInvoice.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain,
            this.tabDeliveryInfo,
            this.tabCustomerInfo,
            this.tabDocumentInfo,
            this.tabCashDetails,
            this.tabPeriodicDoc});
            this.tabCtrlDomesticInvoice.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabCtrlDomesticInvoice_SelectedPageChanged);
            this.tabCtrlDomesticInvoice.Validating += new System.ComponentModel.CancelEventHandler(this.txtDelEmail_Validating);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.dateEditPeriod);
            this.tabMain.Controls.Add(this.btnFindSalesman);
            this.tabMain.Controls.Add(this.lblSalesman);
            this.tabMain.Controls.Add(this.txtSalesman);
            this.tabMain.Controls.Add(this.txtSLDescription);
            this.tabMain.Controls.Add(this.txtCustOrderRef);
            this.tabMain.Controls.Add(this.lblTotalWeight);
            this.tabMain.Controls.Add(this.txtTotalWeight);
            this.tabMain.Controls.Add(this.grdDomesticInvoice);
            this.tabMain.Controls.Add(this.btnFindWareHouse);
            this.tabMain.Controls.Add(this.btnFindInvoiceAcc);
            this.tabMain.Controls.Add(this.btnFindDeliveryAcc);
            this.tabMain.Controls.Add(this.lblSLDescription);
            this.tabMain.Controls.Add(this.lblCustOrderRef);
            this.tabMain.Controls.Add(this.lblWareHouse);
            this.tabMain.Controls.Add(this.lblDocumentPriority);
            this.tabMain.Controls.Add(this.txtDocumentPriority);
            this.tabMain.Controls.Add(this.dateEditPaymentDueOn);
            this.tabMain.Controls.Add(this.PaymentDueOn);
            this.tabMain.Controls.Add(this.dateEditDeliveryDueOn);
            this.tabMain.Controls.Add(this.lblPaymentDays);
            this.tabMain.Controls.Add(this.txtPaymentDays);
            this.tabMain.Controls.Add(this.lblDeliveryDueOn);
            this.tabMain.Controls.Add(this.txtWareHouse);
            this.tabMain.Controls.Add(this.lblExchRate);
            this.tabMain.Controls.Add(this.txtExchRate);
            this.tabMain.Controls.Add(this.lblCurrency);
            this.tabMain.Controls.Add(this.txtCurrency);
            this.tabMain.Controls.Add(this.lblInvoiceAcc);
            this.tabMain.Controls.Add(this.txtInvoiceAcc);
            this.tabMain.Controls.Add(this.lblDelveryAcc);
            this.tabMain.Controls.Add(this.txtDeliveryAcc);
            this.tabMain.Controls.Add(this.lblSourceDoc);
            this.tabMain.Controls.Add(this.lblPeriod);
            this.tabMain.Controls.Add(this.lblDate);
            this.tabMain.Controls.Add(this.txtSourceDoc);
            this.tabMain.Controls.Add(this.btnFindSourceDoc);
            this.tabMain.Controls.Add(this.dateEditDate);
            this.tabMain.Controls.Add(this.lblDocumentNo);
            this.tabMain.Controls.Add(this.txtDocumentNo);
            this.tabMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(1111, 444);
            this.tabMain.Text = "Main";
            // 
            // dateEditPeriod
            // 
            this.dateEditPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dateEditPeriod.EnterMoveNextControl = true;
            this.dateEditPeriod.Location = new System.Drawing.Point(107, 84);
            this.dateEditPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditPeriod.Name = "dateEditPeriod";
            this.dateEditPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dateEditPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEditPeriod.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.dateEditPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.dateEditPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.dateEditPeriod.Size = new System.Drawing.Size(117, 23);
            this.dateEditPeriod.TabIndex = 2;
            this.dateEditPeriod.EditValueChanged += new System.EventHandler(this.dateEditPeriod_EditValueChanged);
            this.dateEditPeriod.TextChanged += new System.EventHandler(this.dateEditPeriod_TextChanged);
            this.dateEditPeriod.Click += new System.EventHandler(this.dateEditPeriod_Click);
            this.dateEditPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditPeriod_KeyDown);
            this.dateEditPeriod.Leave += new System.EventHandler(this.dateEditPeriod_Leave);
            // 
            // btnFindSalesman
            // 
            this.btnFindSalesman.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindSalesman.ImageOptions.ImageIndex = 0;
            this.btnFindSalesman.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSalesman.Location = new System.Drawing.Point(1057, 118);
            this.btnFindSalesman.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindSalesman.Name = "btnFindSalesman";
            this.btnFindSalesman.Size = new System.Drawing.Size(27, 25);
            this.btnFindSalesman.TabIndex = 20;
            this.btnFindSalesman.TabStop = false;
            this.btnFindSalesman.Click += new System.EventHandler(this.btnFindSalesman_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(4, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(5, "find 24.png");
            // 
            // lblSalesman
            // 
            this.lblSalesman.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSalesman.Location = new System.Drawing.Point(843, 121);
            this.lblSalesman.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(56, 16);
            this.lblSalesman.TabIndex = 123;
            this.lblSalesman.Text = "Salesman";
            // 
            // txtSalesman
            // 
            this.txtSalesman.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesman.Location = new System.Drawing.Point(954, 118);
            this.txtSalesman.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSalesman.Name = "txtSalesman";
            this.txtSalesman.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSalesman.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesman.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalesman.Properties.Mask.EditMask = @"[^\'\""]+";
            this.txtSalesman.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesman.Properties.MaxLength = 6;
            this.txtSalesman.Size = new System.Drawing.Size(96, 23);
            this.txtSalesman.TabIndex = 19;
            this.txtSalesman.Click += new System.EventHandler(this.txtSalesman_Click);
            this.txtSalesman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesman_KeyDown);
            this.txtSalesman.Leave += new System.EventHandler(this.txtSalesman_Leave);
            this.txtSalesman.Validating += new System.ComponentModel.CancelEventHandler(this.txtSalesman_Validating);
            // 
            // txtSLDescription
            // 
            this.txtSLDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSLDescription.EditValue = "";
            this.txtSLDescription.EnterMoveNextControl = true;
            this.txtSLDescription.Location = new System.Drawing.Point(954, 84);
            this.txtSLDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSLDescription.Name = "txtSLDescription";
            this.txtSLDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLDescription.Properties.Mask.EditMask = @"[^\'\""]+";
            this.txtSLDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLDescription.Properties.MaxLength = 50;
            this.txtSLDescription.Size = new System.Drawing.Size(129, 23);
            this.txtSLDescription.TabIndex = 18;
            this.txtSLDescription.Click += new System.EventHandler(this.txtSLDescription_Click);
            this.txtSLDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSLDescription_KeyDown);
            // 
            // txtCustOrderRef
            // 
            this.txtCustOrderRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCustOrderRef.EditValue = "";
            this.txtCustOrderRef.EnterMoveNextControl = true;
            this.txtCustOrderRef.Location = new System.Drawing.Point(954, 50);
            this.txtCustOrderRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustOrderRef.Name = "txtCustOrderRef";
            this.txtCustOrderRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustOrderRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustOrderRef.Properties.Mask.EditMask = @"[^\'\""]+";
            this.txtCustOrderRef.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustOrderRef.Properties.MaxLength = 15;
            this.txtCustOrderRef.Size = new System.Drawing.Size(129, 23);
            this.txtCustOrderRef.TabIndex = 17;
            this.txtCustOrderRef.TextChanged += new System.EventHandler(this.txtCustOrderRef_TextChanged);
            this.txtCustOrderRef.Click += new System.EventHandler(this.txtCustOrderRef_Click);
            this.txtCustOrderRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustOrderRef_KeyDown);
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalWeight.Location = new System.Drawing.Point(924, 407);
            this.lblTotalWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTotalWeight.Name = "lblTotalWeight";
            this.lblTotalWeight.Size = new System.Drawing.Size(82, 16);
            this.lblTotalWeight.TabIndex = 36;
            this.lblTotalWeight.Text = "Total Weight :";
            // 
            // txtTotalWeight
            // 
            this.txtTotalWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalWeight.EditValue = "0.00";
            this.txtTotalWeight.Location = new System.Drawing.Point(1008, 405);
            this.txtTotalWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalWeight.Name = "txtTotalWeight";
            this.txtTotalWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalWeight.Properties.Appearance.Options.UseFont = true;
            this.txtTotalWeight.Properties.ReadOnly = true;
            this.txtTotalWeight.Size = new System.Drawing.Size(96, 23);
            this.txtTotalWeight.TabIndex = 220;
            this.txtTotalWeight.Click += new System.EventHandler(this.txtTotalWeight_Click);
            // 
            // grdDomesticInvoice
            // 
            this.grdDomesticInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDomesticInvoice.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdDomesticInvoice.Location = new System.Drawing.Point(10, 160);
            this.grdDomesticInvoice.LookAndFeel.SkinName = "The Asphalt World";
            this.grdDomesticInvoice.MainView = this.grdViewDomesticInvoice;
            this.grdDomesticInvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdDomesticInvoice.Name = "grdDomesticInvoice";
            this.grdDomesticInvoice.Size = new System.Drawing.Size(1094, 240);
            this.grdDomesticInvoice.TabIndex = 21;
            this.grdDomesticInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDomesticInvoice});
            this.grdDomesticInvoice.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdDomesticInvoice_ProcessGridKey);
            this.grdDomesticInvoice.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdDomesticInvoice_EditorKeyPress);
            // 
            // grdViewDomesticInvoice
            // 
            this.grdViewDomesticInvoice.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdViewDomesticInvoice.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdViewDomesticInvoice.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdViewDomesticInvoice.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdViewDomesticInvoice.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdViewDomesticInvoice.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdViewDomesticInvoice.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdViewDomesticInvoice.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdViewDomesticInvoice.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdViewDomesticInvoice.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdViewDomesticInvoice.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdViewDomesticInvoice.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdViewDomesticInvoice.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdViewDomesticInvoice.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdViewDomesticInvoice.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdViewDomesticInvoice.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdViewDomesticInvoice.GridControl = this.grdDomesticInvoice;
            this.grdViewDomesticInvoice.IndicatorWidth = 40;
            this.grdViewDomesticInvoice.Name = "grdViewDomesticInvoice";
            this.grdViewDomesticInvoice.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdViewDomesticInvoice.OptionsCustomization.AllowSort = false;
            this.grdViewDomesticInvoice.OptionsFilter.AllowFilterEditor = false;
            this.grdViewDomesticInvoice.OptionsLayout.StoreDataSettings = false;
            this.grdViewDomesticInvoice.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdViewDomesticInvoice.OptionsView.ColumnAutoWidth = false;
            this.grdViewDomesticInvoice.OptionsView.ShowFooter = true;
            this.grdViewDomesticInvoice.OptionsView.ShowGroupPanel = false;
            this.grdViewDomesticInvoice.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdViewDomesticInvoice_CustomDrawColumnHeader);
            this.grdViewDomesticInvoice.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdViewDomesticInvoice_CustomDrawRowIndicator);
            this.grdViewDomesticInvoice.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdViewDomesticInvoice_RowCellStyle);
            this.grdViewDomesticInvoice.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdViewDomesticInvoice_RowStyle);
            this.grdViewDomesticInvoice.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdViewDomesticInvoice_CustomRowCellEdit);
            this.grdViewDomesticInvoice.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdViewDomesticInvoice_CustomRowCellEdit);
            this.grdViewDomesticInvoice.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdViewDomesticInvoice_ColumnWidthChanged);
            this.grdViewDomesticInvoice.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdViewDomesticInvoice_ShowingEditor);
            this.grdViewDomesticInvoice.ColumnPositionChanged += new System.EventHandler(this.grdViewDomesticInvoice_ColumnPositionChanged);
            this.grdViewDomesticInvoice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewDomesticInvoice_CellValueChanged);
            this.grdViewDomesticInvoice.ColumnFilterChanged += new System.EventHandler(this.grdViewDomesticInvoice_ColumnFilterChanged);
            this.grdViewDomesticInvoice.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdViewDomesticInvoice_CustomColumnDisplayText);
            this.grdViewDomesticInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdViewDomesticInvoice_KeyDown);
            this.grdViewDomesticInvoice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdViewDomesticInvoice_KeyPress);
            this.grdViewDomesticInvoice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdViewDomesticInvoice_MouseDown);
            this.grdViewDomesticInvoice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdViewDomesticInvoice_MouseUp);
            this.grdViewDomesticInvoice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdViewDomesticInvoice_MouseMove);
            this.grdViewDomesticInvoice.LostFocus += new System.EventHandler(this.grdViewDomesticInvoice_LostFocus);
            this.grdViewDomesticInvoice.GotFocus += new System.EventHandler(this.grdViewDomesticInvoice_GotFocus);
            this.grdViewDomesticInvoice.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdViewDomesticInvoice_ValidatingEditor);
            // 
            // btnFindWareHouse
            // 
            this.btnFindWareHouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindWareHouse.ImageOptions.ImageIndex = 0;
            this.btnFindWareHouse.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindWareHouse.Location = new System.Drawing.Point(1057, 15);
            this.btnFindWareHouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindWareHouse.Name = "btnFindWareHouse";
            this.btnFindWareHouse.Size = new System.Drawing.Size(27, 25);
            this.btnFindWareHouse.TabIndex = 16;
            this.btnFindWareHouse.TabStop = false;
            this.btnFindWareHouse.Click += new System.EventHandler(this.btnFindWareHouse_Click);
            // 
            // btnFindInvoiceAcc
            // 
            this.btnFindInvoiceAcc.ImageOptions.ImageIndex = 0;
            this.btnFindInvoiceAcc.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindInvoiceAcc.Location = new System.Drawing.Point(492, 49);
            this.btnFindInvoiceAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindInvoiceAcc.Name = "btnFindInvoiceAcc";
            this.btnFindInvoiceAcc.Size = new System.Drawing.Size(27, 25);
            this.btnFindInvoiceAcc.TabIndex = 8;
            this.btnFindInvoiceAcc.TabStop = false;
            this.btnFindInvoiceAcc.Click += new System.EventHandler(this.btnFindInvoiceAcc_Click);
            // 
            // btnFindDeliveryAcc
            // 
            this.btnFindDeliveryAcc.ImageOptions.ImageIndex = 0;
            this.btnFindDeliveryAcc.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindDeliveryAcc.Location = new System.Drawing.Point(492, 15);
            this.btnFindDeliveryAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindDeliveryAcc.Name = "btnFindDeliveryAcc";
            this.btnFindDeliveryAcc.Size = new System.Drawing.Size(27, 25);
            this.btnFindDeliveryAcc.TabIndex = 6;
            this.btnFindDeliveryAcc.TabStop = false;
            this.btnFindDeliveryAcc.Click += new System.EventHandler(this.btnFindDeliveryAcc_Click);
            // 
            // lblSLDescription
            // 
            this.lblSLDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSLDescription.Location = new System.Drawing.Point(843, 87);
            this.lblSLDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSLDescription.Name = "lblSLDescription";
            this.lblSLDescription.Size = new System.Drawing.Size(85, 16);
            this.lblSLDescription.TabIndex = 29;
            this.lblSLDescription.Text = "SL. Description";
            // 
            // lblCustOrderRef
            // 
            this.lblCustOrderRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCustOrderRef.Location = new System.Drawing.Point(843, 52);
            this.lblCustOrderRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCustOrderRef.Name = "lblCustOrderRef";
            this.lblCustOrderRef.Size = new System.Drawing.Size(93, 16);
            this.lblCustOrderRef.TabIndex = 27;
            this.lblCustOrderRef.Text = "Cust. Order Ref.";
            // 
            // lblWareHouse
            // 
            this.lblWareHouse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWareHouse.Location = new System.Drawing.Point(843, 18);
            this.lblWareHouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWareHouse.Name = "lblWareHouse";
            this.lblWareHouse.Size = new System.Drawing.Size(65, 16);
            this.lblWareHouse.TabIndex = 26;
            this.lblWareHouse.Text = "Warehouse";
            // 
            // lblDocumentPriority
            // 
            this.lblDocumentPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocumentPriority.Location = new System.Drawing.Point(577, 122);
            this.lblDocumentPriority.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocumentPriority.Name = "lblDocumentPriority";
            this.lblDocumentPriority.Size = new System.Drawing.Size(101, 16);
            this.lblDocumentPriority.TabIndex = 25;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
    }
}
