namespace ZalmeNia.Presentation_Layar
{
    partial class IssueToProduction
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.brBtnFind = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnReports = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barBtnAdditionalIssues = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnReturnToStore = new DevExpress.XtraBars.BarButtonItem();
            this.lblWorkRefDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtWorkOrderRef = new DevExpress.XtraEditors.TextEdit();
            this.lblSlash = new DevExpress.XtraEditors.LabelControl();
            this.txtWorkOrderRef1 = new DevExpress.XtraEditors.TextEdit();
            this.btnFindWorkOrder = new DevExpress.XtraEditors.SimpleButton();
            this.txtMoveTranNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.datEditDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.datEditPeriod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.btnProductSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblProdDesc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtQtyToProduce = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesOrderRef = new DevExpress.XtraEditors.TextEdit();
            this.lblIssuedWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.txtIssuematlTo = new DevExpress.XtraEditors.TextEdit();
            this.btnIssueToWh = new DevExpress.XtraEditors.SimpleButton();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.txtWarehouse = new DevExpress.XtraEditors.TextEdit();
            this.btnWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.lblBatchRef = new DevExpress.XtraEditors.LabelControl();
            this.txtBatchRef = new DevExpress.XtraEditors.TextEdit();
            this.lblBatchReff = new DevExpress.XtraEditors.LabelControl();
            this.lblExpDate = new DevExpress.XtraEditors.LabelControl();
            this.datExpDate = new DevExpress.XtraEditors.DateEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblEntryDetl = new DevExpress.XtraEditors.LabelControl();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.grdIssueToProduction = new DevExpress.XtraGrid.GridControl();
            this.grdvwIssueToProduction = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteRow = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkOrderRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkOrderRef1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyToProduce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssuematlTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datExpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueToProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwIssueToProduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast,
            this.btnSearch,
            this.brBtnFind,
            this.barBtnReports,
            this.barButtonItem1,
            this.barBtnAdditionalIssues,
            this.barBtnReturnToStore});
            this.barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "Navigation";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFirst, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrev, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSearch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.brBtnFind, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Navigation";
            // 
            // btnFirst
            // 
            this.btnFirst.Caption = "First";
            this.btnFirst.Id = 0;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Caption = "Previous";
            this.btnPrev.Id = 1;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "Next";
            this.btnNext.Id = 2;
            this.btnNext.Name = "btnNext";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Caption = "Last";
            this.btnLast.Id = 3;
            this.btnLast.Name = "btnLast";
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "Search";
            this.btnSearch.Id = 4;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // brBtnFind
            // 
            this.brBtnFind.Caption = "Find";
            this.brBtnFind.Id = 5;
            this.brBtnFind.Name = "brBtnFind";
            // 
            // bar2
            // 
            this.bar2.BarName = "Reports";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnReports, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Visible = false;
            this.bar2.Text = "Reports";
            // 
            // barBtnReports
            // 
            this.barBtnReports.Caption = "Reports";
            this.barBtnReports.Id = 6;
            this.barBtnReports.Name = "barBtnReports";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Button Item1";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bar3
            // 
            this.bar3.BarName = "Production";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 2;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnAdditionalIssues, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnReturnToStore, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Production";
            // 
            // barBtnAdditionalIssues
            // 
            this.barBtnAdditionalIssues.Caption = "Additional Issues";
            this.barBtnAdditionalIssues.Id = 8;
            this.barBtnAdditionalIssues.Name = "barBtnAdditionalIssues";
            this.barBtnAdditionalIssues.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdditionalIssues_ItemClick);
            // 
            // barBtnReturnToStore
            // 
            this.barBtnReturnToStore.Caption = "Return To Stores";
            this.barBtnReturnToStore.Id = 9;
            this.barBtnReturnToStore.Name = "barBtnReturnToStore";
            this.barBtnReturnToStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnReturnToStore_ItemClick);
            // 
            // lblWorkRefDesc
            // 
            this.lblWorkRefDesc.Location = new System.Drawing.Point(12, 158);
            this.lblWorkRefDesc.Name = "lblWorkRefDesc";
            this.lblWorkRefDesc.Size = new System.Drawing.Size(94, 13);
            this.lblWorkRefDesc.TabIndex = 0;
            this.lblWorkRefDesc.Text = "Description";
            // 
            // txtWorkOrderRef
            // 
            this.txtWorkOrderRef.Location = new System.Drawing.Point(126, 10);
            this.txtWorkOrderRef.Name = "txtWorkOrderRef";
            this.txtWorkOrderRef.Size = new System.Drawing.Size(200, 20);
            this.txtWorkOrderRef.TabIndex = 1;
            this.txtWorkOrderRef.TextChanged += new System.EventHandler(this.txtWorkOrderRef_TextChanged);
            this.txtWorkOrderRef.Leave += new System.EventHandler(this.txtWorkOrderRef_Leave);
            this.txtWorkOrderRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWorkOrderRef_KeyDown);
            this.txtWorkOrderRef.Enter += new System.EventHandler(this.txtWorkOrderRef_Enter);
            this.txtWorkOrderRef.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtWorkOrderRef_MouseDown);
            this.txtWorkOrderRef.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtWorkOrderRef_MouseUp);
            // 
            // lblSlash
            // 
            this.lblSlash.Location = new System.Drawing.Point(332, 10);
            this.lblSlash.Name = "lblSlash";
            this.lblSlash.Size = new System.Drawing.Size(20, 13);
            this.lblSlash.TabIndex = 2;
            this.lblSlash.Text = "/";
            // 
            // txtWorkOrderRef1
            // 
            this.txtWorkOrderRef1.Location = new System.Drawing.Point(358, 10);
            this.txtWorkOrderRef1.Name = "txtWorkOrderRef1";
            this.txtWorkOrderRef1.Size = new System.Drawing.Size(200, 20);
            this.txtWorkOrderRef1.TabIndex = 3;
            this.txtWorkOrderRef1.Leave += new System.EventHandler(this.txtWorkOrderRef1_Leave);
            // 
            // btnFindWorkOrder
            // 
            this.btnFindWorkOrder.Location = new System.Drawing.Point(564, 10);
            this.btnFindWorkOrder.Name = "btnFindWorkOrder";
            this.btnFindWorkOrder.Size = new System.Drawing.Size(28, 20);
            this.btnFindWorkOrder.TabIndex = 4;
            this.btnFindWorkOrder.TabStop = false;
            this.btnFindWorkOrder.Text = "...";
            this.btnFindWorkOrder.Click += new System.EventHandler(this.btnFindWorkOrder_Click);
            // 
            // txtMoveTranNo
            // 
            this.txtMoveTranNo.Location = new System.Drawing.Point(598, 10);
            this.txtMoveTranNo.Name = "txtMoveTranNo";
            this.txtMoveTranNo.Size = new System.Drawing.Size(200, 20);
            this.txtMoveTranNo.TabIndex = 5;
            this.txtMoveTranNo.TextChanged += new System.EventHandler(this.txtMoveTranNo_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 41);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Date";
            // 
            // datEditDate
            // 
            this.datEditDate.EditValue = null;
            this.datEditDate.Location = new System.Drawing.Point(126, 38);
            this.datEditDate.Name = "datEditDate";
            this.datEditDate.Size = new System.Drawing.Size(110, 20);
            this.datEditDate.TabIndex = 7;
            this.datEditDate.TextChanged += new System.EventHandler(this.datEditDate_TextChanged);
            this.datEditDate.Leave += new System.EventHandler(this.datEditDate_Leave);
            this.datEditDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datEditDate_MouseDown);
            this.datEditDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datEditDate_MouseUp);
            this.datEditDate.Enter += new System.EventHandler(this.datEditDate_Enter);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "Period";
            // 
            // datEditPeriod
            // 
            this.datEditPeriod.Location = new System.Drawing.Point(126, 66);
            this.datEditPeriod.Name = "datEditPeriod";
            this.datEditPeriod.Size = new System.Drawing.Size(200, 20);
            this.datEditPeriod.TabIndex = 9;
            this.datEditPeriod.Leave += new System.EventHandler(this.datEditPeriod_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 130);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(46, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Product";
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(126, 127);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Size = new System.Drawing.Size(200, 20);
            this.txtProduct.TabIndex = 11;
            this.txtProduct.Leave += new System.EventHandler(this.txtProduct_Leave);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            // 
            // btnProductSearch
            // 
            this.btnProductSearch.Location = new System.Drawing.Point(332, 127);
            this.btnProductSearch.Name = "btnProductSearch";
            this.btnProductSearch.Size = new System.Drawing.Size(28, 20);
            this.btnProductSearch.TabIndex = 12;
            this.btnProductSearch.Text = "...";
            this.btnProductSearch.Click += new System.EventHandler(this.btnProductSearch_Click);
            // 
            // lblProdDesc
            // 
            this.lblProdDesc.Location = new System.Drawing.Point(366, 127);
            this.lblProdDesc.Name = "lblProdDesc";
            this.lblProdDesc.Size = new System.Drawing.Size(20, 13);
            this.lblProdDesc.TabIndex = 13;
            this.lblProdDesc.Text = "";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 13);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(70, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Work Order Ref.";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(126, 155);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(300, 20);
            this.txtDescription.TabIndex = 15;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 186);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(88, 13);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "Qty To Produce";
            // 
            // txtQtyToProduce
            // 
            this.txtQtyToProduce.Location = new System.Drawing.Point(126, 183);
            this.txtQtyToProduce.Name = "txtQtyToProduce";
            this.txtQtyToProduce.Size = new System.Drawing.Size(200, 20);
            this.txtQtyToProduce.TabIndex = 17;
            this.txtQtyToProduce.Leave += new System.EventHandler(this.txtQtyToProduce_Leave);
            this.txtQtyToProduce.Enter += new System.EventHandler(this.txtQtyToProduce_Enter);
            this.txtQtyToProduce.TextChanged += new System.EventHandler(this.txtQtyToProduce_TextChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(828, 13);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(100, 13);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "Sales Order Ref.";
            // 
            // txtSalesOrderRef
            // 
            this.txtSalesOrderRef.Location = new System.Drawing.Point(942, 10);
            this.txtSalesOrderRef.Name = "txtSalesOrderRef";
            this.txtSalesOrderRef.Size = new System.Drawing.Size(200, 20);
            this.txtSalesOrderRef.TabIndex = 19;
            // 
            // lblIssuedWarehouse
            // 
            this.lblIssuedWarehouse.Location = new System.Drawing.Point(288, 102);
            this.lblIssuedWarehouse.Name = "lblIssuedWarehouse";
            this.lblIssuedWarehouse.Size = new System.Drawing.Size(106, 13);
            this.lblIssuedWarehouse.TabIndex = 20;
            this.lblIssuedWarehouse.Text = "Issue Material To";
            // 
            // txtIssuematlTo
            // 
            this.txtIssuematlTo.Location = new System.Drawing.Point(386, 99);
            this.txtIssuematlTo.Name = "txtIssuematlTo";
            this.txtIssuematlTo.Size = new System.Drawing.Size(112, 20);
            this.txtIssuematlTo.TabIndex = 21;
            this.txtIssuematlTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtIssuematlTo_KeyDown);
            this.txtIssuematlTo.Leave += new System.EventHandler(this.txtIssuematlTo_Leave);
            // 
            // btnIssueToWh
            // 
            this.btnIssueToWh.Location = new System.Drawing.Point(504, 99);
            this.btnIssueToWh.Name = "btnIssueToWh";
            this.btnIssueToWh.Size = new System.Drawing.Size(28, 20);
            this.btnIssueToWh.TabIndex = 22;
            this.btnIssueToWh.Text = "...";
            this.btnIssueToWh.Click += new System.EventHandler(this.btnIssueToWh_Click);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(828, 69);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(58, 13);
            this.lblWarehouse.TabIndex = 23;
            this.lblWarehouse.Text = "Warehouse";
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.Location = new System.Drawing.Point(942, 66);
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Size = new System.Drawing.Size(200, 20);
            this.txtWarehouse.TabIndex = 24;
            this.txtWarehouse.Leave += new System.EventHandler(this.txtWarehouse_Leave);
            this.txtWarehouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWarehouse_KeyDown);
            // 
            // btnWarehouse
            // 
            this.btnWarehouse.Location = new System.Drawing.Point(1148, 66);
            this.btnWarehouse.Name = "btnWarehouse";
            this.btnWarehouse.Size = new System.Drawing.Size(28, 20);
            this.btnWarehouse.TabIndex = 25;
            this.btnWarehouse.Text = "...";
            this.btnWarehouse.Click += new System.EventHandler(this.btnWarehouse_Click);
            // 
            // lblBatchRef
            // 
            this.lblBatchRef.Location = new System.Drawing.Point(828, 97);
            this.lblBatchRef.Name = "lblBatchRef";
            this.lblBatchRef.Size = new System.Drawing.Size(64, 13);
            this.lblBatchRef.TabIndex = 26;
            this.lblBatchRef.Text = "Batch Ref.";
            // 
            // txtBatchRef
            // 
            this.txtBatchRef.Location = new System.Drawing.Point(942, 94);
            this.txtBatchRef.Name = "txtBatchRef";
            this.txtBatchRef.Size = new System.Drawing.Size(200, 20);
            this.txtBatchRef.TabIndex = 27;
            // 
            // lblBatchReff
            // 
            this.lblBatchReff.Location = new System.Drawing.Point(1148, 94);
            this.lblBatchReff.Name = "lblBatchReff";
            this.lblBatchReff.Size = new System.Drawing.Size(20, 13);
            this.lblBatchReff.TabIndex = 28;
            this.lblBatchReff.Text = "";
            // 
            // lblExpDate
            // 
            this.lblExpDate.Location = new System.Drawing.Point(828, 125);
            this.lblExpDate.Name = "lblExpDate";
            this.lblExpDate.Size = new System.Drawing.Size(70, 13);
            this.lblExpDate.TabIndex = 29;
            this.lblExpDate.Text = "Expiry Date";
            // 
            // datExpDate
            // 
            this.datExpDate.EditValue = null;
            this.datExpDate.Location = new System.Drawing.Point(942, 122);
            this.datExpDate.Name = "datExpDate";
            this.datExpDate.Size = new System.Drawing.Size(110, 20);
            this.datExpDate.TabIndex = 30;
            this.datExpDate.Leave += new System.EventHandler(this.datExpDate_Leave);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblWorkRefDesc);
            this.panelControl1.Controls.Add(this.txtWorkOrderRef);
            this.panelControl1.Controls.Add(this.lblSlash);
            this.panelControl1.Controls.Add(this.txtWorkOrderRef1);
            this.panelControl1.Controls.Add(this.btnFindWorkOrder);
            this.panelControl1.Controls.Add(this.txtMoveTranNo);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.datEditDate);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.datEditPeriod);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtProduct);
            this.panelControl1.Controls.Add(this.btnProductSearch);
            this.panelControl1.Controls.Add(this.lblProdDesc);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtQtyToProduce);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txtSalesOrderRef);
            this.panelControl1.Controls.Add(this.lblIssuedWarehouse);
            this.panelControl1.Controls.Add(this.txtIssuematlTo);
            this.panelControl1.Controls.Add(this.btnIssueToWh);
            this.panelControl1.Controls.Add(this.lblWarehouse);
            this.panelControl1.Controls.Add(this.txtWarehouse);
            this.panelControl1.Controls.Add(this.btnWarehouse);
            this.panelControl1.Controls.Add(this.lblBatchRef);
            this.panelControl1.Controls.Add(this.txtBatchRef);
            this.panelControl1.Controls.Add(this.lblBatchReff);
            this.panelControl1.Controls.Add(this.lblExpDate);
            this.panelControl1.Controls.Add(this.datExpDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1194, 212);
            this.panelControl1.TabIndex = 31;
            // 
            // lblEntryDetl
            // 
            this.lblEntryDetl.Location = new System.Drawing.Point(12, 10);
            this.lblEntryDetl.Name = "lblEntryDetl";
            this.lblEntryDetl.Size = new System.Drawing.Size(20, 13);
            this.lblEntryDetl.TabIndex = 32;
            this.lblEntryDetl.Text = "";
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(38, 10);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(20, 13);
            this.lblSearch.TabIndex = 33;
            this.lblSearch.Text = "";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblEntryDetl);
            this.panelControl4.Controls.Add(this.lblSearch);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 212);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(76, 42);
            this.panelControl4.TabIndex = 34;
            // 
            // grdIssueToProduction
            // 
            this.grdIssueToProduction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdIssueToProduction.Location = new System.Drawing.Point(12, 10);
            this.grdIssueToProduction.MainView = this.grdvwIssueToProduction;
            this.grdIssueToProduction.Name = "grdIssueToProduction";
            this.grdIssueToProduction.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdIssueToProduction_ProcessGridKey);
            this.grdIssueToProduction.Size = new System.Drawing.Size(600, 250);
            this.grdIssueToProduction.TabIndex = 35;
            this.grdIssueToProduction.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwIssueToProduction});
            // 
            // grdvwIssueToProduction
            // 
            this.grdvwIssueToProduction.GridControl = this.grdIssueToProduction;
            this.grdvwIssueToProduction.Name = "grdvwIssueToProduction";
            this.grdvwIssueToProduction.OptionsView.ShowGroupPanel = false;
            this.grdvwIssueToProduction.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwIssueToProduction_CustomRowCellEdit);
            this.grdvwIssueToProduction.GotFocus += new System.EventHandler(this.grdvwIssueToProduction_GotFocus);
            this.grdvwIssueToProduction.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwIssueToProduction_ShowingEditor);
            this.grdvwIssueToProduction.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwIssueToProduction_CustomColumnDisplayText);
            this.grdvwIssueToProduction.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwIssueToProduction_RowCellStyle);
            this.grdvwIssueToProduction.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwIssueToProduction_CustomDrawColumnHeader);
            this.grdvwIssueToProduction.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwIssueToProduction_MouseDown);
            this.grdvwIssueToProduction.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwIssueToProduction_MouseMove);
            this.grdvwIssueToProduction.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwIssueToProduction_MouseUp);
            this.grdvwIssueToProduction.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwIssueToProduction_ValidatingEditor);
            this.grdvwIssueToProduction.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwIssueToProduction_CellValueChanged);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grdIssueToProduction);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 254);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(624, 270);
            this.panelControl2.TabIndex = 36;
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.Location = new System.Drawing.Point(12, 10);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(86, 23);
            this.btnDeleteRow.TabIndex = 37;
            this.btnDeleteRow.Text = "Delete Row";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(104, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 38;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(185, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 39;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(266, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 40;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(347, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 41;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnDeleteRow);
            this.panelControl3.Controls.Add(this.btnAdd);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnExit);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 494);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(440, 45);
            this.panelControl3.TabIndex = 42;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1200, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 616);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1200, 24);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 592);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1200, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 592);
            // 
            // IssueToProduction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 640);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "IssueToProduction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Issue To Production";
            this.Load += new System.EventHandler(this.IssueToProduction_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.IssueToProduction_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkOrderRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkOrderRef1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtyToProduce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrderRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssuematlTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datExpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdIssueToProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwIssueToProduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
