namespace ZalmeNia
{
    partial class ProductList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductList));
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barBtnNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrices = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuPrice = new DevExpress.XtraBars.PopupMenu();
            this.barBtnCustSplPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSuppSplPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPurchase = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuPurchase = new DevExpress.XtraBars.PopupMenu();
            this.barBtnGRn = new DevExpress.XtraBars.BarButtonItem();
            this.bartBtnStockOut = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuSales = new DevExpress.XtraBars.PopupMenu();
            this.barBtnSalesIssue = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSalesReturn = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonTransfer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButDorrevikTake = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnMfg = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuMfg = new DevExpress.XtraBars.PopupMenu();
            this.barBtnBOM = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnIssueToProduction = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAdditionalIssues = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnReturnGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnFinishedGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnQuickFinish = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnRequireList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnBOMListing = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnProductionReports = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnReports = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuReports = new DevExpress.XtraBars.PopupMenu();
            this.barBtnDorrevikRec = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnProductList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPriceList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnStockValueList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSlowMovingList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExcessStockList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnQuantityDetailList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExtendedProductList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExtendedPriceList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnObselectStockList = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDorrevikMoveSumm = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMoreReports = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDorrevikSetup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuSetup = new DevExpress.XtraBars.PopupMenu();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonWarehouse = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnProdCateg = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMoveAnalCodes = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAdjustCodes = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSplPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.barButtonPurchaseOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPurReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPurReturn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSalesIssue = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonSales = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnProducts = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonPrListRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPriceListRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDorrevikValueRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMovingItmsRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExcessDorrevikRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnQtyDetailsRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExProdRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnExdPriceListRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnObsDorrevikListRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDorrevikMovSummRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMoreRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDorrevikRecordRpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLbrProcCharges = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnWareHouse = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnProdCat = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnMovAnlCode = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnAdjCodes = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnSpecCustPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDiscMatrix = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDorrevikControlOpt = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSplCustPrice = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSplSupPrices = new DevExpress.XtraBars.BarButtonItem();
            this.barToolbarsListItem1 = new DevExpress.XtraBars.BarToolbarsListItem();
            this.barButBillOfMaterial = new DevExpress.XtraBars.BarButtonItem();
            this.barButIssueToProd = new DevExpress.XtraBars.BarButtonItem();
            this.barButAdditionalIssue = new DevExpress.XtraBars.BarButtonItem();
            this.barButReturnsFromPro = new DevExpress.XtraBars.BarButtonItem();
            this.barButRecFinishedGoods = new DevExpress.XtraBars.BarButtonItem();
            this.barButQuickFinish = new DevExpress.XtraBars.BarButtonItem();
            this.barButReqList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtMfgReports = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnBatchProduction = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeException = new DevExpress.XtraBars.BarLargeButtonItem();
            this.grpProductList = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.grdProductList = new DevExpress.XtraGrid.GridControl();
            this.grdvwProductList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cboProductFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectColumn = new DevExpress.XtraEditors.SimpleButton();
            this.barSubItemPrice = new DevExpress.XtraBars.BarSubItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMfg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProductList)).BeginInit();
            this.grpProductList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnNew,
            this.barButtonPurchaseOrder,
            this.barLargeButRecord,
            this.barButtonPurReceipt,
            this.barButtonPurReturn,
            this.barButtonSalesIssue,
            this.barButtonSales,
            this.barLargeButtonTransfer,
            this.barBtnProducts,
            this.barButtonPrListRpt,
            this.barBtnPriceListRpt,
            this.barBtnDorrevikValueRpt,
            this.barBtnMovingItmsRpt,
            this.barBtnExcessDorrevikRpt,
            this.barBtnQtyDetailsRpt,
            this.barBtnExProdRpt,
            this.barBtnExdPriceListRpt,
            this.barBtnObsDorrevikListRpt,
            this.barBtnDorrevikMovSummRpt,
            this.barBtnMoreRpt,
            this.barBtnDorrevikRecordRpt,
            this.barBtnLbrProcCharges,
            this.barBtnWareHouse,
            this.barBtnProdCat,
            this.barBtnMovAnlCode,
            this.barBtnAdjCodes,
            this.barbtnSpecCustPrice,
            this.barBtnDiscMatrix,
            this.barBtnDorrevikControlOpt,
            this.barBtnSplCustPrice,
            this.barBtnSplSupPrices,
            this.barToolbarsListItem1,
            this.barButBillOfMaterial,
            this.barButIssueToProd,
            this.barButAdditionalIssue,
            this.barButReturnsFromPro,
            this.barButRecFinishedGoods,
            this.barButQuickFinish,
            this.barButReqList,
            this.barButtonItem1,
            this.barButtMfgReports,
            this.barLargeButDorrevikTake,
            this.barBtnCustSplPrice,
            this.barBtnSuppSplPrice,
            this.barBtnPrices,
            this.barBtnGRn,
            this.bartBtnStockOut,
            this.barBtnPurchase,
            this.barBtnSalesIssue,
            this.barBtnSalesReturn,
            this.barLargeButtonItem1,
            this.barBtnBOM,
            this.barBtnIssueToProduction,
            this.barBtnAdditionalIssues,
            this.barBtnQuickFinish,
            this.barBtnReturnGoods,
            this.barBtnFinishedGoods,
            this.barBtnBatchProduction,
            this.barBtnRequireList,
            this.barBtnBOMListing,
            this.barBtnProductionReports,
            this.barBtnMfg,
            this.barBtnDorrevikRec,
            this.barBtnProductList,
            this.barBtnPriceList,
            this.barBtnStockValueList,
            this.barBtnSlowMovingList,
            this.barBtnExcessStockList,
            this.barBtnQuantityDetailList,
            this.barBtnExtendedProductList,
            this.barBtnExtendedPriceList,
            this.barBtnObselectStockList,
            this.barBtnDorrevikMoveSumm,
            this.barBtnMoreReports,
            this.barBtnReports,
            this.barButtonItem2,
            this.barButtonWarehouse,
            this.barBtnProdCateg,
            this.barBtnMoveAnalCodes,
            this.barBtnAdjustCodes,
            this.barBtnSplPrice,
            this.barBtnOptions,
            this.barBtnDorrevikSetup,
            this.barLargeException});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 99;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(215, 138);
            this.bar3.FloatSize = new System.Drawing.Size(584, 124);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButRecord),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrices, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPurchase, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonTransfer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButDorrevikTake, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnMfg, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnReports, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnDorrevikSetup, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.Offset = 169;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.Text = "Main menu";
            this.bar3.Visible = false;
            // 
            // barBtnNew
            // 
            this.barBtnNew.Caption = "New";
            this.barBtnNew.Id = 0;
            this.barBtnNew.ImageIndexDisabled = 0;
            this.barBtnNew.ImageOptions.DisabledImageIndex = 0;
            this.barBtnNew.ImageOptions.ImageIndex = 0;
            this.barBtnNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnNew.ImageOptions.LargeImage")));
            this.barBtnNew.Name = "barBtnNew";
            this.barBtnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNew_ItemClick);
            // 
            // barLargeButRecord
            // 
            this.barLargeButRecord.Caption = "Record";
            this.barLargeButRecord.Id = 3;
            this.barLargeButRecord.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButRecord.ImageOptions.Image")));
            this.barLargeButRecord.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargeButRecord.ImageOptions.LargeImage")));
            this.barLargeButRecord.Name = "barLargeButRecord";
            this.barLargeButRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButRecord_ItemClick);
            // 
            // barBtnPrices
            // 
            this.barBtnPrices.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnPrices.Caption = "Price";
            this.barBtnPrices.DropDownControl = this.popupMenuPrice;
            this.barBtnPrices.Id = 59;
            this.barBtnPrices.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnPrices.ImageOptions.Image")));
            this.barBtnPrices.Name = "barBtnPrices";
            // 
            // popupMenuPrice
            // 
            this.popupMenuPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCustSplPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSuppSplPrice)});
            this.popupMenuPrice.Manager = this.barManager1;
            this.popupMenuPrice.Name = "popupMenuPrice";
            // 
            // barBtnCustSplPrice
            // 
            this.barBtnCustSplPrice.Caption = "Spl. Customer Price";
            this.barBtnCustSplPrice.Id = 57;
            this.barBtnCustSplPrice.Name = "barBtnCustSplPrice";
            this.barBtnCustSplPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCustSplPrice_ItemClick);
            // 
            // barBtnSuppSplPrice
            // 
            this.barBtnSuppSplPrice.Caption = "Spl. Supplier Price";
            this.barBtnSuppSplPrice.Id = 58;
            this.barBtnSuppSplPrice.Name = "barBtnSuppSplPrice";
            this.barBtnSuppSplPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSuppSplPrice_ItemClick);
            // 
            // barBtnPurchase
            // 
            this.barBtnPurchase.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnPurchase.Caption = "Purchase";
            this.barBtnPurchase.DropDownControl = this.popupMenuPurchase;
            this.barBtnPurchase.Id = 62;
            this.barBtnPurchase.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnPurchase.ImageOptions.Image")));
            this.barBtnPurchase.Name = "barBtnPurchase";
            // 
            // popupMenuPurchase
            // 
            this.popupMenuPurchase.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnGRn),
            new DevExpress.XtraBars.LinkPersistInfo(this.bartBtnStockOut)});
            this.popupMenuPurchase.Manager = this.barManager1;
            this.popupMenuPurchase.Name = "popupMenuPurchase";
            // 
            // barBtnGRn
            // 
            this.barBtnGRn.Caption = "Goods Reciept Notes";
            this.barBtnGRn.Id = 60;
            this.barBtnGRn.Name = "barBtnGRn";
            this.barBtnGRn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnGRn_ItemClick);
            // 
            // bartBtnStockOut
            // 
            this.bartBtnStockOut.Caption = "Stock Out";
            this.bartBtnStockOut.Id = 61;
            this.bartBtnStockOut.Name = "bartBtnStockOut";
            this.bartBtnStockOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bartBtnStockOut_ItemClick);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barLargeButtonItem1.Caption = "Sales";
            this.barLargeButtonItem1.DropDownControl = this.popupMenuSales;
            this.barLargeButtonItem1.Id = 65;
            this.barLargeButtonItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem1.ImageOptions.Image")));
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // popupMenuSales
            // 
            this.popupMenuSales.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSalesIssue),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSalesReturn)});
            this.popupMenuSales.Manager = this.barManager1;
            this.popupMenuSales.Name = "popupMenuSales";
            // 
            // barBtnSalesIssue
            // 
            this.barBtnSalesIssue.Caption = "Sales Issue";
            this.barBtnSalesIssue.Id = 63;
            this.barBtnSalesIssue.Name = "barBtnSalesIssue";
            this.barBtnSalesIssue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSalesIssue_ItemClick);
            // 
            // barBtnSalesReturn
            // 
            this.barBtnSalesReturn.Caption = "Sales Return";
            this.barBtnSalesReturn.Id = 64;
            this.barBtnSalesReturn.Name = "barBtnSalesReturn";
            this.barBtnSalesReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSalesReturn_ItemClick);
            // 
            // barLargeButtonTransfer
            // 
            this.barLargeButtonTransfer.Caption = "Transfer";
            this.barLargeButtonTransfer.Id = 11;
            this.barLargeButtonTransfer.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonTransfer.ImageOptions.Image")));
            this.barLargeButtonTransfer.Name = "barLargeButtonTransfer";
            this.barLargeButtonTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonTransfer_ItemClick);
            // 
            // barLargeButDorrevikTake
            // 
            this.barLargeButDorrevikTake.Caption = "Dorrevik.Take";
            this.barLargeButDorrevikTake.Id = 56;
            this.barLargeButDorrevikTake.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButDorrevikTake.ImageOptions.Image")));
            this.barLargeButDorrevikTake.Name = "barLargeButDorrevikTake";
            this.barLargeButDorrevikTake.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButDorrevikTake_ItemClick);
            // 
            // barBtnMfg
            // 
            this.barBtnMfg.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnMfg.Caption = "BOM";
            this.barBtnMfg.DropDownControl = this.popupMenuMfg;
            this.barBtnMfg.Id = 76;
            this.barBtnMfg.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnMfg.ImageOptions.Image")));
            this.barBtnMfg.Name = "barBtnMfg";
            // 
            // popupMenuMfg
            // 
            this.popupMenuMfg.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBOM),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnIssueToProduction, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAdditionalIssues),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnReturnGoods),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFinishedGoods),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnQuickFinish, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRequireList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBOMListing),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnProductionReports, true)});
            this.popupMenuMfg.Manager = this.barManager1;
            this.popupMenuMfg.Name = "popupMenuMfg";
            // 
            // barBtnBOM
            // 
            this.barBtnBOM.Caption = "Bill of Materials Setup";
            this.barBtnBOM.Id = 66;
            this.barBtnBOM.Name = "barBtnBOM";
            this.barBtnBOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBOM_ItemClick);
            // 
            // barBtnIssueToProduction
            // 
            this.barBtnIssueToProduction.Caption = "Issue to Production";
            this.barBtnIssueToProduction.Id = 67;
            this.barBtnIssueToProduction.Name = "barBtnIssueToProduction";
            this.barBtnIssueToProduction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnIssueToProduction_ItemClick);
            // 
            // barBtnAdditionalIssues
            // 
            this.barBtnAdditionalIssues.Caption = "Additional Issues";
            this.barBtnAdditionalIssues.Id = 68;
            this.barBtnAdditionalIssues.Name = "barBtnAdditionalIssues";
            this.barBtnAdditionalIssues.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdditionalIssues_ItemClick);
            // 
            // barBtnReturnGoods
            // 
            this.barBtnReturnGoods.Caption = "Returns from Production";
            this.barBtnReturnGoods.Id = 70;
            this.barBtnReturnGoods.Name = "barBtnReturnGoods";
            this.barBtnReturnGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnReturnGoods_ItemClick);
            // 
            // barBtnFinishedGoods
            // 
            this.barBtnFinishedGoods.Caption = "Receive Finished Goods";
            this.barBtnFinishedGoods.Id = 71;
            this.barBtnFinishedGoods.Name = "barBtnFinishedGoods";
            this.barBtnFinishedGoods.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFinishedGoods_ItemClick);
            // 
            // barBtnQuickFinish
            // 
            this.barBtnQuickFinish.Caption = "Single Build";
            this.barBtnQuickFinish.Id = 69;
            this.barBtnQuickFinish.Name = "barBtnQuickFinish";
            this.barBtnQuickFinish.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnQuickFinish_ItemClick);
            // 
            // barBtnRequireList
            // 
            this.barBtnRequireList.Caption = "Requirements List";
            this.barBtnRequireList.Id = 73;
            this.barBtnRequireList.Name = "barBtnRequireList";
            this.barBtnRequireList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRequireList_ItemClick);
            // 
            // barBtnBOMListing
            // 
            this.barBtnBOMListing.Caption = "BOM Listing";
            this.barBtnBOMListing.Id = 74;
            this.barBtnBOMListing.Name = "barBtnBOMListing";
            this.barBtnBOMListing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBOMListing_ItemClick);
            // 
            // barBtnProductionReports
            // 
            this.barBtnProductionReports.Caption = "Reports";
            this.barBtnProductionReports.Id = 75;
            this.barBtnProductionReports.Name = "barBtnProductionReports";
            this.barBtnProductionReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnProductionReports_ItemClick);
            // 
            // barBtnReports
            // 
            this.barBtnReports.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnReports.Caption = "Reports";
            this.barBtnReports.DropDownControl = this.popupMenuReports;
            this.barBtnReports.Id = 89;
            this.barBtnReports.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnReports.ImageOptions.Image")));
            this.barBtnReports.Name = "barBtnReports";
            // 
            // popupMenuReports
            // 
            this.popupMenuReports.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDorrevikRec),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnProductList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPriceList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnStockValueList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSlowMovingList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExcessStockList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnQuantityDetailList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExtendedProductList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExtendedPriceList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnObselectStockList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDorrevikMoveSumm, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnMoreReports, true)});
            this.popupMenuReports.Manager = this.barManager1;
            this.popupMenuReports.Name = "popupMenuReports";
            // 
            // barBtnDorrevikRec
            // 
            this.barBtnDorrevikRec.Caption = "Stock Record";
            this.barBtnDorrevikRec.Id = 77;
            this.barBtnDorrevikRec.Name = "barBtnDorrevikRec";
            this.barBtnDorrevikRec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDorrevikRec_ItemClick);
            // 
            // barBtnProductList
            // 
            this.barBtnProductList.Caption = "Product List";
            this.barBtnProductList.Id = 78;
            this.barBtnProductList.Name = "barBtnProductList";
            this.barBtnProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnProductList_ItemClick);
            // 
            // barBtnPriceList
            // 
            this.barBtnPriceList.Caption = "Price List";
            this.barBtnPriceList.Id = 79;
            this.barBtnPriceList.Name = "barBtnPriceList";
            this.barBtnPriceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPriceList_ItemClick);
            // 
            // barBtnStockValueList
            // 
            this.barBtnStockValueList.Caption = "Stock Value List";
            this.barBtnStockValueList.Id = 80;
            this.barBtnStockValueList.Name = "barBtnStockValueList";
            this.barBtnStockValueList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnStockValueList_ItemClick);
            // 
            // barBtnSlowMovingList
            // 
            this.barBtnSlowMovingList.Caption = "Slow Moving List";
            this.barBtnSlowMovingList.Id = 81;
            this.barBtnSlowMovingList.Name = "barBtnSlowMovingList";
            this.barBtnSlowMovingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSlowMovingList_ItemClick);
            // 
            // barBtnExcessStockList
            // 
            this.barBtnExcessStockList.Caption = "Excess Stock List";
            this.barBtnExcessStockList.Id = 82;
            this.barBtnExcessStockList.Name = "barBtnExcessStockList";
            this.barBtnExcessStockList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExcessStockList_ItemClick);
            // 
            // barBtnQuantityDetailList
            // 
            this.barBtnQuantityDetailList.Caption = "Quantity Details List";
            this.barBtnQuantityDetailList.Id = 83;
            this.barBtnQuantityDetailList.Name = "barBtnQuantityDetailList";
            this.barBtnQuantityDetailList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnQuantityDetailList_ItemClick);
            // 
            // barBtnExtendedProductList
            // 
            this.barBtnExtendedProductList.Caption = "Extended Product List";
            this.barBtnExtendedProductList.Id = 84;
            this.barBtnExtendedProductList.Name = "barBtnExtendedProductList";
            this.barBtnExtendedProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExtendedProductList_ItemClick);
            // 
            // barBtnExtendedPriceList
            // 
            this.barBtnExtendedPriceList.Caption = "Extended Price List";
            this.barBtnExtendedPriceList.Id = 85;
            this.barBtnExtendedPriceList.Name = "barBtnExtendedPriceList";
            this.barBtnExtendedPriceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExtendedPriceList_ItemClick);
            // 
            // barBtnObselectStockList
            // 
            this.barBtnObselectStockList.Caption = "Obselect Stock List";
            this.barBtnObselectStockList.Id = 86;
            this.barBtnObselectStockList.Name = "barBtnObselectStockList";
            this.barBtnObselectStockList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnObselectStockList_ItemClick);
            // 
            // barBtnDorrevikMoveSumm
            // 
            this.barBtnDorrevikMoveSumm.Caption = "Stock Movement Summary";
            this.barBtnDorrevikMoveSumm.Id = 87;
            this.barBtnDorrevikMoveSumm.Name = "barBtnDorrevikMoveSumm";
            this.barBtnDorrevikMoveSumm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDorrevikMoveSumm_ItemClick);
            // 
            // barBtnMoreReports
            // 
            this.barBtnMoreReports.Caption = "More Reports";
            this.barBtnMoreReports.Id = 88;
            this.barBtnMoreReports.Name = "barBtnMoreReports";
            this.barBtnMoreReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMoreReports_ItemClick);
            // 
            // barBtnDorrevikSetup
            // 
            this.barBtnDorrevikSetup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnDorrevikSetup.Caption = "Setup";
            this.barBtnDorrevikSetup.DropDownControl = this.popupMenuSetup;
            this.barBtnDorrevikSetup.Id = 97;
            this.barBtnDorrevikSetup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnDorrevikSetup.ImageOptions.Image")));
            this.barBtnDorrevikSetup.Name = "barBtnDorrevikSetup";
            // 
            // popupMenuSetup
            // 
            this.popupMenuSetup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonWarehouse),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnProdCateg, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnMoveAnalCodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAdjustCodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSplPrice, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnOptions, true)});
            this.popupMenuSetup.Manager = this.barManager1;
            this.popupMenuSetup.Name = "popupMenuSetup";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Products";
            this.barButtonItem2.Id = 90;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonWarehouse
            // 
            this.barButtonWarehouse.Caption = "Warehouse";
            this.barButtonWarehouse.Id = 91;
            this.barButtonWarehouse.Name = "barButtonWarehouse";
            this.barButtonWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonWarehouse_ItemClick);
            // 
            // barBtnProdCateg
            // 
            this.barBtnProdCateg.Caption = "Product Categories";
            this.barBtnProdCateg.Id = 92;
            this.barBtnProdCateg.Name = "barBtnProdCateg";
            this.barBtnProdCateg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnProdCateg_ItemClick);
            // 
            // barBtnMoveAnalCodes
            // 
            this.barBtnMoveAnalCodes.Caption = "Movement Analysis Codes";
            this.barBtnMoveAnalCodes.Id = 93;
            this.barBtnMoveAnalCodes.Name = "barBtnMoveAnalCodes";
            this.barBtnMoveAnalCodes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMoveAnalCodes_ItemClick);
            // 
            // barBtnAdjustCodes
            // 
            this.barBtnAdjustCodes.Caption = "Adjustment Codes";
            this.barBtnAdjustCodes.Id = 94;
            this.barBtnAdjustCodes.Name = "barBtnAdjustCodes";
            this.barBtnAdjustCodes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdjustCodes_ItemClick);
            // 
            // barBtnSplPrice
            // 
            this.barBtnSplPrice.Caption = "Special Customer Price";
            this.barBtnSplPrice.Id = 95;
            this.barBtnSplPrice.Name = "barBtnSplPrice";
            // 
            // barBtnOptions
            // 
            this.barBtnOptions.Caption = "Stock Control Options";
            this.barBtnOptions.Id = 96;
            this.barBtnOptions.Name = "barBtnOptions";
            this.barBtnOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnOptions_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1056, 79);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 630);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1056, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 79);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 551);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1056, 79);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 551);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Ribbon_Close_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "find - Copy.png");
            this.imageCollection1.Images.SetKeyName(5, "folder_out.png");
            this.imageCollection1.Images.SetKeyName(6, "briefcase_into.png");
            this.imageCollection1.Images.SetKeyName(7, "briefcase_out.png");
            this.imageCollection1.Images.SetKeyName(8, "money.png");
            this.imageCollection1.Images.SetKeyName(9, "objects_exchange.png");
            this.imageCollection1.Images.SetKeyName(10, "print_layout_continous.png");
            this.imageCollection1.Images.SetKeyName(11, "Setting.png");
            // 
            // barButtonPurchaseOrder
            // 
            this.barButtonPurchaseOrder.Id = 43;
            this.barButtonPurchaseOrder.Name = "barButtonPurchaseOrder";
            // 
            // barButtonPurReceipt
            // 
            this.barButtonPurReceipt.Caption = "Goods Reciept Notes";
            this.barButtonPurReceipt.Id = 4;
            this.barButtonPurReceipt.Name = "barButtonPurReceipt";
            // 
            // barButtonPurReturn
            // 
            this.barButtonPurReturn.Caption = "Stock out";
            this.barButtonPurReturn.Id = 5;
            this.barButtonPurReturn.Name = "barButtonPurReturn";
            // 
            // barButtonSalesIssue
            // 
            this.barButtonSalesIssue.Caption = "Sales Issue";
            this.barButtonSalesIssue.Id = 8;
            this.barButtonSalesIssue.Name = "barButtonSalesIssue";
            this.barButtonSalesIssue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSalesIssue_ItemClick);
            // 
            // barButtonSales
            // 
            this.barButtonSales.Caption = "Sales Return";
            this.barButtonSales.Id = 9;
            this.barButtonSales.Name = "barButtonSales";
            this.barButtonSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonSales_ItemClick);
            // 
            // barBtnProducts
            // 
            this.barBtnProducts.Caption = "Products";
            this.barBtnProducts.Enabled = false;
            this.barBtnProducts.Id = 15;
            this.barBtnProducts.Name = "barBtnProducts";
            // 
            // barButtonPrListRpt
            // 
            this.barButtonPrListRpt.Caption = "Product List";
            this.barButtonPrListRpt.Id = 16;
            this.barButtonPrListRpt.Name = "barButtonPrListRpt";
            // 
            // barBtnPriceListRpt
            // 
            this.barBtnPriceListRpt.Caption = "Price List";
            this.barBtnPriceListRpt.Id = 17;
            this.barBtnPriceListRpt.Name = "barBtnPriceListRpt";
            // 
            // barBtnDorrevikValueRpt
            // 
            this.barBtnDorrevikValueRpt.Caption = "Stock Value List";
            this.barBtnDorrevikValueRpt.Id = 18;
            this.barBtnDorrevikValueRpt.Name = "barBtnDorrevikValueRpt";
            // 
            // barBtnMovingItmsRpt
            // 
            this.barBtnMovingItmsRpt.Caption = "Slow Moving Items";
            this.barBtnMovingItmsRpt.Id = 19;
            this.barBtnMovingItmsRpt.Name = "barBtnMovingItmsRpt";
            // 
            // barBtnExcessDorrevikRpt
            // 
            this.barBtnExcessDorrevikRpt.Caption = "Excess Stock List";
            this.barBtnExcessDorrevikRpt.Id = 20;
            this.barBtnExcessDorrevikRpt.Name = "barBtnExcessDorrevikRpt";
            // 
            // barBtnQtyDetailsRpt
            // 
            this.barBtnQtyDetailsRpt.Caption = "Quantity Datails List";
            this.barBtnQtyDetailsRpt.Id = 22;
            this.barBtnQtyDetailsRpt.Name = "barBtnQtyDetailsRpt";
            // 
            // barBtnExProdRpt
            // 
            this.barBtnExProdRpt.Caption = "Extended Product List";
            this.barBtnExProdRpt.Id = 23;
            this.barBtnExProdRpt.Name = "barBtnExProdRpt";
            // 
            // barBtnExdPriceListRpt
            // 
            this.barBtnExdPriceListRpt.Caption = "Extended Price List";
            this.barBtnExdPriceListRpt.Id = 24;
            this.barBtnExdPriceListRpt.Name = "barBtnExdPriceListRpt";
            // 
            // barBtnObsDorrevikListRpt
            // 
            this.barBtnObsDorrevikListRpt.Caption = "Obselete Stock List";
            this.barBtnObsDorrevikListRpt.Id = 25;
            this.barBtnObsDorrevikListRpt.Name = "barBtnObsDorrevikListRpt";
            // 
            // barBtnDorrevikMovSummRpt
            // 
            this.barBtnDorrevikMovSummRpt.Caption = "Stock Movement Summary";
            this.barBtnDorrevikMovSummRpt.Id = 26;
            this.barBtnDorrevikMovSummRpt.Name = "barBtnDorrevikMovSummRpt";
            this.barBtnDorrevikMovSummRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDorrevikMovSummRpt_ItemClick);
            // 
            // barBtnMoreRpt
            // 
            this.barBtnMoreRpt.Caption = "More Reports";
            this.barBtnMoreRpt.Id = 27;
            this.barBtnMoreRpt.Name = "barBtnMoreRpt";
            this.barBtnMoreRpt.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnDorrevikRecordRpt
            // 
            this.barBtnDorrevikRecordRpt.Caption = "Stock Record";
            this.barBtnDorrevikRecordRpt.Id = 28;
            this.barBtnDorrevikRecordRpt.Name = "barBtnDorrevikRecordRpt";
            // 
            // barBtnLbrProcCharges
            // 
            this.barBtnLbrProcCharges.Caption = "Labour/Process Charges";
            this.barBtnLbrProcCharges.Enabled = false;
            this.barBtnLbrProcCharges.Id = 29;
            this.barBtnLbrProcCharges.Name = "barBtnLbrProcCharges";
            // 
            // barBtnWareHouse
            // 
            this.barBtnWareHouse.Caption = "WareHouse";
            this.barBtnWareHouse.Enabled = false;
            this.barBtnWareHouse.Id = 30;
            this.barBtnWareHouse.Name = "barBtnWareHouse";
            // 
            // barBtnProdCat
            // 
            this.barBtnProdCat.Caption = "Product Categories";
            this.barBtnProdCat.Enabled = false;
            this.barBtnProdCat.Id = 31;
            this.barBtnProdCat.Name = "barBtnProdCat";
            // 
            // barBtnMovAnlCode
            // 
            this.barBtnMovAnlCode.Caption = "Movement Analysis Codes";
            this.barBtnMovAnlCode.Enabled = false;
            this.barBtnMovAnlCode.Id = 32;
            this.barBtnMovAnlCode.Name = "barBtnMovAnlCode";
            // 
            // barBtnAdjCodes
            // 
            this.barBtnAdjCodes.Caption = "Adjustment Codes";
            this.barBtnAdjCodes.Enabled = false;
            this.barBtnAdjCodes.Id = 33;
            this.barBtnAdjCodes.Name = "barBtnAdjCodes";
            // 
            // barbtnSpecCustPrice
            // 
            this.barbtnSpecCustPrice.Caption = "Special Customer Price";
            this.barbtnSpecCustPrice.Enabled = false;
            this.barbtnSpecCustPrice.Id = 34;
            this.barbtnSpecCustPrice.Name = "barbtnSpecCustPrice";
            // 
            // barBtnDiscMatrix
            // 
            this.barBtnDiscMatrix.Caption = "Discount Matrix";
            this.barBtnDiscMatrix.Enabled = false;
            this.barBtnDiscMatrix.Id = 35;
            this.barBtnDiscMatrix.Name = "barBtnDiscMatrix";
            // 
            // barBtnDorrevikControlOpt
            // 
            this.barBtnDorrevikControlOpt.Caption = "Stock Control Options";
            this.barBtnDorrevikControlOpt.Id = 36;
            this.barBtnDorrevikControlOpt.Name = "barBtnDorrevikControlOpt";
            this.barBtnDorrevikControlOpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDorrevikControlOpt_ItemClick);
            // 
            // barBtnSplCustPrice
            // 
            this.barBtnSplCustPrice.Caption = "Spl. Customer Prices";
            this.barBtnSplCustPrice.Id = 40;
            this.barBtnSplCustPrice.Name = "barBtnSplCustPrice";
            // 
            // barBtnSplSupPrices
            // 
            this.barBtnSplSupPrices.Caption = "Spl. Suppier Prices";
            this.barBtnSplSupPrices.Id = 41;
            this.barBtnSplSupPrices.Name = "barBtnSplSupPrices";
            // 
            // barToolbarsListItem1
            // 
            this.barToolbarsListItem1.Caption = "barToolbarsListItem1";
            this.barToolbarsListItem1.Id = 42;
            this.barToolbarsListItem1.Name = "barToolbarsListItem1";
            // 
            // barButBillOfMaterial
            // 
            this.barButBillOfMaterial.Caption = "Bill of Materials";
            this.barButBillOfMaterial.Id = 44;
            this.barButBillOfMaterial.Name = "barButBillOfMaterial";
            this.barButBillOfMaterial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButBillOfMaterial_ItemClick);
            // 
            // barButIssueToProd
            // 
            this.barButIssueToProd.Caption = "Issue to Production";
            this.barButIssueToProd.Id = 46;
            this.barButIssueToProd.Name = "barButIssueToProd";
            this.barButIssueToProd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButIssueToProd_ItemClick);
            // 
            // barButAdditionalIssue
            // 
            this.barButAdditionalIssue.Caption = "Additional Issue";
            this.barButAdditionalIssue.Id = 47;
            this.barButAdditionalIssue.Name = "barButAdditionalIssue";
            this.barButAdditionalIssue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAdditionalIssue_ItemClick);
            // 
            // barButReturnsFromPro
            // 
            this.barButReturnsFromPro.Caption = "Returns From Production";
            this.barButReturnsFromPro.Id = 49;
            this.barButReturnsFromPro.Name = "barButReturnsFromPro";
            // 
            // barButRecFinishedGoods
            // 
            this.barButRecFinishedGoods.Caption = "Received Finished Goods";
            this.barButRecFinishedGoods.Id = 50;
            this.barButRecFinishedGoods.Name = "barButRecFinishedGoods";
            // 
            // barButQuickFinish
            // 
            this.barButQuickFinish.Caption = "Quick Finish";
            this.barButQuickFinish.Id = 48;
            this.barButQuickFinish.Name = "barButQuickFinish";
            // 
            // barButReqList
            // 
            this.barButReqList.Caption = "Requirements List";
            this.barButReqList.Id = 52;
            this.barButReqList.Name = "barButReqList";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "BOM Listing";
            this.barButtonItem1.Id = 53;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtMfgReports
            // 
            this.barButtMfgReports.Caption = "Reports";
            this.barButtMfgReports.Id = 54;
            this.barButtMfgReports.Name = "barButtMfgReports";
            // 
            // barBtnBatchProduction
            // 
            this.barBtnBatchProduction.Caption = "Batch Production";
            this.barBtnBatchProduction.Id = 72;
            this.barBtnBatchProduction.Name = "barBtnBatchProduction";
            // 
            // barLargeException
            // 
            this.barLargeException.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barLargeException.Caption = "Exception";
            this.barLargeException.Id = 98;
            this.barLargeException.Name = "barLargeException";
            // 
            // grpProductList
            // 
            this.grpProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpProductList.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpProductList.AppearanceCaption.Options.UseFont = true;
            this.grpProductList.Controls.Add(this.labelControl1);
            this.grpProductList.Controls.Add(this.txtSearchGrid);
            this.grpProductList.Controls.Add(this.grdProductList);
            this.grpProductList.Location = new System.Drawing.Point(0, 0);
            this.grpProductList.LookAndFeel.SkinName = "Lilian";
            this.grpProductList.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.False;
            this.grpProductList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grpProductList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpProductList.Name = "grpProductList";
            this.grpProductList.Size = new System.Drawing.Size(1056, 587);
            this.grpProductList.TabIndex = 0;
            this.grpProductList.Text = "Product List";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 39);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 16);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(82, 34);
            this.txtSearchGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(372, 23);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.Enter += new System.EventHandler(this.txtSearchGrid_Enter);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            this.txtSearchGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyUp);
            this.txtSearchGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSearchGrid_MouseDown);
            this.txtSearchGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSearchGrid_MouseUp);
            // 
            // grdProductList
            // 
            this.grdProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdProductList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdProductList.Location = new System.Drawing.Point(0, 66);
            this.grdProductList.LookAndFeel.SkinName = "Office 2007 Pink";
            this.grdProductList.MainView = this.grdvwProductList;
            this.grdProductList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdProductList.Name = "grdProductList";
            this.grdProductList.Size = new System.Drawing.Size(1051, 518);
            this.grdProductList.TabIndex = 2;
            this.grdProductList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwProductList});
            this.grdProductList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdProductList_KeyDown);
            // 
            // grdvwProductList
            // 
            this.grdvwProductList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwProductList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwProductList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwProductList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwProductList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwProductList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwProductList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwProductList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwProductList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwProductList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwProductList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwProductList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwProductList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwProductList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwProductList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwProductList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwProductList.GridControl = this.grdProductList;
            this.grdvwProductList.Name = "grdvwProductList";
            this.grdvwProductList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwProductList.OptionsBehavior.Editable = false;
            this.grdvwProductList.OptionsBehavior.ReadOnly = true;
            this.grdvwProductList.OptionsLayout.StoreAllOptions = true;
            this.grdvwProductList.OptionsLayout.StoreAppearance = true;
            this.grdvwProductList.OptionsView.ColumnAutoWidth = false;
            this.grdvwProductList.OptionsView.ShowGroupPanel = false;
            this.grdvwProductList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwProductList_ColumnWidthChanged);
            this.grdvwProductList.EndSorting += new System.EventHandler(this.grdvwProductList_EndSorting);
            this.grdvwProductList.ColumnPositionChanged += new System.EventHandler(this.grdvwProductList_ColumnPositionChanged);
            this.grdvwProductList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwProductList_FocusedRowChanged);
            this.grdvwProductList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwProductList_CustomColumnDisplayText);
            this.grdvwProductList.DoubleClick += new System.EventHandler(this.grdvwProductList_DoubleClick);
            this.grdvwProductList.GotFocus += new System.EventHandler(this.grdvwProductList_GotFocus);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnView.Enabled = false;
            this.btnView.Location = new System.Drawing.Point(98, 596);
            this.btnView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(86, 28);
            this.btnView.TabIndex = 3;
            this.btnView.Text = "View";
            this.btnView.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(5, 597);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 28);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cboProductFilter
            // 
            this.cboProductFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cboProductFilter.EditValue = "All Product";
            this.cboProductFilter.Location = new System.Drawing.Point(765, 599);
            this.cboProductFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboProductFilter.MenuManager = this.barManager1;
            this.cboProductFilter.Name = "cboProductFilter";
            this.cboProductFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProductFilter.Properties.Items.AddRange(new object[] {
            "All Product",
            "Row Materials",
            "Components",
            "Sub-Assembly",
            "Finished Goods",
            "Products With BOM",
            "Lobour/Product Charges",
            "Products with linked Items",
            "Service",
            "Hidden Product"});
            this.cboProductFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboProductFilter.Size = new System.Drawing.Size(177, 23);
            this.cboProductFilter.TabIndex = 5;
            this.cboProductFilter.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit1_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(962, 596);
            this.btnClose.LookAndFeel.SkinName = "Lilian";
            this.btnClose.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSelectColumn
            // 
            this.btnSelectColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectColumn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectColumn.Appearance.Options.UseFont = true;
            this.btnSelectColumn.Location = new System.Drawing.Point(908, 30);
            this.btnSelectColumn.LookAndFeel.SkinName = "Lilian";
            this.btnSelectColumn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnSelectColumn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectColumn.Name = "btnSelectColumn";
            this.btnSelectColumn.Size = new System.Drawing.Size(141, 33);
            this.btnSelectColumn.TabIndex = 7;
            this.btnSelectColumn.Text = "Select Column";
            this.btnSelectColumn.Click += new System.EventHandler(this.btnSelectColumn_Click);
            // 
            // barSubItemPrice
            // 
            this.barSubItemPrice.Caption = "Price";
            this.barSubItemPrice.Enabled = false;
            this.barSubItemPrice.Id = 39;
            this.barSubItemPrice.ImageIndexDisabled = 8;
            this.barSubItemPrice.ImageOptions.DisabledImageIndex = 8;
            this.barSubItemPrice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItemPrice.ImageOptions.Image")));
            this.barSubItemPrice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItemPrice.ImageOptions.LargeImage")));
            this.barSubItemPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSplCustPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSplSupPrices)});
            this.barSubItemPrice.Name = "barSubItemPrice";
            // 
            // ProductList
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1056, 630);
            this.ControlBox = false;
            this.Controls.Add(this.btnSelectColumn);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cboProductFilter);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.grpProductList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Lilian";
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.False;
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(901, 400);
            this.Name = "ProductList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Product List";
            this.Activated += new System.EventHandler(this.ProductList_Activated);
            this.Deactivate += new System.EventHandler(this.ProductList_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProductList_FormClosing);
            this.Load += new System.EventHandler(this.ProductList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuMfg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProductList)).EndInit();
            this.grpProductList.ResumeLayout(false);
            this.grpProductList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProductFilter.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnNew;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.GroupControl grpProductList;
        private DevExpress.XtraGrid.GridControl grdProductList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwProductList;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ComboBoxEdit cboProductFilter;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnSelectColumn;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButRecord;
        private DevExpress.XtraBars.BarButtonItem barButtonPurchaseOrder;
        private DevExpress.XtraBars.BarButtonItem barButtonPurReceipt;
        private DevExpress.XtraBars.BarButtonItem barButtonPurReturn;
        private DevExpress.XtraBars.BarButtonItem barButtonSalesIssue;
        private DevExpress.XtraBars.BarButtonItem barButtonSales;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonTransfer;
        private DevExpress.XtraBars.BarButtonItem barBtnDorrevikRecordRpt;
        private DevExpress.XtraBars.BarButtonItem barButtonPrListRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnPriceListRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnDorrevikValueRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnMovingItmsRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnExcessDorrevikRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnQtyDetailsRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnExProdRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnExdPriceListRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnObsDorrevikListRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnDorrevikMovSummRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnMoreRpt;
        private DevExpress.XtraBars.BarButtonItem barBtnProducts;
        private DevExpress.XtraBars.BarButtonItem barBtnLbrProcCharges;
        private DevExpress.XtraBars.BarButtonItem barBtnWareHouse;
        private DevExpress.XtraBars.BarButtonItem barBtnProdCat;
        private DevExpress.XtraBars.BarButtonItem barBtnMovAnlCode;
        private DevExpress.XtraBars.BarButtonItem barBtnAdjCodes;
        private DevExpress.XtraBars.BarButtonItem barbtnSpecCustPrice;
        private DevExpress.XtraBars.BarButtonItem barBtnDiscMatrix;
        private DevExpress.XtraBars.BarButtonItem barBtnDorrevikControlOpt;
        private DevExpress.XtraBars.BarButtonItem barBtnSplCustPrice;
        private DevExpress.XtraBars.BarButtonItem barBtnSplSupPrices;
        private DevExpress.XtraBars.BarToolbarsListItem barToolbarsListItem1;
        private DevExpress.XtraBars.BarButtonItem barButBillOfMaterial;
        private DevExpress.XtraBars.BarButtonItem barButIssueToProd;
        private DevExpress.XtraBars.BarButtonItem barButAdditionalIssue;
        private DevExpress.XtraBars.BarButtonItem barButQuickFinish;
        private DevExpress.XtraBars.BarButtonItem barButReturnsFromPro;
        private DevExpress.XtraBars.BarButtonItem barButRecFinishedGoods;
        private DevExpress.XtraBars.BarButtonItem barButReqList;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtMfgReports;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButDorrevikTake;
        private DevExpress.XtraBars.PopupMenu popupMenuPrice;
        private DevExpress.XtraBars.PopupMenu popupMenuPurchase;
        private DevExpress.XtraBars.PopupMenu popupMenuSales;
        private DevExpress.XtraBars.PopupMenu popupMenuMfg;
        private DevExpress.XtraBars.PopupMenu popupMenuReports;
        private DevExpress.XtraBars.PopupMenu popupMenuSetup;
        private DevExpress.XtraBars.BarButtonItem barBtnCustSplPrice;
        private DevExpress.XtraBars.BarButtonItem barBtnSuppSplPrice;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrices;
        private DevExpress.XtraBars.BarSubItem barSubItemPrice;
        private DevExpress.XtraBars.BarButtonItem barBtnGRn;
        private DevExpress.XtraBars.BarButtonItem bartBtnStockOut;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPurchase;
        private DevExpress.XtraBars.BarButtonItem barBtnSalesIssue;
        private DevExpress.XtraBars.BarButtonItem barBtnSalesReturn;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barBtnBOM;
        private DevExpress.XtraBars.BarButtonItem barBtnIssueToProduction;
        private DevExpress.XtraBars.BarButtonItem barBtnAdditionalIssues;
        private DevExpress.XtraBars.BarButtonItem barBtnQuickFinish;
        private DevExpress.XtraBars.BarButtonItem barBtnReturnGoods;
        private DevExpress.XtraBars.BarButtonItem barBtnFinishedGoods;
        private DevExpress.XtraBars.BarButtonItem barBtnBatchProduction;
        private DevExpress.XtraBars.BarButtonItem barBtnRequireList;
        private DevExpress.XtraBars.BarButtonItem barBtnBOMListing;
        private DevExpress.XtraBars.BarButtonItem barBtnProductionReports;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnMfg;
        private DevExpress.XtraBars.BarButtonItem barBtnDorrevikRec;
        private DevExpress.XtraBars.BarButtonItem barBtnProductList;
        private DevExpress.XtraBars.BarButtonItem barBtnPriceList;
        private DevExpress.XtraBars.BarButtonItem barBtnStockValueList;
        private DevExpress.XtraBars.BarButtonItem barBtnSlowMovingList;
        private DevExpress.XtraBars.BarButtonItem barBtnExcessStockList;
        private DevExpress.XtraBars.BarButtonItem barBtnQuantityDetailList;
        private DevExpress.XtraBars.BarButtonItem barBtnExtendedProductList;
        private DevExpress.XtraBars.BarButtonItem barBtnExtendedPriceList;
        private DevExpress.XtraBars.BarButtonItem barBtnObselectStockList;
        private DevExpress.XtraBars.BarButtonItem barBtnDorrevikMoveSumm;
        private DevExpress.XtraBars.BarButtonItem barBtnMoreReports;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnReports;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonWarehouse;
        private DevExpress.XtraBars.BarButtonItem barBtnProdCateg;
        private DevExpress.XtraBars.BarButtonItem barBtnMoveAnalCodes;
        private DevExpress.XtraBars.BarButtonItem barBtnAdjustCodes;
        private DevExpress.XtraBars.BarButtonItem barBtnSplPrice;
        private DevExpress.XtraBars.BarButtonItem barBtnOptions;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnDorrevikSetup;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeException;
    }
}
