namespace ZalmeNia.Presentation_Layar
{
    partial class AddProduct
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddProduct));
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.xtraTabProduct = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabMain = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnFindNlAccount = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.lblProductCategory = new DevExpress.XtraEditors.LabelControl();
            this.btnFindPLProdGrp = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindSlProdGrp = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindProdCateg = new DevExpress.XtraEditors.SimpleButton();
            this.txtSlProdGrpDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtProductCategory = new DevExpress.XtraEditors.TextEdit();
            this.txtNlAccountDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtProdCategDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtNlAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblNlAccount = new DevExpress.XtraEditors.LabelControl();
            this.lblSLProdGrp = new DevExpress.XtraEditors.LabelControl();
            this.txtSLProdGrp = new DevExpress.XtraEditors.TextEdit();
            this.txtPLProdGrpDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtPlProdGrp = new DevExpress.XtraEditors.TextEdit();
            this.lblPLProdGrp = new DevExpress.XtraEditors.LabelControl();
            this.panelProduct1 = new DevExpress.XtraEditors.PanelControl();
            this.chkHide = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.buttonFirst = new DevExpress.XtraBars.BarButtonItem();
            this.buttonPrev = new DevExpress.XtraBars.BarButtonItem();
            this.buttonNext = new DevExpress.XtraBars.BarButtonItem();
            this.buttonLast = new DevExpress.XtraBars.BarButtonItem();
            this.brBtnFind = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnListing = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.lblHide = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsMarkup = new DevExpress.XtraEditors.CheckEdit();
            this.btnFindSupplierCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindVatCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtSupplierCode = new DevExpress.XtraEditors.TextEdit();
            this.lblUnitofMeasure = new DevExpress.XtraEditors.LabelControl();
            this.cboStockType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUnitofMeasure = new DevExpress.XtraEditors.TextEdit();
            this.lblStockType = new DevExpress.XtraEditors.LabelControl();
            this.lblVatCode = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierRef = new DevExpress.XtraEditors.TextEdit();
            this.txtVatCode = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplierRef = new DevExpress.XtraEditors.LabelControl();
            this.lblObsulete = new DevExpress.XtraEditors.LabelControl();
            this.txtWeightUnit = new DevExpress.XtraEditors.TextEdit();
            this.chkEditObsulete = new DevExpress.XtraEditors.CheckEdit();
            this.lblWeightUnit = new DevExpress.XtraEditors.LabelControl();
            this.lblPartsPerUnit = new DevExpress.XtraEditors.LabelControl();
            this.chkEditBatchTrack = new DevExpress.XtraEditors.CheckEdit();
            this.txtPartsPerUnit = new DevExpress.XtraEditors.TextEdit();
            this.lblBatchTrack = new DevExpress.XtraEditors.LabelControl();
            this.lblSupplierCode = new DevExpress.XtraEditors.LabelControl();
            this.txtLeadTime = new DevExpress.XtraEditors.TextEdit();
            this.lblNonStocked = new DevExpress.XtraEditors.LabelControl();
            this.lblLeadTime = new DevExpress.XtraEditors.LabelControl();
            this.chkNonStocked = new DevExpress.XtraEditors.CheckEdit();
            this.txtUnitSeperator = new DevExpress.XtraEditors.TextEdit();
            this.lblUnitSeperator = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabWareHouse = new DevExpress.XtraTab.XtraTabPage();
            this.delWh = new DevExpress.XtraEditors.SimpleButton();
            this.newWh = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowSO = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowPO = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowBOM = new DevExpress.XtraEditors.SimpleButton();
            this.grdWareHouse = new DevExpress.XtraGrid.GridControl();
            this.grdvwWareHouse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPricenDiscount = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.calcEditDesc = new DevExpress.XtraEditors.CalcEdit();
            this.lblDisc = new DevExpress.XtraEditors.LabelControl();
            this.btnFindDiscountCateg = new DevExpress.XtraEditors.SimpleButton();
            this.txtDiscCateg = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscountCategory = new DevExpress.XtraEditors.LabelControl();
            this.btnFindCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.txtFCCurrecy = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.lblCurPreviousPrice = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPreviousPrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblPreviousPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblCurAvgPrice = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAveragePrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblAveragePrice = new DevExpress.XtraEditors.LabelControl();
            this.calcEditCostPriceInFC = new DevExpress.XtraEditors.CalcEdit();
            this.lblCostPriceInFc = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditCostPrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblCostPrice = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnScheme = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrency7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPrice7 = new DevExpress.XtraEditors.CalcEdit();
            this.lblPrice6 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPrice6 = new DevExpress.XtraEditors.CalcEdit();
            this.lblPrice7 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPrice5 = new DevExpress.XtraEditors.CalcEdit();
            this.lblPrice5 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPrice4 = new DevExpress.XtraEditors.CalcEdit();
            this.lblPrice4 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPrice3 = new DevExpress.XtraEditors.CalcEdit();
            this.lblPrice3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPrice2 = new DevExpress.XtraEditors.CalcEdit();
            this.lblPrice2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditPrice1 = new DevExpress.XtraEditors.CalcEdit();
            this.lblPrice1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabSales = new DevExpress.XtraTab.XtraTabPage();
            this.treeSales = new DevExpress.XtraTreeList.TreeList();
            this.grdSalesDetails = new DevExpress.XtraGrid.GridControl();
            this.grdvwSalesDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnSalesExpand = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalesCompact = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalesPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cboSalesYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSalesPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSalesYear = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesPeriod = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPurchase = new DevExpress.XtraTab.XtraTabPage();
            this.treePurchase = new DevExpress.XtraTreeList.TreeList();
            this.grdPurchaseDetails = new DevExpress.XtraGrid.GridControl();
            this.grdvwPurchaseDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnPurchaseExpand = new DevExpress.XtraEditors.SimpleButton();
            this.btnPurchaseCompact = new DevExpress.XtraEditors.SimpleButton();
            this.btnPurchasePrint = new DevExpress.XtraEditors.SimpleButton();
            this.cboPurchaseYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboPurchasePeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPurchaseYear = new DevExpress.XtraEditors.LabelControl();
            this.lblPurchasePeriod = new DevExpress.XtraEditors.LabelControl();
            this.xtraMarkupValues = new DevExpress.XtraTab.XtraTabPage();
            this.grpMarkup = new DevExpress.XtraEditors.GroupControl();
            this.cboMarkupPriceBasedOn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMarkupPrev = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcMarkupPreviousPrice = new DevExpress.XtraEditors.CalcEdit();
            this.chkIsOnCost = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblMarkupAvg = new DevExpress.XtraEditors.LabelControl();
            this.chkIsOnAverage = new DevExpress.XtraEditors.CheckEdit();
            this.calcMarkupAveragePrice = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.calcMarkupCostPrice = new DevExpress.XtraEditors.CalcEdit();
            this.lblMarkupCost = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnDelMarkup = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddMarkup = new DevExpress.XtraEditors.SimpleButton();
            this.grdMarkPrice = new DevExpress.XtraGrid.GridControl();
            this.grdvwMarkPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabSplCustomerPrice = new DevExpress.XtraTab.XtraTabPage();
            this.grdSplCustomerPrice = new DevExpress.XtraGrid.GridControl();
            this.grdvwSplCustomerPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabSplSupplierPrice = new DevExpress.XtraTab.XtraTabPage();
            this.grdSplSupplierPrice = new DevExpress.XtraGrid.GridControl();
            this.grdvwSplSupplierPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabNotes = new DevExpress.XtraTab.XtraTabPage();
            this.grpUserDefinedInformation = new DevExpress.XtraEditors.GroupControl();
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
            this.txtDorrevikMemo = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabActivity = new DevExpress.XtraTab.XtraTabPage();
            this.cboActivityYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboActivityPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.grdActivity = new DevExpress.XtraGrid.GridControl();
            this.grdvwActivity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.btnCopyProduct = new DevExpress.XtraEditors.SimpleButton();
            this.btnBOM = new DevExpress.XtraEditors.SimpleButton();
            this.btnLinked = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnUpdateIncorrectSpecialPrice = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabProduct)).BeginInit();
            this.xtraTabProduct.SuspendLayout();
            this.xtraTabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSlProdGrpDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNlAccountDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdCategDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNlAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLProdGrpDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlProdGrp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelProduct1)).BeginInit();
            this.panelProduct1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsMarkup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStockType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitofMeasure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditObsulete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditBatchTrack.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartsPerUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeadTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonStocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitSeperator.Properties)).BeginInit();
            this.xtraTabWareHouse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdWareHouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwWareHouse)).BeginInit();
            this.xtraTabPricenDiscount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscCateg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFCCurrecy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPreviousPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAveragePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCostPriceInFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCostPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditPrice1.Properties)).BeginInit();
            this.xtraTabSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSalesDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesPeriod.Properties)).BeginInit();
            this.xtraTabPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treePurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchaseDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPurchaseDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPurchaseYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPurchasePeriod.Properties)).BeginInit();
            this.xtraMarkupValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMarkup)).BeginInit();
            this.grpMarkup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarkupPriceBasedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMarkupPreviousPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnAverage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMarkupAveragePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcMarkupCostPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMarkPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMarkPrice)).BeginInit();
            this.xtraTabSplCustomerPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSplCustomerPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSplCustomerPrice)).BeginInit();
            this.xtraTabSplSupplierPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSplSupplierPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSplSupplierPrice)).BeginInit();
            this.xtraTabNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefinedInformation)).BeginInit();
            this.grpUserDefinedInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikMemo.Properties)).BeginInit();
            this.xtraTabActivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboActivityYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActivityPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabProduct
            // 
            this.xtraTabProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabProduct.Location = new System.Drawing.Point(14, 137);
            this.xtraTabProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabProduct.Name = "xtraTabProduct";
            this.xtraTabProduct.SelectedTabPage = this.xtraTabMain;
            this.xtraTabProduct.Size = new System.Drawing.Size(915, 422);
            this.xtraTabProduct.TabIndex = 4;
            this.xtraTabProduct.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabMain,
            this.xtraTabWareHouse,
            this.xtraTabPricenDiscount,
            this.xtraTabSales,
            this.xtraTabPurchase,
            this.xtraMarkupValues,
            this.xtraTabSplCustomerPrice,
            this.xtraTabSplSupplierPrice,
            this.xtraTabNotes,
            this.xtraTabActivity});
            this.xtraTabProduct.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabProduct_SelectedPageChanged);
            this.xtraTabProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtraTabProduct_KeyDown);
            // 
            // xtraTabMain
            // 
            this.xtraTabMain.Controls.Add(this.panelControl1);
            this.xtraTabMain.Controls.Add(this.panelProduct1);
            this.xtraTabMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabMain.Name = "xtraTabMain";
            this.xtraTabMain.Size = new System.Drawing.Size(904, 386);
            this.xtraTabMain.Text = " Main   ";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnFindNlAccount);
            this.panelControl1.Controls.Add(this.lblProductCategory);
            this.panelControl1.Controls.Add(this.btnFindPLProdGrp);
            this.panelControl1.Controls.Add(this.btnFindSlProdGrp);
            this.panelControl1.Controls.Add(this.btnFindProdCateg);
            this.panelControl1.Controls.Add(this.txtSlProdGrpDesc);
            this.panelControl1.Controls.Add(this.txtProductCategory);
            this.panelControl1.Controls.Add(this.txtNlAccountDesc);
            this.panelControl1.Controls.Add(this.txtProdCategDesc);
            this.panelControl1.Controls.Add(this.txtNlAccount);
            this.panelControl1.Controls.Add(this.lblNlAccount);
            this.panelControl1.Controls.Add(this.lblSLProdGrp);
            this.panelControl1.Controls.Add(this.txtSLProdGrp);
            this.panelControl1.Controls.Add(this.txtPLProdGrpDesc);
            this.panelControl1.Controls.Add(this.txtPlProdGrp);
            this.panelControl1.Controls.Add(this.lblPLProdGrp);
            this.panelControl1.Location = new System.Drawing.Point(14, 203);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(876, 153);
            this.panelControl1.TabIndex = 20;
            // 
            // btnFindNlAccount
            // 
            this.btnFindNlAccount.ImageOptions.ImageIndex = 4;
            this.btnFindNlAccount.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindNlAccount.Location = new System.Drawing.Point(260, 112);
            this.btnFindNlAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindNlAccount.Name = "btnFindNlAccount";
            this.btnFindNlAccount.Size = new System.Drawing.Size(29, 25);
            this.btnFindNlAccount.TabIndex = 31;
            this.btnFindNlAccount.TabStop = false;
            this.btnFindNlAccount.Click += new System.EventHandler(this.btnFindNlAccount_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "find 24.png");
            this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
            this.imageCollection1.Images.SetKeyName(6, "navigate_plus.png");
            this.imageCollection1.Images.SetKeyName(7, "navigate_minus.png");
            // 
            // lblProductCategory
            // 
            this.lblProductCategory.Location = new System.Drawing.Point(14, 20);
            this.lblProductCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblProductCategory.Name = "lblProductCategory";
            this.lblProductCategory.Size = new System.Drawing.Size(98, 16);
            this.lblProductCategory.TabIndex = 30;
            this.lblProductCategory.Text = "Product Category";
            // 
            // btnFindPLProdGrp
            // 
            this.btnFindPLProdGrp.ImageOptions.ImageIndex = 4;
            this.btnFindPLProdGrp.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindPLProdGrp.Location = new System.Drawing.Point(260, 80);
            this.btnFindPLProdGrp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindPLProdGrp.Name = "btnFindPLProdGrp";
            this.btnFindPLProdGrp.Size = new System.Drawing.Size(29, 25);
            this.btnFindPLProdGrp.TabIndex = 28;
            this.btnFindPLProdGrp.TabStop = false;
            this.btnFindPLProdGrp.Click += new System.EventHandler(this.btnFindPLProdGrp_Click);
            // 
            // btnFindSlProdGrp
            // 
            this.btnFindSlProdGrp.ImageOptions.ImageIndex = 4;
            this.btnFindSlProdGrp.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSlProdGrp.Location = new System.Drawing.Point(260, 48);
            this.btnFindSlProdGrp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindSlProdGrp.Name = "btnFindSlProdGrp";
            this.btnFindSlProdGrp.Size = new System.Drawing.Size(29, 25);
            this.btnFindSlProdGrp.TabIndex = 25;
            this.btnFindSlProdGrp.TabStop = false;
            this.btnFindSlProdGrp.Click += new System.EventHandler(this.btnFindSlProdGrp_Click);
            // 
            // btnFindProdCateg
            // 
            this.btnFindProdCateg.ImageOptions.ImageIndex = 4;
            this.btnFindProdCateg.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindProdCateg.Location = new System.Drawing.Point(260, 16);
            this.btnFindProdCateg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindProdCateg.Name = "btnFindProdCateg";
            this.btnFindProdCateg.Size = new System.Drawing.Size(29, 25);
            this.btnFindProdCateg.TabIndex = 22;
            this.btnFindProdCateg.TabStop = false;
            this.btnFindProdCateg.Click += new System.EventHandler(this.btnFindProdCateg_Click);
            // 
            // txtSlProdGrpDesc
            // 
            this.txtSlProdGrpDesc.Location = new System.Drawing.Point(302, 48);
            this.txtSlProdGrpDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSlProdGrpDesc.Name = "txtSlProdGrpDesc";
            this.txtSlProdGrpDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSlProdGrpDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSlProdGrpDesc.Properties.ReadOnly = true;
            this.txtSlProdGrpDesc.Size = new System.Drawing.Size(307, 23);
            this.txtSlProdGrpDesc.TabIndex = 26;
            this.txtSlProdGrpDesc.TabStop = false;
            // 
            // txtProductCategory
            // 
            this.txtProductCategory.EnterMoveNextControl = true;
            this.txtProductCategory.Location = new System.Drawing.Point(132, 16);
            this.txtProductCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProductCategory.Name = "txtProductCategory";
            this.txtProductCategory.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductCategory.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductCategory.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductCategory.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductCategory.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductCategory.Properties.MaxLength = 6;
            this.txtProductCategory.Size = new System.Drawing.Size(117, 23);
            this.txtProductCategory.TabIndex = 21;
            this.txtProductCategory.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtProductCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductCategory_KeyDown);
            this.txtProductCategory.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProductCategory_KeyPress);
            this.txtProductCategory.Leave += new System.EventHandler(this.txtProductCategory_Leave);
            this.txtProductCategory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtProductCategory.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            this.txtProductCategory.Validating += new System.ComponentModel.CancelEventHandler(this.txtVatCode_Validating);
            // 
            // txtNlAccountDesc
            // 
            this.txtNlAccountDesc.Location = new System.Drawing.Point(302, 112);
            this.txtNlAccountDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNlAccountDesc.Name = "txtNlAccountDesc";
            this.txtNlAccountDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNlAccountDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNlAccountDesc.Properties.ReadOnly = true;
            this.txtNlAccountDesc.Size = new System.Drawing.Size(307, 23);
            this.txtNlAccountDesc.TabIndex = 32;
            this.txtNlAccountDesc.TabStop = false;
            // 
            // txtProdCategDesc
            // 
            this.txtProdCategDesc.Location = new System.Drawing.Point(302, 16);
            this.txtProdCategDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProdCategDesc.Name = "txtProdCategDesc";
            this.txtProdCategDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProdCategDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProdCategDesc.Properties.ReadOnly = true;
            this.txtProdCategDesc.Size = new System.Drawing.Size(307, 23);
            this.txtProdCategDesc.TabIndex = 23;
            this.txtProdCategDesc.TabStop = false;
            // 
            // txtNlAccount
            // 
            this.txtNlAccount.EnterMoveNextControl = true;
            this.txtNlAccount.Location = new System.Drawing.Point(132, 112);
            this.txtNlAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNlAccount.Name = "txtNlAccount";
            this.txtNlAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNlAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNlAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNlAccount.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNlAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNlAccount.Properties.MaxLength = 6;
            this.txtNlAccount.Size = new System.Drawing.Size(117, 23);
            this.txtNlAccount.TabIndex = 30;
            this.txtNlAccount.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtNlAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNlAccount_KeyDown);
            this.txtNlAccount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNlAccount_KeyPress);
            this.txtNlAccount.Leave += new System.EventHandler(this.txtNlAccount_Leave);
            this.txtNlAccount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtNlAccount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            this.txtNlAccount.Validating += new System.ComponentModel.CancelEventHandler(this.txtVatCode_Validating);
            // 
            // lblNlAccount
            // 
            this.lblNlAccount.Location = new System.Drawing.Point(14, 116);
            this.lblNlAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNlAccount.Name = "lblNlAccount";
            this.lblNlAccount.Size = new System.Drawing.Size(63, 16);
            this.lblNlAccount.TabIndex = 24;
            this.lblNlAccount.Text = "NL Account";
            // 
            // lblSLProdGrp
            // 
            this.lblSLProdGrp.Location = new System.Drawing.Point(14, 52);
            this.lblSLProdGrp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSLProdGrp.Name = "lblSLProdGrp";
            this.lblSLProdGrp.Size = new System.Drawing.Size(86, 16);
            this.lblSLProdGrp.TabIndex = 12;
            this.lblSLProdGrp.Text = "SL Prod. Group";
            // 
            // txtSLProdGrp
            // 
            this.txtSLProdGrp.EnterMoveNextControl = true;
            this.txtSLProdGrp.Location = new System.Drawing.Point(132, 48);
            this.txtSLProdGrp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSLProdGrp.Name = "txtSLProdGrp";
            this.txtSLProdGrp.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLProdGrp.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLProdGrp.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSLProdGrp.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSLProdGrp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLProdGrp.Properties.MaxLength = 6;
            this.txtSLProdGrp.Size = new System.Drawing.Size(117, 23);
            this.txtSLProdGrp.TabIndex = 24;
            this.txtSLProdGrp.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtSLProdGrp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSLProdGrp_KeyDown);
            this.txtSLProdGrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSLProdGrp_KeyPress);
            this.txtSLProdGrp.Leave += new System.EventHandler(this.txtSLProdGrp_Leave);
            this.txtSLProdGrp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtSLProdGrp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            this.txtSLProdGrp.Validating += new System.ComponentModel.CancelEventHandler(this.txtVatCode_Validating);
            // 
            // txtPLProdGrpDesc
            // 
            this.txtPLProdGrpDesc.Location = new System.Drawing.Point(302, 80);
            this.txtPLProdGrpDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPLProdGrpDesc.Name = "txtPLProdGrpDesc";
            this.txtPLProdGrpDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPLProdGrpDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPLProdGrpDesc.Properties.ReadOnly = true;
            this.txtPLProdGrpDesc.Size = new System.Drawing.Size(307, 23);
            this.txtPLProdGrpDesc.TabIndex = 29;
            this.txtPLProdGrpDesc.TabStop = false;
            // 
            // txtPlProdGrp
            // 
            this.txtPlProdGrp.EnterMoveNextControl = true;
            this.txtPlProdGrp.Location = new System.Drawing.Point(132, 80);
            this.txtPlProdGrp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPlProdGrp.Name = "txtPlProdGrp";
            this.txtPlProdGrp.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPlProdGrp.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPlProdGrp.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlProdGrp.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtPlProdGrp.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPlProdGrp.Properties.MaxLength = 6;
            this.txtPlProdGrp.Size = new System.Drawing.Size(117, 23);
            this.txtPlProdGrp.TabIndex = 27;
            this.txtPlProdGrp.Enter += new System.EventHandler(this.txtCode_Enter);
            this.txtPlProdGrp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlProdGrp_KeyDown);
            this.txtPlProdGrp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlProdGrp_KeyPress);
            this.txtPlProdGrp.Leave += new System.EventHandler(this.txtPlProdGrp_Leave);
            this.txtPlProdGrp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseDown);
            this.txtPlProdGrp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCode_MouseUp);
            this.txtPlProdGrp.Validating += new System.ComponentModel.CancelEventHandler(this.txtVatCode_Validating);
            // 
            // lblPLProdGrp
            // 
            this.lblPLProdGrp.Location = new System.Drawing.Point(14, 84);
            this.lblPLProdGrp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPLProdGrp.Name = "lblPLProdGrp";
            this.lblPLProdGrp.Size = new System.Drawing.Size(85, 16);
            this.lblPLProdGrp.TabIndex = 18;
            this.lblPLProdGrp.Text = "PL Prod. Group";
            // 
            // panelProduct1
            // 
            this.panelProduct1.Controls.Add(this.chkHide);
            this.panelProduct1.Controls.Add(this.lblHide);
            this.panelProduct1.Controls.Add(this.labelControl1);
            this.panelProduct1.Controls.Add(this.chkIsMarkup);
            this.panelProduct1.Controls.Add(this.btnFindSupplierCode);
            this.panelProduct1.Controls.Add(this.btnFindVatCode);
            this.panelProduct1.Controls.Add(this.txtSupplierCode);
            this.panelProduct1.Controls.Add(this.lblUnitofMeasure);
            this.panelProduct1.Controls.Add(this.cboStockType);
            this.panelProduct1.Controls.Add(this.txtUnitofMeasure);
            this.panelProduct1.Controls.Add(this.lblStockType);
            this.panelProduct1.Controls.Add(this.lblVatCode);
            this.panelProduct1.Controls.Add(this.txtSupplierRef);
            this.panelProduct1.Controls.Add(this.txtVatCode);
            this.panelProduct1.Controls.Add(this.lblSupplierRef);
            this.panelProduct1.Controls.Add(this.lblObsulete);
            this.panelProduct1.Controls.Add(this.txtWeightUnit);
            this.panelProduct1.Controls.Add(this.chkEditObsulete);
            this.panelProduct1.Controls.Add(this.lblWeightUnit);
            this.panelProduct1.Controls.Add(this.lblPartsPerUnit);
            this.panelProduct1.Controls.Add(this.chkEditBatchTrack);
            this.panelProduct1.Controls.Add(this.txtPartsPerUnit);
            this.panelProduct1.Controls.Add(this.lblBatchTrack);
            this.panelProduct1.Controls.Add(this.lblSupplierCode);
            this.panelProduct1.Controls.Add(this.txtLeadTime);
            this.panelProduct1.Controls.Add(this.lblNonStocked);
            this.panelProduct1.Controls.Add(this.lblLeadTime);
            this.panelProduct1.Controls.Add(this.chkNonStocked);
            this.panelProduct1.Controls.Add(this.txtUnitSeperator);
            this.panelProduct1.Controls.Add(this.lblUnitSeperator);
            this.panelProduct1.Location = new System.Drawing.Point(14, 16);
            this.panelProduct1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelProduct1.Name = "panelProduct1";
            this.panelProduct1.Size = new System.Drawing.Size(876, 183);
            this.panelProduct1.TabIndex = 5;
            // 
            // chkHide
            // 
            this.chkHide.Location = new System.Drawing.Point(712, 153);
            this.chkHide.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHide.MenuManager = this.barManager1;
            this.chkHide.Name = "chkHide";
            this.chkHide.Properties.Caption = "No";
            this.chkHide.Size = new System.Drawing.Size(87, 20);
            this.chkHide.TabIndex = 37;
            this.chkHide.CheckedChanged += new System.EventHandler(this.chkHide_CheckedChanged);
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
            this.barBtnYTD,
            this.barBtnListing});
            this.barManager1.MaxItemId = 32;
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
            new DevExpress.XtraBars.LinkPersistInfo(this.brBtnFind),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnListing)});
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Tools";
            // 
            // buttonFirst
            // 
            this.buttonFirst.Caption = "First";
            this.buttonFirst.Description = "First";
            this.buttonFirst.Hint = "Fisrst";
            this.buttonFirst.Id = 0;
            this.buttonFirst.ImageOptions.ImageIndex = 0;
            this.buttonFirst.Name = "buttonFirst";
            toolTipItem4.Text = "First";
            superToolTip4.Items.Add(toolTipItem4);
            this.buttonFirst.SuperTip = superToolTip4;
            this.buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirst_ItemClick);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Caption = "Prev";
            this.buttonPrev.Id = 1;
            this.buttonPrev.ImageOptions.ImageIndex = 2;
            this.buttonPrev.Name = "buttonPrev";
            toolTipItem5.Text = "Previous";
            superToolTip5.Items.Add(toolTipItem5);
            this.buttonPrev.SuperTip = superToolTip5;
            this.buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPrev_ItemClick);
            // 
            // buttonNext
            // 
            this.buttonNext.Caption = "Next";
            this.buttonNext.Description = "Next";
            this.buttonNext.Id = 2;
            this.buttonNext.ImageOptions.ImageIndex = 3;
            this.buttonNext.Name = "buttonNext";
            toolTipItem6.Text = "Next";
            superToolTip6.Items.Add(toolTipItem6);
            this.buttonNext.SuperTip = superToolTip6;
            this.buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNext_ItemClick);
            // 
            // buttonLast
            // 
            this.buttonLast.Caption = "Last";
            this.buttonLast.Description = "Last";
            this.buttonLast.Id = 3;
            this.buttonLast.ImageOptions.ImageIndex = 1;
            this.buttonLast.Name = "buttonLast";
            toolTipItem7.Text = "Last";
            superToolTip7.Items.Add(toolTipItem7);
            this.buttonLast.SuperTip = superToolTip7;
            this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
            // 
            // brBtnFind
            // 
            this.brBtnFind.Caption = "Find";
            this.brBtnFind.Id = 4;
            this.brBtnFind.ImageOptions.ImageIndex = 4;
            this.brBtnFind.Name = "brBtnFind";
            this.brBtnFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brBtnFind_ItemClick);
            // 
            // barBtnListing
            // 
            this.barBtnListing.Caption = "Listing";
            this.barBtnListing.Id = 31;
            this.barBtnListing.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.printer2_24;
            this.barBtnListing.Name = "barBtnListing";
            this.barBtnListing.ShowCaptionOnBar = false;
            this.barBtnListing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnListing_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(939, 46);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 608);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(939, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 46);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 562);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
