namespace ZalmeNia.Presentation_Layar
{
    partial class DocumentList
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DocumentList));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.xtraTabDocList = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPurchaseOrder = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.grdPurchaseOrderList = new DevExpress.XtraGrid.GridControl();
            this.grdvwPurchaseOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPurchaseRequest = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurReqFind = new DevExpress.XtraEditors.TextEdit();
            this.grdPURequestList = new DevExpress.XtraGrid.GridControl();
            this.grdvwPURequestList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabQuotation = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtQuoFind = new DevExpress.XtraEditors.TextEdit();
            this.grdQuotationList = new DevExpress.XtraGrid.GridControl();
            this.grdvwQuotationList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabGoodsReceipt = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodRecFind = new DevExpress.XtraEditors.TextEdit();
            this.grdGoodReceiptList = new DevExpress.XtraGrid.GridControl();
            this.grdvwGoodReceiptList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPurchaseInvoice = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtInvFind = new DevExpress.XtraEditors.TextEdit();
            this.grdPOInvoiceList = new DevExpress.XtraGrid.GridControl();
            this.grdvwPOInvoiceList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabCahsInvoive = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCashFind = new DevExpress.XtraEditors.TextEdit();
            this.grdPOCashInvList = new DevExpress.XtraGrid.GridControl();
            this.grdvwPOCashInvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPurchaseReturn = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtPurRetFind = new DevExpress.XtraEditors.TextEdit();
            this.grdPOReturnList = new DevExpress.XtraGrid.GridControl();
            this.grdvwPOReturnList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabPeriodic = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodicFind = new DevExpress.XtraEditors.TextEdit();
            this.grdPeriodicDocs = new DevExpress.XtraGrid.GridControl();
            this.grdvwPeriodicDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSelectColumn = new DevExpress.XtraEditors.SimpleButton();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barbuttDesign = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnEnter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.brbtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnProduct = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnProduct1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnCustomer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem8 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuSetup = new DevExpress.XtraBars.PopupMenu();
            this.barBtnOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDeleteDocument = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnDiscMatrix = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDesignDocument = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.btnCustomerList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem4 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem5 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem6 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem7 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnOptions = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnDiscountMatrix = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtoItem9 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.lblView = new DevExpress.XtraEditors.LabelControl();
            this.cboViewDocList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblViewFor = new DevExpress.XtraEditors.LabelControl();
            this.cboForPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.galleryControl1 = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblPagingCount = new DevExpress.XtraEditors.LabelControl();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFindOnPaging = new DevExpress.XtraEditors.SimpleButton();
            this.btnUniversalClear = new DevExpress.XtraEditors.SimpleButton();
            this.lblDocHeading = new DevExpress.XtraEditors.LabelControl();
            this.galleryControlGallery1 = new DevExpress.XtraBars.Ribbon.Gallery.GalleryControlGallery();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabDocList)).BeginInit();
            this.xtraTabDocList.SuspendLayout();
            this.xtraTabPurchaseOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchaseOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPurchaseOrderList)).BeginInit();
            this.xtraTabPurchaseRequest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurReqFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPURequestList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPURequestList)).BeginInit();
            this.xtraTabQuotation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuotationList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuotationList)).BeginInit();
            this.xtraTabGoodsReceipt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodRecFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodReceiptList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwGoodReceiptList)).BeginInit();
            this.xtraTabPurchaseInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOInvoiceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOInvoiceList)).BeginInit();
            this.xtraTabCahsInvoive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOCashInvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOCashInvList)).BeginInit();
            this.xtraTabPurchaseReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurRetFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOReturnList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOReturnList)).BeginInit();
            this.xtraTabPeriodic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodicFind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodicDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPeriodicDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewDocList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboForPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).BeginInit();
            this.galleryControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "edit.png");
            this.imageCollection1.Images.SetKeyName(5, "printer.png");
            this.imageCollection1.Images.SetKeyName(6, "printer2.png");
            this.imageCollection1.Images.SetKeyName(7, "notebook_edit.png");
            this.imageCollection1.Images.SetKeyName(8, "edit.png");
            this.imageCollection1.Images.SetKeyName(9, "invoice.png");
            this.imageCollection1.Images.SetKeyName(10, "quotation.png");
            this.imageCollection1.Images.SetKeyName(11, "purchaseOrder.png");
            this.imageCollection1.Images.SetKeyName(12, "product_blue.png");
            this.imageCollection1.Images.SetKeyName(13, "sales_quotation.png");
            this.imageCollection1.Images.SetKeyName(14, "document_add.png");
            this.imageCollection1.Images.SetKeyName(15, "Setting.png");
            // 
            // xtraTabDocList
            // 
            this.xtraTabDocList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xtraTabDocList.AppearancePage.Header.Options.UseTextOptions = true;
            this.xtraTabDocList.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xtraTabDocList.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabDocList.Location = new System.Drawing.Point(138, 52);
            this.xtraTabDocList.LookAndFeel.SkinName = "Blue";
            this.xtraTabDocList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabDocList.Name = "xtraTabDocList";
            this.xtraTabDocList.SelectedTabPage = this.xtraTabPurchaseOrder;
            this.xtraTabDocList.Size = new System.Drawing.Size(930, 543);
            this.xtraTabDocList.TabIndex = 1;
            this.xtraTabDocList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPurchaseRequest,
            this.xtraTabQuotation,
            this.xtraTabPurchaseOrder,
            this.xtraTabGoodsReceipt,
            this.xtraTabPurchaseInvoice,
            this.xtraTabCahsInvoive,
            this.xtraTabPurchaseReturn,
            this.xtraTabPeriodic});
            this.xtraTabDocList.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabDocList_SelectedPageChanged);
            // 
            // xtraTabPurchaseOrder
            // 
            this.xtraTabPurchaseOrder.Controls.Add(this.labelControl1);
            this.xtraTabPurchaseOrder.Controls.Add(this.txtSearchGrid);
            this.xtraTabPurchaseOrder.Controls.Add(this.grdPurchaseOrderList);
            this.xtraTabPurchaseOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPurchaseOrder.Name = "xtraTabPurchaseOrder";
            this.xtraTabPurchaseOrder.Size = new System.Drawing.Size(924, 512);
            this.xtraTabPurchaseOrder.Text = "Purchase Order";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 11);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 16);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(79, 6);
            this.txtSearchGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(372, 23);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.Enter += new System.EventHandler(this.txtPurReqFind_Enter);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            this.txtSearchGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseDown);
            this.txtSearchGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseUp);
            // 
            // grdPurchaseOrderList
            // 
            this.grdPurchaseOrderList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdPurchaseOrderList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPurchaseOrderList.Location = new System.Drawing.Point(0, 36);
            this.grdPurchaseOrderList.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.grdPurchaseOrderList.MainView = this.grdvwPurchaseOrderList;
            this.grdPurchaseOrderList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPurchaseOrderList.Name = "grdPurchaseOrderList";
            this.grdPurchaseOrderList.Size = new System.Drawing.Size(920, 474);
            this.grdPurchaseOrderList.TabIndex = 2;
            this.grdPurchaseOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPurchaseOrderList});
            this.grdPurchaseOrderList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPurchaseOrderList_KeyDown);
            // 
            // grdvwPurchaseOrderList
            // 
            this.grdvwPurchaseOrderList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwPurchaseOrderList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwPurchaseOrderList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwPurchaseOrderList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwPurchaseOrderList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPurchaseOrderList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPurchaseOrderList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwPurchaseOrderList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwPurchaseOrderList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPurchaseOrderList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPurchaseOrderList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPurchaseOrderList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPurchaseOrderList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPurchaseOrderList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPurchaseOrderList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwPurchaseOrderList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwPurchaseOrderList.GridControl = this.grdPurchaseOrderList;
            this.grdvwPurchaseOrderList.Name = "grdvwPurchaseOrderList";
            this.grdvwPurchaseOrderList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPurchaseOrderList.OptionsBehavior.Editable = false;
            this.grdvwPurchaseOrderList.OptionsBehavior.ReadOnly = true;
            this.grdvwPurchaseOrderList.OptionsLayout.StoreAllOptions = true;
            this.grdvwPurchaseOrderList.OptionsLayout.StoreAppearance = true;
            this.grdvwPurchaseOrderList.OptionsView.ColumnAutoWidth = false;
            this.grdvwPurchaseOrderList.OptionsView.ShowGroupPanel = false;
            this.grdvwPurchaseOrderList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwPurchaseOrderList_ColumnWidthChanged);
            this.grdvwPurchaseOrderList.EndSorting += new System.EventHandler(this.grdvwPurchaseOrderList_EndSorting);
            this.grdvwPurchaseOrderList.ColumnPositionChanged += new System.EventHandler(this.grdvwPurchaseOrderList_ColumnPositionChanged);
            this.grdvwPurchaseOrderList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwPurchaseOrderList_FocusedRowChanged);
            this.grdvwPurchaseOrderList.ColumnFilterChanged += new System.EventHandler(this.grdvwPurchaseOrderList_ColumnFilterChanged);
            this.grdvwPurchaseOrderList.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grdvwPurchaseOrderList_CustomColumnSort);
            this.grdvwPurchaseOrderList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwPurchaseOrderList_CustomColumnDisplayText);
            this.grdvwPurchaseOrderList.DoubleClick += new System.EventHandler(this.grdvwPurchaseOrderList_DoubleClick);
            this.grdvwPurchaseOrderList.GotFocus += new System.EventHandler(this.grdvwPurchaseOrderList_GotFocus);
            // 
            // xtraTabPurchaseRequest
            // 
            this.xtraTabPurchaseRequest.Controls.Add(this.labelControl3);
            this.xtraTabPurchaseRequest.Controls.Add(this.txtPurReqFind);
            this.xtraTabPurchaseRequest.Controls.Add(this.grdPURequestList);
            this.xtraTabPurchaseRequest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPurchaseRequest.Name = "xtraTabPurchaseRequest";
            this.xtraTabPurchaseRequest.Size = new System.Drawing.Size(924, 512);
            this.xtraTabPurchaseRequest.Text = "Purchase Request";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(7, 16);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(68, 16);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Search For:";
            // 
            // txtPurReqFind
            // 
            this.txtPurReqFind.Location = new System.Drawing.Point(79, 11);
            this.txtPurReqFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPurReqFind.Name = "txtPurReqFind";
            this.txtPurReqFind.Size = new System.Drawing.Size(372, 23);
            this.txtPurReqFind.TabIndex = 2;
            this.txtPurReqFind.TextChanged += new System.EventHandler(this.txtPurReqFind_TextChanged);
            this.txtPurReqFind.Enter += new System.EventHandler(this.txtPurReqFind_Enter);
            this.txtPurReqFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPurReqFind_KeyDown);
            this.txtPurReqFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseDown);
            this.txtPurReqFind.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseUp);
            // 
            // grdPURequestList
            // 
            this.grdPURequestList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdPURequestList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPURequestList.Location = new System.Drawing.Point(0, 43);
            this.grdPURequestList.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.grdPURequestList.MainView = this.grdvwPURequestList;
            this.grdPURequestList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPURequestList.Name = "grdPURequestList";
            this.grdPURequestList.Size = new System.Drawing.Size(924, 468);
            this.grdPURequestList.TabIndex = 3;
            this.grdPURequestList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPURequestList});
            this.grdPURequestList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPURequestList_KeyDown);
            // 
            // grdvwPURequestList
            // 
            this.grdvwPURequestList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwPURequestList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwPURequestList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwPURequestList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwPURequestList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPURequestList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPURequestList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwPURequestList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwPURequestList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPURequestList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPURequestList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPURequestList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPURequestList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPURequestList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPURequestList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwPURequestList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwPURequestList.GridControl = this.grdPURequestList;
            this.grdvwPURequestList.Name = "grdvwPURequestList";
            this.grdvwPURequestList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPURequestList.OptionsBehavior.Editable = false;
            this.grdvwPURequestList.OptionsBehavior.ReadOnly = true;
            this.grdvwPURequestList.OptionsLayout.StoreAllOptions = true;
            this.grdvwPURequestList.OptionsLayout.StoreAppearance = true;
            this.grdvwPURequestList.OptionsView.ColumnAutoWidth = false;
            this.grdvwPURequestList.OptionsView.ShowGroupPanel = false;
            this.grdvwPURequestList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwPURequestList_ColumnWidthChanged);
            this.grdvwPURequestList.EndSorting += new System.EventHandler(this.grdvwPURequestList_EndSorting);
            this.grdvwPURequestList.ColumnPositionChanged += new System.EventHandler(this.grdvwPURequestList_ColumnPositionChanged);
            this.grdvwPURequestList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwPURequestList_FocusedRowChanged);
            this.grdvwPURequestList.ColumnFilterChanged += new System.EventHandler(this.grdvwPURequestList_ColumnFilterChanged);
            this.grdvwPURequestList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwPurchaseOrderList_CustomColumnDisplayText);
            this.grdvwPURequestList.DoubleClick += new System.EventHandler(this.grdvwPURequestList_DoubleClick);
            this.grdvwPURequestList.GotFocus += new System.EventHandler(this.grdvwPURequestList_GotFocus);
            // 
            // xtraTabQuotation
            // 
            this.xtraTabQuotation.Controls.Add(this.labelControl4);
            this.xtraTabQuotation.Controls.Add(this.txtQuoFind);
            this.xtraTabQuotation.Controls.Add(this.grdQuotationList);
            this.xtraTabQuotation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabQuotation.Name = "xtraTabQuotation";
            this.xtraTabQuotation.Size = new System.Drawing.Size(924, 512);
            this.xtraTabQuotation.Text = "Quotation";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(2, 16);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(68, 16);
            this.labelControl4.TabIndex = 16;
            this.labelControl4.Text = "Search For:";
            // 
            // txtQuoFind
            // 
            this.txtQuoFind.Location = new System.Drawing.Point(75, 11);
            this.txtQuoFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtQuoFind.Name = "txtQuoFind";
            this.txtQuoFind.Size = new System.Drawing.Size(372, 23);
            this.txtQuoFind.TabIndex = 1;
            this.txtQuoFind.TextChanged += new System.EventHandler(this.txtQuoFind_TextChanged);
            this.txtQuoFind.Enter += new System.EventHandler(this.txtPurReqFind_Enter);
            this.txtQuoFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuoFind_KeyDown);
            this.txtQuoFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseDown);
            // 
            // grdQuotationList
            // 
            this.grdQuotationList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdQuotationList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdQuotationList.Location = new System.Drawing.Point(0, 43);
            this.grdQuotationList.MainView = this.grdvwQuotationList;
            this.grdQuotationList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdQuotationList.Name = "grdQuotationList";
            this.grdQuotationList.Size = new System.Drawing.Size(920, 465);
            this.grdQuotationList.TabIndex = 2;
            this.grdQuotationList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwQuotationList});
            this.grdQuotationList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdQuotationList_KeyDown);
            // 
            // grdvwQuotationList
            // 
            this.grdvwQuotationList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwQuotationList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwQuotationList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwQuotationList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwQuotationList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwQuotationList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwQuotationList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwQuotationList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwQuotationList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwQuotationList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwQuotationList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwQuotationList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwQuotationList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwQuotationList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwQuotationList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwQuotationList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwQuotationList.GridControl = this.grdQuotationList;
            this.grdvwQuotationList.Name = "grdvwQuotationList";
            this.grdvwQuotationList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwQuotationList.OptionsBehavior.Editable = false;
            this.grdvwQuotationList.OptionsBehavior.ReadOnly = true;
            this.grdvwQuotationList.OptionsLayout.StoreAllOptions = true;
            this.grdvwQuotationList.OptionsLayout.StoreAppearance = true;
            this.grdvwQuotationList.OptionsView.ColumnAutoWidth = false;
            this.grdvwQuotationList.OptionsView.ShowGroupPanel = false;
            this.grdvwQuotationList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwQuotationList_ColumnWidthChanged);
            this.grdvwQuotationList.EndSorting += new System.EventHandler(this.grdvwQuotationList_EndSorting);
            this.grdvwQuotationList.ColumnPositionChanged += new System.EventHandler(this.grdvwQuotationList_ColumnPositionChanged);
            this.grdvwQuotationList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwQuotationList_FocusedRowChanged);
            this.grdvwQuotationList.ColumnFilterChanged += new System.EventHandler(this.grdvwQuotationList_ColumnFilterChanged);
            this.grdvwQuotationList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwPurchaseOrderList_CustomColumnDisplayText);
            this.grdvwQuotationList.DoubleClick += new System.EventHandler(this.grdvwQuotationList_DoubleClick);
            this.grdvwQuotationList.GotFocus += new System.EventHandler(this.grdvwQuotationList_GotFocus);
            // 
            // xtraTabGoodsReceipt
            // 
            this.xtraTabGoodsReceipt.Controls.Add(this.labelControl5);
            this.xtraTabGoodsReceipt.Controls.Add(this.txtGoodRecFind);
            this.xtraTabGoodsReceipt.Controls.Add(this.grdGoodReceiptList);
            this.xtraTabGoodsReceipt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabGoodsReceipt.Name = "xtraTabGoodsReceipt";
            this.xtraTabGoodsReceipt.Size = new System.Drawing.Size(924, 512);
            this.xtraTabGoodsReceipt.Text = "Goods Receipt";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(3, 17);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(68, 16);
            this.labelControl5.TabIndex = 16;
            this.labelControl5.Text = "Search For:";
            // 
            // txtGoodRecFind
            // 
            this.txtGoodRecFind.Location = new System.Drawing.Point(76, 12);
            this.txtGoodRecFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGoodRecFind.Name = "txtGoodRecFind";
            this.txtGoodRecFind.Size = new System.Drawing.Size(372, 23);
            this.txtGoodRecFind.TabIndex = 1;
            this.txtGoodRecFind.TextChanged += new System.EventHandler(this.txtGoodRecFind_TextChanged);
            this.txtGoodRecFind.Enter += new System.EventHandler(this.txtPurReqFind_Enter);
            this.txtGoodRecFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodRecFind_KeyDown);
            this.txtGoodRecFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseDown);
            this.txtGoodRecFind.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseUp);
            // 
            // grdGoodReceiptList
            // 
            this.grdGoodReceiptList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdGoodReceiptList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdGoodReceiptList.Location = new System.Drawing.Point(0, 44);
            this.grdGoodReceiptList.MainView = this.grdvwGoodReceiptList;
            this.grdGoodReceiptList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdGoodReceiptList.Name = "grdGoodReceiptList";
            this.grdGoodReceiptList.Size = new System.Drawing.Size(920, 464);
            this.grdGoodReceiptList.TabIndex = 2;
            this.grdGoodReceiptList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwGoodReceiptList});
            this.grdGoodReceiptList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdGoodReceiptList_KeyDown);
            // 
            // grdvwGoodReceiptList
            // 
            this.grdvwGoodReceiptList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwGoodReceiptList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwGoodReceiptList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwGoodReceiptList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwGoodReceiptList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwGoodReceiptList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwGoodReceiptList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwGoodReceiptList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwGoodReceiptList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwGoodReceiptList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwGoodReceiptList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwGoodReceiptList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwGoodReceiptList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwGoodReceiptList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwGoodReceiptList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwGoodReceiptList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwGoodReceiptList.GridControl = this.grdGoodReceiptList;
            this.grdvwGoodReceiptList.Name = "grdvwGoodReceiptList";
            this.grdvwGoodReceiptList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwGoodReceiptList.OptionsBehavior.Editable = false;
            this.grdvwGoodReceiptList.OptionsBehavior.ReadOnly = true;
            this.grdvwGoodReceiptList.OptionsLayout.StoreAllOptions = true;
            this.grdvwGoodReceiptList.OptionsLayout.StoreAppearance = true;
            this.grdvwGoodReceiptList.OptionsView.ColumnAutoWidth = false;
            this.grdvwGoodReceiptList.OptionsView.ShowGroupPanel = false;
            this.grdvwGoodReceiptList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwGoodReceiptList_ColumnWidthChanged);
            this.grdvwGoodReceiptList.EndSorting += new System.EventHandler(this.grdvwGoodReceiptList_EndSorting);
            this.grdvwGoodReceiptList.ColumnPositionChanged += new System.EventHandler(this.grdvwGoodReceiptList_ColumnPositionChanged);
            this.grdvwGoodReceiptList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwGoodReceiptList_FocusedRowChanged);
            this.grdvwGoodReceiptList.ColumnFilterChanged += new System.EventHandler(this.grdvwGoodReceiptList_ColumnFilterChanged);
            this.grdvwGoodReceiptList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwPurchaseOrderList_CustomColumnDisplayText);
            this.grdvwGoodReceiptList.DoubleClick += new System.EventHandler(this.grdvwGoodReceiptList_DoubleClick);
            this.grdvwGoodReceiptList.GotFocus += new System.EventHandler(this.grdvwGoodReceiptList_GotFocus);
            // 
            // xtraTabPurchaseInvoice
            // 
            this.xtraTabPurchaseInvoice.Controls.Add(this.labelControl6);
            this.xtraTabPurchaseInvoice.Controls.Add(this.txtInvFind);
            this.xtraTabPurchaseInvoice.Controls.Add(this.grdPOInvoiceList);
            this.xtraTabPurchaseInvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPurchaseInvoice.Name = "xtraTabPurchaseInvoice";
            this.xtraTabPurchaseInvoice.Size = new System.Drawing.Size(924, 512);
            this.xtraTabPurchaseInvoice.Text = "Invoice";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(1, 14);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(68, 16);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = "Search For:";
            // 
            // txtInvFind
            // 
            this.txtInvFind.Location = new System.Drawing.Point(73, 9);
            this.txtInvFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInvFind.Name = "txtInvFind";
            this.txtInvFind.Size = new System.Drawing.Size(372, 23);
            this.txtInvFind.TabIndex = 1;
            this.txtInvFind.TextChanged += new System.EventHandler(this.txtInvFind_TextChanged);
            this.txtInvFind.Enter += new System.EventHandler(this.txtPurReqFind_Enter);
            this.txtInvFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvFind_KeyDown);
            this.txtInvFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseDown);
            this.txtInvFind.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseUp);
            // 
            // grdPOInvoiceList
            // 
            this.grdPOInvoiceList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdPOInvoiceList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPOInvoiceList.Location = new System.Drawing.Point(0, 41);
            this.grdPOInvoiceList.MainView = this.grdvwPOInvoiceList;
            this.grdPOInvoiceList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPOInvoiceList.Name = "grdPOInvoiceList";
            this.grdPOInvoiceList.Size = new System.Drawing.Size(920, 468);
            this.grdPOInvoiceList.TabIndex = 2;
            this.grdPOInvoiceList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPOInvoiceList});
            this.grdPOInvoiceList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPOInvoiceList_KeyDown);
            // 
            // grdvwPOInvoiceList
            // 
            this.grdvwPOInvoiceList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOInvoiceList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwPOInvoiceList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwPOInvoiceList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwPOInvoiceList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOInvoiceList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPOInvoiceList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwPOInvoiceList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwPOInvoiceList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOInvoiceList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPOInvoiceList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPOInvoiceList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPOInvoiceList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOInvoiceList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPOInvoiceList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwPOInvoiceList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwPOInvoiceList.GridControl = this.grdPOInvoiceList;
            this.grdvwPOInvoiceList.Name = "grdvwPOInvoiceList";
            this.grdvwPOInvoiceList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPOInvoiceList.OptionsBehavior.Editable = false;
            this.grdvwPOInvoiceList.OptionsBehavior.ReadOnly = true;
            this.grdvwPOInvoiceList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdvwPOInvoiceList.OptionsFilter.AllowFilterEditor = false;
            this.grdvwPOInvoiceList.OptionsFilter.AllowFilterIncrementalSearch = false;
            this.grdvwPOInvoiceList.OptionsFilter.ShowAllTableValuesInCheckedFilterPopup = false;
            this.grdvwPOInvoiceList.OptionsFind.FindDelay = 5000;
            this.grdvwPOInvoiceList.OptionsFind.SearchInPreview = true;
            this.grdvwPOInvoiceList.OptionsLayout.StoreAllOptions = true;
            this.grdvwPOInvoiceList.OptionsLayout.StoreAppearance = true;
            this.grdvwPOInvoiceList.OptionsNavigation.AutoFocusNewRow = true;
            this.grdvwPOInvoiceList.OptionsView.ColumnAutoWidth = false;
            this.grdvwPOInvoiceList.OptionsView.ShowAutoFilterRow = true;
            this.grdvwPOInvoiceList.OptionsView.ShowGroupPanel = false;
            this.grdvwPOInvoiceList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwPOInvoiceList_ColumnWidthChanged);
            this.grdvwPOInvoiceList.EndSorting += new System.EventHandler(this.grdvwPOInvoiceList_EndSorting);
            this.grdvwPOInvoiceList.ColumnPositionChanged += new System.EventHandler(this.grdvwPOInvoiceList_ColumnPositionChanged);
            this.grdvwPOInvoiceList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwPOInvoiceList_FocusedRowChanged);
            this.grdvwPOInvoiceList.ColumnFilterChanged += new System.EventHandler(this.grdvwPOInvoiceList_ColumnFilterChanged);
            this.grdvwPOInvoiceList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwPurchaseOrderList_CustomColumnDisplayText);
            this.grdvwPOInvoiceList.DoubleClick += new System.EventHandler(this.grdvwPOInvoiceList_DoubleClick);
            this.grdvwPOInvoiceList.GotFocus += new System.EventHandler(this.grdvwPOInvoiceList_GotFocus);
            // 
            // xtraTabCahsInvoive
            // 
            this.xtraTabCahsInvoive.Controls.Add(this.labelControl7);
            this.xtraTabCahsInvoive.Controls.Add(this.txtCashFind);
            this.xtraTabCahsInvoive.Controls.Add(this.grdPOCashInvList);
            this.xtraTabCahsInvoive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabCahsInvoive.Name = "xtraTabCahsInvoive";
            this.xtraTabCahsInvoive.Size = new System.Drawing.Size(924, 512);
            this.xtraTabCahsInvoive.Text = "Cash Invoice";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(6, 11);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(68, 16);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Search For:";
            // 
            // txtCashFind
            // 
            this.txtCashFind.Location = new System.Drawing.Point(78, 6);
            this.txtCashFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCashFind.Name = "txtCashFind";
            this.txtCashFind.Size = new System.Drawing.Size(372, 23);
            this.txtCashFind.TabIndex = 1;
            this.txtCashFind.TextChanged += new System.EventHandler(this.txtCashFind_TextChanged);
            this.txtCashFind.Enter += new System.EventHandler(this.txtPurReqFind_Enter);
            this.txtCashFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashFind_KeyDown);
            this.txtCashFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseDown);
            this.txtCashFind.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseUp);
            // 
            // grdPOCashInvList
            // 
            this.grdPOCashInvList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdPOCashInvList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPOCashInvList.Location = new System.Drawing.Point(0, 38);
            this.grdPOCashInvList.MainView = this.grdvwPOCashInvList;
            this.grdPOCashInvList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPOCashInvList.Name = "grdPOCashInvList";
            this.grdPOCashInvList.Size = new System.Drawing.Size(920, 470);
            this.grdPOCashInvList.TabIndex = 2;
            this.grdPOCashInvList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPOCashInvList});
            this.grdPOCashInvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPOCashInvList_KeyDown);
            // 
            // grdvwPOCashInvList
            // 
            this.grdvwPOCashInvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOCashInvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwPOCashInvList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwPOCashInvList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwPOCashInvList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOCashInvList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPOCashInvList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwPOCashInvList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwPOCashInvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOCashInvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPOCashInvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPOCashInvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPOCashInvList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOCashInvList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPOCashInvList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwPOCashInvList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwPOCashInvList.GridControl = this.grdPOCashInvList;
            this.grdvwPOCashInvList.Name = "grdvwPOCashInvList";
            this.grdvwPOCashInvList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPOCashInvList.OptionsBehavior.Editable = false;
            this.grdvwPOCashInvList.OptionsBehavior.ReadOnly = true;
            this.grdvwPOCashInvList.OptionsLayout.StoreAllOptions = true;
            this.grdvwPOCashInvList.OptionsLayout.StoreAppearance = true;
            this.grdvwPOCashInvList.OptionsView.ColumnAutoWidth = false;
            this.grdvwPOCashInvList.OptionsView.ShowGroupPanel = false;
            this.grdvwPOCashInvList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwPOCashInvList_ColumnWidthChanged);
            this.grdvwPOCashInvList.EndSorting += new System.EventHandler(this.grdvwPOCashInvList_EndSorting);
            this.grdvwPOCashInvList.ColumnPositionChanged += new System.EventHandler(this.grdvwPOCashInvList_ColumnPositionChanged);
            this.grdvwPOCashInvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwPOCashInvList_FocusedRowChanged);
            this.grdvwPOCashInvList.ColumnFilterChanged += new System.EventHandler(this.grdvwPOCashInvList_ColumnFilterChanged);
            this.grdvwPOCashInvList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwPurchaseOrderList_CustomColumnDisplayText);
            this.grdvwPOCashInvList.DoubleClick += new System.EventHandler(this.grdvwPOCashInvList_DoubleClick);
            this.grdvwPOCashInvList.GotFocus += new System.EventHandler(this.grdvwPOCashInvList_GotFocus);
            // 
            // xtraTabPurchaseReturn
            // 
            this.xtraTabPurchaseReturn.Controls.Add(this.labelControl8);
            this.xtraTabPurchaseReturn.Controls.Add(this.txtPurRetFind);
            this.xtraTabPurchaseReturn.Controls.Add(this.grdPOReturnList);
            this.xtraTabPurchaseReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPurchaseReturn.Name = "xtraTabPurchaseReturn";
            this.xtraTabPurchaseReturn.Size = new System.Drawing.Size(924, 512);
            this.xtraTabPurchaseReturn.Text = "Purchase Return";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(2, 12);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 16);
            this.labelControl8.TabIndex = 22;
            this.labelControl8.Text = "Search For:";
            // 
            // txtPurRetFind
            // 
            this.txtPurRetFind.Location = new System.Drawing.Point(75, 7);
            this.txtPurRetFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPurRetFind.Name = "txtPurRetFind";
            this.txtPurRetFind.Size = new System.Drawing.Size(372, 23);
            this.txtPurRetFind.TabIndex = 1;
            this.txtPurRetFind.TextChanged += new System.EventHandler(this.txtPurRetFind_TextChanged);
            this.txtPurRetFind.Enter += new System.EventHandler(this.txtPurReqFind_Enter);
            this.txtPurRetFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPurRetFind_KeyDown);
            this.txtPurRetFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseDown);
            this.txtPurRetFind.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseUp);
            // 
            // grdPOReturnList
            // 
            this.grdPOReturnList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdPOReturnList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPOReturnList.Location = new System.Drawing.Point(0, 39);
            this.grdPOReturnList.MainView = this.grdvwPOReturnList;
            this.grdPOReturnList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPOReturnList.Name = "grdPOReturnList";
            this.grdPOReturnList.Size = new System.Drawing.Size(920, 469);
            this.grdPOReturnList.TabIndex = 2;
            this.grdPOReturnList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPOReturnList});
            this.grdPOReturnList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPOReturnList_KeyDown);
            // 
            // grdvwPOReturnList
            // 
            this.grdvwPOReturnList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOReturnList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwPOReturnList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwPOReturnList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwPOReturnList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOReturnList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPOReturnList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwPOReturnList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwPOReturnList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOReturnList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPOReturnList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPOReturnList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPOReturnList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPOReturnList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPOReturnList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwPOReturnList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwPOReturnList.GridControl = this.grdPOReturnList;
            this.grdvwPOReturnList.Name = "grdvwPOReturnList";
            this.grdvwPOReturnList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPOReturnList.OptionsBehavior.Editable = false;
            this.grdvwPOReturnList.OptionsBehavior.ReadOnly = true;
            this.grdvwPOReturnList.OptionsLayout.StoreAllOptions = true;
            this.grdvwPOReturnList.OptionsLayout.StoreAppearance = true;
            this.grdvwPOReturnList.OptionsView.ColumnAutoWidth = false;
            this.grdvwPOReturnList.OptionsView.ShowGroupPanel = false;
            this.grdvwPOReturnList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwPOReturnList_ColumnWidthChanged);
            this.grdvwPOReturnList.EndSorting += new System.EventHandler(this.grdvwPOReturnList_EndSorting);
            this.grdvwPOReturnList.ColumnPositionChanged += new System.EventHandler(this.grdvwPOReturnList_ColumnPositionChanged);
            this.grdvwPOReturnList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwPOReturnList_FocusedRowChanged);
            this.grdvwPOReturnList.ColumnFilterChanged += new System.EventHandler(this.grdvwPOReturnList_ColumnFilterChanged);
            this.grdvwPOReturnList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwPurchaseOrderList_CustomColumnDisplayText);
            this.grdvwPOReturnList.DoubleClick += new System.EventHandler(this.grdvwPOReturnList_DoubleClick);
            this.grdvwPOReturnList.GotFocus += new System.EventHandler(this.grdvwPOReturnList_GotFocus);
            // 
            // xtraTabPeriodic
            // 
            this.xtraTabPeriodic.Controls.Add(this.labelControl2);
            this.xtraTabPeriodic.Controls.Add(this.txtPeriodicFind);
            this.xtraTabPeriodic.Controls.Add(this.grdPeriodicDocs);
            this.xtraTabPeriodic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPeriodic.Name = "xtraTabPeriodic";
            this.xtraTabPeriodic.Size = new System.Drawing.Size(924, 512);
            this.xtraTabPeriodic.Text = "Periodic";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 15);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(68, 16);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "Search For:";
            // 
            // txtPeriodicFind
            // 
            this.txtPeriodicFind.Location = new System.Drawing.Point(83, 10);
            this.txtPeriodicFind.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPeriodicFind.Name = "txtPeriodicFind";
            this.txtPeriodicFind.Size = new System.Drawing.Size(372, 23);
            this.txtPeriodicFind.TabIndex = 1;
            this.txtPeriodicFind.TextChanged += new System.EventHandler(this.txtPeriodicFind_TextChanged);
            this.txtPeriodicFind.Enter += new System.EventHandler(this.txtPurReqFind_Enter);
            this.txtPeriodicFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPeriodicFind_KeyDown);
            this.txtPeriodicFind.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseDown);
            this.txtPeriodicFind.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPurReqFind_MouseUp);
            // 
            // grdPeriodicDocs
            // 
            this.grdPeriodicDocs.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdPeriodicDocs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPeriodicDocs.Location = new System.Drawing.Point(0, 42);
            this.grdPeriodicDocs.MainView = this.grdvwPeriodicDocs;
            this.grdPeriodicDocs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPeriodicDocs.Name = "grdPeriodicDocs";
            this.grdPeriodicDocs.Size = new System.Drawing.Size(920, 466);
            this.grdPeriodicDocs.TabIndex = 2;
            this.grdPeriodicDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPeriodicDocs});
            this.grdPeriodicDocs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdPeriodicDocs_KeyDown);
            // 
            // grdvwPeriodicDocs
            // 
            this.grdvwPeriodicDocs.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwPeriodicDocs.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwPeriodicDocs.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwPeriodicDocs.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwPeriodicDocs.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPeriodicDocs.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPeriodicDocs.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwPeriodicDocs.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwPeriodicDocs.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPeriodicDocs.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPeriodicDocs.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPeriodicDocs.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPeriodicDocs.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwPeriodicDocs.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPeriodicDocs.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwPeriodicDocs.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwPeriodicDocs.GridControl = this.grdPeriodicDocs;
            this.grdvwPeriodicDocs.Name = "grdvwPeriodicDocs";
            this.grdvwPeriodicDocs.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPeriodicDocs.OptionsBehavior.Editable = false;
            this.grdvwPeriodicDocs.OptionsBehavior.ReadOnly = true;
            this.grdvwPeriodicDocs.OptionsLayout.StoreAllOptions = true;
            this.grdvwPeriodicDocs.OptionsLayout.StoreAppearance = true;
            this.grdvwPeriodicDocs.OptionsView.ColumnAutoWidth = false;
            this.grdvwPeriodicDocs.OptionsView.ShowGroupPanel = false;
            this.grdvwPeriodicDocs.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwPeriodicDocs_ColumnWidthChanged);
            this.grdvwPeriodicDocs.EndSorting += new System.EventHandler(this.grdvwPeriodicDocs_EndSorting);
            this.grdvwPeriodicDocs.ColumnPositionChanged += new System.EventHandler(this.grdvwPeriodicDocs_ColumnPositionChanged);
            this.grdvwPeriodicDocs.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwPeriodicDocs_FocusedRowChanged);
            this.grdvwPeriodicDocs.ColumnFilterChanged += new System.EventHandler(this.grdvwPeriodicDocs_ColumnFilterChanged);
            this.grdvwPeriodicDocs.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwPurchaseOrderList_CustomColumnDisplayText);
            this.grdvwPeriodicDocs.DoubleClick += new System.EventHandler(this.grdvwPeriodicDocs_DoubleClick);
            this.grdvwPeriodicDocs.GotFocus += new System.EventHandler(this.grdvwPeriodicDocs_GotFocus);
            // 
            // btnSelectColumn
            // 
            this.btnSelectColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectColumn.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectColumn.Appearance.Options.UseFont = true;
            this.btnSelectColumn.Location = new System.Drawing.Point(767, 7);
            this.btnSelectColumn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectColumn.Name = "btnSelectColumn";
            this.btnSelectColumn.Size = new System.Drawing.Size(141, 33);
            this.btnSelectColumn.TabIndex = 7;
            this.btnSelectColumn.Text = "Select Column";
            this.btnSelectColumn.Click += new System.EventHandler(this.btnSelectColumn_Click);
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.HideWhenMerging = DevExpress.Utils.DefaultBoolean.False;
            this.bar1.Text = "Tools";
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
            this.barBtnEnter,
            this.brbtnPrint,
            this.barbuttDesign,
            this.barBtnProduct,
            this.barButtonItem1,
            this.barBtnProduct1,
            this.btnDesignDocument,
            this.barListItem1,
            this.btnCustomerList,
            this.barLargeButtonItem3,
            this.barLargeButtonItem4,
            this.barLargeButtonItem5,
            this.barLargeButtonItem6,
            this.barLargeButtonItem7,
            this.btnOptions,
            this.barBtnCustomer,
            this.barBtnOptions,
            this.barLargeButtonItem8,
            this.barBtnDeleteDocument,
            this.barBtnDiscountMatrix,
            this.barLargeButtoItem9,
            this.barBtnDiscMatrix});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 29;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.FloatLocation = new System.Drawing.Point(433, 162);
            this.bar3.FloatSize = new System.Drawing.Size(449, 124);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barbuttDesign),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEnter),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnProduct1, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnCustomer, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonItem8, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnDeleteDocument, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnDiscMatrix, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.Offset = 212;
            this.bar3.Text = "Main menu";
            this.bar3.Visible = false;
            // 
            // barbuttDesign
            // 
            this.barbuttDesign.Caption = "Design";
            this.barbuttDesign.Id = 4;
            this.barbuttDesign.ImageIndexDisabled = 8;
            this.barbuttDesign.ImageOptions.DisabledImageIndex = 8;
            this.barbuttDesign.ImageOptions.ImageIndex = 8;
            this.barbuttDesign.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.notebook_edit1;
            this.barbuttDesign.Name = "barbuttDesign";
            this.barbuttDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbuttDesign_ItemClick);
            // 
            // barBtnEnter
            // 
            this.barBtnEnter.Caption = "Enter";
            this.barBtnEnter.Id = 0;
            this.barBtnEnter.ImageIndexDisabled = 15;
            this.barBtnEnter.ImageOptions.DisabledImageIndex = 15;
            this.barBtnEnter.ImageOptions.ImageIndex = 15;
            this.barBtnEnter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnEnter.ImageOptions.LargeImage")));
            this.barBtnEnter.Name = "barBtnEnter";
            this.barBtnEnter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEnter_ItemClick);
            // 
            // brbtnPrint
            // 
            this.brbtnPrint.Caption = "Print";
            this.brbtnPrint.Id = 1;
            this.brbtnPrint.ImageIndexDisabled = 8;
            this.brbtnPrint.ImageOptions.DisabledImageIndex = 8;
            this.brbtnPrint.ImageOptions.ImageIndex = 8;
            this.brbtnPrint.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.printer2;
            this.brbtnPrint.Name = "brbtnPrint";
            this.brbtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPrint_ItemClick);
            // 
            // barBtnProduct
            // 
            this.barBtnProduct.Caption = "Edit";
            this.barBtnProduct.Id = 5;
            this.barBtnProduct.ImageOptions.ImageIndex = 5;
            this.barBtnProduct.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.edit;
            this.barBtnProduct.Name = "barBtnProduct";
            this.barBtnProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtEdit_ItemClick);
            // 
            // barBtnProduct1
            // 
            this.barBtnProduct1.Caption = "Product";
            this.barBtnProduct1.Id = 10;
            this.barBtnProduct1.ImageOptions.ImageIndex = 13;
            this.barBtnProduct1.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.product_blue1;
            this.barBtnProduct1.Name = "barBtnProduct1";
            this.barBtnProduct1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnProduct1_ItemClick);
            // 
            // barBtnCustomer
            // 
            this.barBtnCustomer.Caption = "Customer";
            this.barBtnCustomer.Id = 22;
            this.barBtnCustomer.ImageOptions.Image = global::ZalmeNia.Properties.Resources.businessman;
            this.barBtnCustomer.Name = "barBtnCustomer";
            this.barBtnCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCustomer_ItemClick);
            // 
            // barLargeButtonItem8
            // 
            this.barLargeButtonItem8.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barLargeButtonItem8.Caption = "Setup";
            this.barLargeButtonItem8.DropDownControl = this.popupMenuSetup;
            this.barLargeButtonItem8.Id = 24;
            this.barLargeButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonItem8.ImageOptions.Image")));
            this.barLargeButtonItem8.Name = "barLargeButtonItem8";
            // 
            // popupMenuSetup
            // 
            this.popupMenuSetup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnOptions)});
            this.popupMenuSetup.Manager = this.barManager1;
            this.popupMenuSetup.Name = "popupMenuSetup";
            // 
            // barBtnOptions
            // 
            this.barBtnOptions.Caption = "POP Options";
            this.barBtnOptions.Id = 23;
            this.barBtnOptions.Name = "barBtnOptions";
            this.barBtnOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnOptions_ItemClick);
            // 
            // barBtnDeleteDocument
            // 
            this.barBtnDeleteDocument.Caption = "Delete Documents";
            this.barBtnDeleteDocument.Id = 25;
            this.barBtnDeleteDocument.ImageOptions.Image = global::ZalmeNia.Properties.Resources.briefcase_out;
            this.barBtnDeleteDocument.Name = "barBtnDeleteDocument";
            this.barBtnDeleteDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteDocument_ItemClick);
            // 
            // barBtnDiscMatrix
            // 
            this.barBtnDiscMatrix.Caption = "Discount Matrix";
            this.barBtnDiscMatrix.Id = 28;
            this.barBtnDiscMatrix.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_time;
            this.barBtnDiscMatrix.Name = "barBtnDiscMatrix";
            this.barBtnDiscMatrix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDiscMatrix_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1059, 79);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 652);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1059, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 79);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 573);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1059, 79);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 573);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Product";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.ImageOptions.ImageIndex = 13;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnDesignDocument
            // 
            this.btnDesignDocument.Caption = "Design Document";
            this.btnDesignDocument.Enabled = false;
            this.btnDesignDocument.Id = 13;
            this.btnDesignDocument.Name = "btnDesignDocument";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 14;
            this.barListItem1.Name = "barListItem1";
            // 
            // btnCustomerList
            // 
            this.btnCustomerList.Caption = "Customer";
            this.btnCustomerList.Enabled = false;
            this.btnCustomerList.Id = 15;
            this.btnCustomerList.Name = "btnCustomerList";
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Caption = "Product";
            this.barLargeButtonItem3.Enabled = false;
            this.barLargeButtonItem3.Id = 16;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barLargeButtonItem4
            // 
            this.barLargeButtonItem4.Caption = "Discount Matrix";
            this.barLargeButtonItem4.Enabled = false;
            this.barLargeButtonItem4.Id = 17;
            this.barLargeButtonItem4.Name = "barLargeButtonItem4";
            this.barLargeButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barLargeButtonItem5
            // 
            this.barLargeButtonItem5.Caption = "Special Customer Prices";
            this.barLargeButtonItem5.Enabled = false;
            this.barLargeButtonItem5.Id = 18;
            this.barLargeButtonItem5.Name = "barLargeButtonItem5";
            // 
            // barLargeButtonItem6
            // 
            this.barLargeButtonItem6.Caption = "Templates";
            this.barLargeButtonItem6.Enabled = false;
            this.barLargeButtonItem6.Id = 19;
            this.barLargeButtonItem6.Name = "barLargeButtonItem6";
            // 
            // barLargeButtonItem7
            // 
            this.barLargeButtonItem7.Caption = "Periodic Documents";
            this.barLargeButtonItem7.Enabled = false;
            this.barLargeButtonItem7.Id = 20;
            this.barLargeButtonItem7.Name = "barLargeButtonItem7";
            // 
            // btnOptions
            // 
            this.btnOptions.Caption = "POP Options";
            this.btnOptions.Id = 21;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOptions_ItemClick);
            // 
            // barBtnDiscountMatrix
            // 
            this.barBtnDiscountMatrix.Caption = "Discount Matrix";
            this.barBtnDiscountMatrix.Id = 26;
            this.barBtnDiscountMatrix.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_time;
            this.barBtnDiscountMatrix.Name = "barBtnDiscountMatrix";
            // 
            // barLargeButtoItem9
            // 
            this.barLargeButtoItem9.Caption = "Discount Matrix";
            this.barLargeButtoItem9.Id = 27;
            this.barLargeButtoItem9.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_time;
            this.barLargeButtoItem9.Name = "barLargeButtoItem9";
            // 
            // bar4
            // 
            this.bar4.BarName = "Status bar";
            this.bar4.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DrawDragBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Status bar";
            // 
            // lblView
            // 
            this.lblView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblView.Location = new System.Drawing.Point(373, 18);
            this.lblView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblView.Name = "lblView";
            this.lblView.Size = new System.Drawing.Size(37, 16);
            this.lblView.TabIndex = 9;
            this.lblView.Text = "View :";
            // 
            // cboViewDocList
            // 
            this.cboViewDocList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboViewDocList.EditValue = "All";
            this.cboViewDocList.Location = new System.Drawing.Point(426, 15);
            this.cboViewDocList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboViewDocList.MenuManager = this.barManager1;
            this.cboViewDocList.Name = "cboViewDocList";
            this.cboViewDocList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboViewDocList.Properties.Items.AddRange(new object[] {
            "All",
            "Pending",
            "Cancelled",
            "Held",
            "OverDue for Follow-up"});
            this.cboViewDocList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboViewDocList.Size = new System.Drawing.Size(148, 23);
            this.cboViewDocList.TabIndex = 4;
            this.cboViewDocList.SelectedIndexChanged += new System.EventHandler(this.cboViewDocList_SelectedIndexChanged);
            // 
            // lblViewFor
            // 
            this.lblViewFor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblViewFor.Location = new System.Drawing.Point(608, 18);
            this.lblViewFor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblViewFor.Name = "lblViewFor";
            this.lblViewFor.Size = new System.Drawing.Size(28, 16);
            this.lblViewFor.TabIndex = 23;
            this.lblViewFor.Text = "For :";
            // 
            // cboForPeriod
            // 
            this.cboForPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboForPeriod.EditValue = "All Periods";
            this.cboForPeriod.Location = new System.Drawing.Point(649, 15);
            this.cboForPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboForPeriod.MenuManager = this.barManager1;
            this.cboForPeriod.Name = "cboForPeriod";
            this.cboForPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboForPeriod.Properties.Items.AddRange(new object[] {
            "All Periods",
            "Current Period",
            "Current Year"});
            this.cboForPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboForPeriod.Size = new System.Drawing.Size(148, 23);
            this.cboForPeriod.TabIndex = 5;
            this.cboForPeriod.SelectedIndexChanged += new System.EventHandler(this.cboForPeriod_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(821, 14);
            this.btnClose.LookAndFeel.SkinName = "Blue";
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.galleryControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl1.Location = new System.Drawing.Point(0, 79);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(138, 573);
            this.panelControl1.TabIndex = 2;
            // 
            // galleryControl1
            // 
            this.galleryControl1.Controls.Add(this.galleryControlClient1);
            this.galleryControl1.DesignGalleryGroupIndex = 0;
            this.galleryControl1.DesignGalleryItemIndex = 0;
            this.galleryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Hovered.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseFont = true;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Hovered.Options.UseTextOptions = true;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Normal.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseFont = true;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Normal.Options.UseTextOptions = true;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Pressed.Font = new System.Drawing.Font("Times New Roman", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseFont = true;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Pressed.Options.UseTextOptions = true;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl1.Gallery.Appearance.ItemCaptionAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.galleryControl1.Gallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.None;
            this.galleryControl1.Gallery.ColumnCount = 1;
            this.galleryControl1.Gallery.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.galleryControl1.Gallery.RowCount = 1;
            this.galleryControl1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemClick);
            this.galleryControl1.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.galleryControl1_Gallery_ItemDoubleClick);
            this.galleryControl1.Location = new System.Drawing.Point(2, 2);
            this.galleryControl1.LookAndFeel.SkinName = "Office 2007 Silver";
            this.galleryControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.galleryControl1.Name = "galleryControl1";
            this.galleryControl1.Size = new System.Drawing.Size(134, 569);
            this.galleryControl1.TabIndex = 0;
            this.galleryControl1.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.galleryControl1;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.galleryControlClient1.Size = new System.Drawing.Size(109, 565);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblPagingCount);
            this.panelControl2.Controls.Add(this.btnPrev);
            this.panelControl2.Controls.Add(this.btnNext);
            this.panelControl2.Controls.Add(this.cboForPeriod);
            this.panelControl2.Controls.Add(this.lblView);
            this.panelControl2.Controls.Add(this.lblViewFor);
            this.panelControl2.Controls.Add(this.cboViewDocList);
            this.panelControl2.Controls.Add(this.btnClose);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(138, 597);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(921, 55);
            this.panelControl2.TabIndex = 30;
            // 
            // lblPagingCount
            // 
            this.lblPagingCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPagingCount.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPagingCount.Appearance.Options.UseFont = true;
            this.lblPagingCount.Location = new System.Drawing.Point(151, 18);
            this.lblPagingCount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPagingCount.Name = "lblPagingCount";
            this.lblPagingCount.Size = new System.Drawing.Size(114, 18);
            this.lblPagingCount.TabIndex = 31;
            this.lblPagingCount.Text = "Page Index = 0";
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.Location = new System.Drawing.Point(56, 12);
            this.btnPrev.LookAndFeel.SkinName = "Blue";
            this.btnPrev.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(87, 28);
            this.btnPrev.TabIndex = 25;
            this.btnPrev.Text = "PREV";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(278, 12);
            this.btnNext.LookAndFeel.SkinName = "Blue";
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(87, 28);
            this.btnNext.TabIndex = 24;
            this.btnNext.Text = "NEXT";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.Silver;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Controls.Add(this.btnFindOnPaging);
            this.panelControl3.Controls.Add(this.btnUniversalClear);
            this.panelControl3.Controls.Add(this.lblDocHeading);
            this.panelControl3.Controls.Add(this.btnSelectColumn);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(138, 79);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(921, 48);
            this.panelControl3.TabIndex = 1;
            // 
            // btnFindOnPaging
            // 
            this.btnFindOnPaging.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindOnPaging.Location = new System.Drawing.Point(533, 9);
            this.btnFindOnPaging.LookAndFeel.SkinName = "Blue";
            this.btnFindOnPaging.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindOnPaging.Name = "btnFindOnPaging";
            this.btnFindOnPaging.Size = new System.Drawing.Size(100, 31);
            this.btnFindOnPaging.TabIndex = 34;
            this.btnFindOnPaging.Text = "Find";
            this.btnFindOnPaging.Click += new System.EventHandler(this.btnFindOnPaging_Click);
            // 
            // btnUniversalClear
            // 
            this.btnUniversalClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUniversalClear.Location = new System.Drawing.Point(649, 9);
            this.btnUniversalClear.LookAndFeel.SkinName = "Blue";
            this.btnUniversalClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUniversalClear.Name = "btnUniversalClear";
            this.btnUniversalClear.Size = new System.Drawing.Size(100, 31);
            this.btnUniversalClear.TabIndex = 33;
            this.btnUniversalClear.Text = "Clear";
            this.btnUniversalClear.Click += new System.EventHandler(this.BtnUniversalClear_Click);
            // 
            // lblDocHeading
            // 
            this.lblDocHeading.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblDocHeading.Appearance.Options.UseFont = true;
            this.lblDocHeading.Location = new System.Drawing.Point(16, 11);
            this.lblDocHeading.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocHeading.Name = "lblDocHeading";
            this.lblDocHeading.Size = new System.Drawing.Size(135, 24);
            this.lblDocHeading.TabIndex = 27;
            this.lblDocHeading.Text = "labelControl1";
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(64, 64);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            this.imageCollection2.Images.SetKeyName(0, "notebook_edit.png");
            this.imageCollection2.Images.SetKeyName(1, "purchaseOrder.png");
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Product";
            this.barLargeButtonItem1.Id = 10;
            this.barLargeButtonItem1.ImageOptions.ImageIndex = 13;
            this.barLargeButtonItem1.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.product_blue1;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // barLargeButtonItem2
            // 
            this.barLargeButtonItem2.Caption = "Product";
            this.barLargeButtonItem2.Id = 10;
            this.barLargeButtonItem2.ImageOptions.ImageIndex = 13;
            this.barLargeButtonItem2.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.product_blue1;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            // 
            // DocumentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 652);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabDocList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2007 Silver";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(924, 568);
            this.Name = "DocumentList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Document List";
            this.Activated += new System.EventHandler(this.DocumentList_Activated);
            this.Deactivate += new System.EventHandler(this.DocumentList_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocumentList_FormClosing);
            this.Load += new System.EventHandler(this.DocumentList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabDocList)).EndInit();
            this.xtraTabDocList.ResumeLayout(false);
            this.xtraTabPurchaseOrder.ResumeLayout(false);
            this.xtraTabPurchaseOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPurchaseOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPurchaseOrderList)).EndInit();
            this.xtraTabPurchaseRequest.ResumeLayout(false);
            this.xtraTabPurchaseRequest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurReqFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPURequestList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPURequestList)).EndInit();
            this.xtraTabQuotation.ResumeLayout(false);
            this.xtraTabQuotation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuoFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuotationList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuotationList)).EndInit();
            this.xtraTabGoodsReceipt.ResumeLayout(false);
            this.xtraTabGoodsReceipt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodRecFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdGoodReceiptList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwGoodReceiptList)).EndInit();
            this.xtraTabPurchaseInvoice.ResumeLayout(false);
            this.xtraTabPurchaseInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOInvoiceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOInvoiceList)).EndInit();
            this.xtraTabCahsInvoive.ResumeLayout(false);
            this.xtraTabCahsInvoive.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOCashInvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOCashInvList)).EndInit();
            this.xtraTabPurchaseReturn.ResumeLayout(false);
            this.xtraTabPurchaseReturn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurRetFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOReturnList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOReturnList)).EndInit();
            this.xtraTabPeriodic.ResumeLayout(false);
            this.xtraTabPeriodic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodicFind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodicDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPeriodicDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboViewDocList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboForPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.galleryControl1)).EndInit();
            this.galleryControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
