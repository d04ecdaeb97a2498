namespace ZalmeNia.Presentation_Layar
{
    partial class StockSales
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdViewDomesticInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdDomesticInvoice = new DevExpress.XtraGrid.GridControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.lblUOM = new DevExpress.XtraEditors.LabelControl();
            this.lblDorrevikDesc = new DevExpress.XtraEditors.LabelControl();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtMoveTranNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFindLocalAnal = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindMovementRef = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditPeriod = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPriceCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesman2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSaleman1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCust5 = new DevExpress.XtraEditors.TextEdit();
            this.txtCust4 = new DevExpress.XtraEditors.TextEdit();
            this.txtCust3 = new DevExpress.XtraEditors.TextEdit();
            this.txtCust2 = new DevExpress.XtraEditors.TextEdit();
            this.txtCust1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtMoveDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtMoveRef = new DevExpress.XtraEditors.TextEdit();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblMovRef = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPurDoc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Warehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDomesticInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDomesticInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleman1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemTextEdit2
            // 
            // 
            // repositoryItemTextEdit3
            // 
            // 
            // Product
            // 
            // 
            // Warehouse
            // 
            // 
            // grdViewDomesticInvoice
            // 
            this.grdViewDomesticInvoice.GridControl = this.grdDomesticInvoice;
            this.grdViewDomesticInvoice.OptionsView.ShowGroupPanel = false;
            this.grdViewDomesticInvoice.Name = "grdViewDomesticInvoice";
            this.grdViewDomesticInvoice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewDomesticInvoice_CellValueChanged);
            this.grdViewDomesticInvoice.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdViewDomesticInvoice_CustomRowCellEdit);
            this.grdViewDomesticInvoice.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdViewDomesticInvoice_ShowingEditor);
            this.grdViewDomesticInvoice.GotFocus += new System.EventHandler(this.grdViewDomesticInvoice_GotFocus);
            this.grdViewDomesticInvoice.Click += new System.EventHandler(this.grdViewDomesticInvoice_Click);
            this.grdViewDomesticInvoice.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdViewDomesticInvoice_CustomDrawColumnHeader);
            this.grdViewDomesticInvoice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdViewDomesticInvoice_MouseDown);
            this.grdViewDomesticInvoice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdViewDomesticInvoice_MouseUp);
            this.grdViewDomesticInvoice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdViewDomesticInvoice_MouseMove);
            this.grdViewDomesticInvoice.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdViewDomesticInvoice_ValidatingEditor);
            // 
            // grdDomesticInvoice
            // 
            this.grdDomesticInvoice.MainView = this.grdViewDomesticInvoice;
            this.grdDomesticInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
            this.grdDomesticInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDomesticInvoice});
            this.grdDomesticInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDomesticInvoice.Name = "grdDomesticInvoice";
            this.grdDomesticInvoice.TabIndex = 1;
            this.grdDomesticInvoice.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdDomesticInvoice_ProcessGridKey);
            // 
            // imageCollection1
            // 
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast,
            this.btnSearch,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 6;
            // 
            // bar5
            // 
            this.bar5.BarName = "Tools";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearch)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Tools";
            // 
            // btnFirst
            // 
            this.btnFirst.Id = 0;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Caption = "First";
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Id = 1;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Caption = "Previous";
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Id = 2;
            this.btnNext.Name = "btnNext";
            this.btnNext.Caption = "Next";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Id = 3;
            this.btnLast.Name = "btnLast";
            this.btnLast.Caption = "Last";
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Id = 4;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Caption = "Search";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(820, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(820, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 549);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 549);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Caption = "Documents";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblWarehouse);
            this.panelControl2.Controls.Add(this.lblUOM);
            this.panelControl2.Controls.Add(this.lblDorrevikDesc);
            this.panelControl2.Controls.Add(this.btnFinish);
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnSave);
            this.panelControl2.Controls.Add(this.BtnAdd);
            this.panelControl2.Controls.Add(this.btnDeleteLine);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(706, 82);
            this.panelControl2.TabIndex = 2;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(318, 12);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Text = "";
            this.lblWarehouse.Size = new System.Drawing.Size(220, 13);
            this.lblWarehouse.TabIndex = 0;
            // 
            // lblUOM
            // 
            this.lblUOM.Location = new System.Drawing.Point(544, 12);
            this.lblUOM.Name = "lblUOM";
            this.lblUOM.Text = "";
            this.lblUOM.Size = new System.Drawing.Size(150, 13);
            this.lblUOM.TabIndex = 1;
            // 
            // lblDorrevikDesc
            // 
            this.lblDorrevikDesc.Location = new System.Drawing.Point(12, 12);
            this.lblDorrevikDesc.Name = "lblDorrevikDesc";
            this.lblDorrevikDesc.Text = "";
            this.lblDorrevikDesc.Size = new System.Drawing.Size(300, 13);
            this.lblDorrevikDesc.TabIndex = 2;
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(604, 46);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Text = "Exit";
            this.btnFinish.Size = new System.Drawing.Size(90, 26);
            this.btnFinish.TabIndex = 3;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(508, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(412, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Size = new System.Drawing.Size(90, 26);
            this.btnSave.TabIndex = 5;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Location = new System.Drawing.Point(220, 46);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Text = "Add";
            this.BtnAdd.Size = new System.Drawing.Size(90, 26);
            this.BtnAdd.TabIndex = 6;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(316, 46);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Size = new System.Drawing.Size(90, 26);
            this.btnDeleteLine.TabIndex = 7;
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtMoveTranNo);
            this.panelControl1.Controls.Add(this.btnFindLocalAnal);
            this.panelControl1.Controls.Add(this.btnFindCustomer);
            this.panelControl1.Controls.Add(this.btnFindMovementRef);
            this.panelControl1.Controls.Add(this.dateEditPeriod);
            this.panelControl1.Controls.Add(this.dateEditDate);
            this.panelControl1.Controls.Add(this.txtValue);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.cmbPriceCode);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtSalesman2);
            this.panelControl1.Controls.Add(this.txtSaleman1);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtCust5);
            this.panelControl1.Controls.Add(this.txtCust4);
            this.panelControl1.Controls.Add(this.txtCust3);
            this.panelControl1.Controls.Add(this.txtCust2);
            this.panelControl1.Controls.Add(this.txtCust1);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtMoveDesc);
            this.panelControl1.Controls.Add(this.lblDesc);
            this.panelControl1.Controls.Add(this.txtMoveRef);
            this.panelControl1.Controls.Add(this.txtDocNo);
            this.panelControl1.Controls.Add(this.lblMovRef);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.lblPurDoc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(800, 236);
            this.panelControl1.TabIndex = 0;
            // 
            // txtMoveTranNo
            // 
            this.txtMoveTranNo.Location = new System.Drawing.Point(248, 12);
            this.txtMoveTranNo.Enabled = false;
            this.txtMoveTranNo.Name = "txtMoveTranNo";
            this.txtMoveTranNo.EnterMoveNextControl = true;
            this.txtMoveTranNo.Size = new System.Drawing.Size(80, 20);
            this.txtMoveTranNo.TabIndex = 0;
            this.txtMoveTranNo.TextChanged += new System.EventHandler(this.txtMoveTranNo_TextChanged);
            // 
            // btnFindLocalAnal
            // 
            this.btnFindLocalAnal.Location = new System.Drawing.Point(248, 180);
            this.btnFindLocalAnal.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFindLocalAnal.Name = "btnFindLocalAnal";
            this.btnFindLocalAnal.Text = "";
            this.btnFindLocalAnal.Size = new System.Drawing.Size(24, 20);
            this.btnFindLocalAnal.TabIndex = 1;
            this.btnFindLocalAnal.TabStop = false;
            this.btnFindLocalAnal.Click += new System.EventHandler(this.btnFindLocalAnal_Click);
            // 
            // btnFindCustomer
            // 
            this.btnFindCustomer.Location = new System.Drawing.Point(624, 40);
            this.btnFindCustomer.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFindCustomer.Name = "btnFindCustomer";
            this.btnFindCustomer.Text = "";
            this.btnFindCustomer.Size = new System.Drawing.Size(24, 20);
            this.btnFindCustomer.TabIndex = 2;
            this.btnFindCustomer.TabStop = false;
            this.btnFindCustomer.Click += new System.EventHandler(this.btnFindCustomer_Click);
            // 
            // btnFindMovementRef
            // 
            this.btnFindMovementRef.Location = new System.Drawing.Point(248, 96);
            this.btnFindMovementRef.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFindMovementRef.Name = "btnFindMovementRef";
            this.btnFindMovementRef.Text = "";
            this.btnFindMovementRef.Size = new System.Drawing.Size(24, 20);
            this.btnFindMovementRef.TabIndex = 3;
            this.btnFindMovementRef.TabStop = false;
            this.btnFindMovementRef.Click += new System.EventHandler(this.btnFindMovementRef_Click);
            // 
            // dateEditPeriod
            // 
            this.dateEditPeriod.Location = new System.Drawing.Point(122, 68);
            this.dateEditPeriod.Properties.ReadOnly = true;
            this.dateEditPeriod.Name = "dateEditPeriod";
            this.dateEditPeriod.EnterMoveNextControl = true;
            this.dateEditPeriod.Size = new System.Drawing.Size(120, 20);
            this.dateEditPeriod.TabIndex = 4;
            this.dateEditPeriod.Leave += new System.EventHandler(this.dateEditPeriod_Leave);
            // 
            // dateEditDate
            // 
            this.dateEditDate.Location = new System.Drawing.Point(122, 40);
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.EnterMoveNextControl = true;
            this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDate.Size = new System.Drawing.Size(120, 20);
            this.dateEditDate.TabIndex = 5;
            this.dateEditDate.Leave += new System.EventHandler(this.dateEditDate_Leave);
            this.dateEditDate.TextChanged += new System.EventHandler(this.dateEditDate_TextChanged);
            this.dateEditDate.Enter += new System.EventHandler(this.dateEditDate_Enter);
            this.dateEditDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseDown);
            this.dateEditDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseUp);
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(122, 152);
            this.txtValue.Properties.ReadOnly = true;
            this.txtValue.Name = "txtValue";
            this.txtValue.EnterMoveNextControl = true;
            this.txtValue.Size = new System.Drawing.Size(120, 20);
            this.txtValue.TabIndex = 6;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "Total Value";
            this.labelControl4.Size = new System.Drawing.Size(100, 13);
            this.labelControl4.TabIndex = 7;
            // 
            // cmbPriceCode
            // 
            this.cmbPriceCode.Location = new System.Drawing.Point(498, 12);
            this.cmbPriceCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPriceCode.Name = "cmbPriceCode";
            this.cmbPriceCode.EnterMoveNextControl = true;
            this.cmbPriceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPriceCode.Size = new System.Drawing.Size(160, 20);
            this.cmbPriceCode.TabIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(388, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Price Code";
            this.labelControl2.Size = new System.Drawing.Size(100, 13);
            this.labelControl2.TabIndex = 9;
            // 
            // txtSalesman2
            // 
            this.txtSalesman2.Location = new System.Drawing.Point(122, 208);
            this.txtSalesman2.Properties.ReadOnly = true;
            this.txtSalesman2.Name = "txtSalesman2";
            this.txtSalesman2.EnterMoveNextControl = true;
            this.txtSalesman2.Size = new System.Drawing.Size(240, 20);
            this.txtSalesman2.TabIndex = 10;
            // 
            // txtSaleman1
            // 
            this.txtSaleman1.Location = new System.Drawing.Point(122, 180);
            this.txtSaleman1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSaleman1.Name = "txtSaleman1";
            this.txtSaleman1.EnterMoveNextControl = true;
            this.txtSaleman1.Size = new System.Drawing.Size(120, 20);
            this.txtSaleman1.TabIndex = 11;
            this.txtSaleman1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSaleman1_KeyDown);
            this.txtSaleman1.Leave += new System.EventHandler(this.txtSaleman1_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 180);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Local Analysis";
            this.labelControl1.Size = new System.Drawing.Size(100, 13);
            this.labelControl1.TabIndex = 12;
            // 
            // txtCust5
            // 
            this.txtCust5.Location = new System.Drawing.Point(498, 152);
            this.txtCust5.Properties.ReadOnly = true;
            this.txtCust5.Name = "txtCust5";
            this.txtCust5.EnterMoveNextControl = true;
            this.txtCust5.Size = new System.Drawing.Size(240, 20);
            this.txtCust5.TabIndex = 13;
            // 
            // txtCust4
            // 
            this.txtCust4.Location = new System.Drawing.Point(498, 124);
            this.txtCust4.Properties.ReadOnly = true;
            this.txtCust4.Name = "txtCust4";
            this.txtCust4.EnterMoveNextControl = true;
            this.txtCust4.Size = new System.Drawing.Size(240, 20);
            this.txtCust4.TabIndex = 14;
            // 
            // txtCust3
            // 
            this.txtCust3.Location = new System.Drawing.Point(498, 96);
            this.txtCust3.Properties.ReadOnly = true;
            this.txtCust3.Name = "txtCust3";
            this.txtCust3.EnterMoveNextControl = true;
            this.txtCust3.Size = new System.Drawing.Size(240, 20);
            this.txtCust3.TabIndex = 15;
            // 
            // txtCust2
            // 
            this.txtCust2.Location = new System.Drawing.Point(498, 68);
            this.txtCust2.Properties.ReadOnly = true;
            this.txtCust2.Name = "txtCust2";
            this.txtCust2.EnterMoveNextControl = true;
            this.txtCust2.Size = new System.Drawing.Size(240, 20);
            this.txtCust2.TabIndex = 16;
            // 
            // txtCust1
            // 
            this.txtCust1.Location = new System.Drawing.Point(498, 40);
            this.txtCust1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCust1.Name = "txtCust1";
            this.txtCust1.EnterMoveNextControl = true;
            this.txtCust1.Size = new System.Drawing.Size(120, 20);
            this.txtCust1.TabIndex = 17;
            this.txtCust1.Leave += new System.EventHandler(this.txtCust1_Leave);
            this.txtCust1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCust1_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(388, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Customer";
            this.labelControl5.Size = new System.Drawing.Size(100, 13);
            this.labelControl5.TabIndex = 18;
            // 
            // txtMoveDesc
            // 
            this.txtMoveDesc.Location = new System.Drawing.Point(122, 124);
            this.txtMoveDesc.Name = "txtMoveDesc";
            this.txtMoveDesc.EnterMoveNextControl = true;
            this.txtMoveDesc.Size = new System.Drawing.Size(240, 20);
            this.txtMoveDesc.TabIndex = 19;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(12, 124);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Text = "Description";
            this.lblDesc.Size = new System.Drawing.Size(100, 13);
            this.lblDesc.TabIndex = 20;
            // 
            // txtMoveRef
            // 
            this.txtMoveRef.Location = new System.Drawing.Point(122, 96);
            this.txtMoveRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMoveRef.Name = "txtMoveRef";
            this.txtMoveRef.EnterMoveNextControl = true;
            this.txtMoveRef.Size = new System.Drawing.Size(120, 20);
            this.txtMoveRef.TabIndex = 21;
            this.txtMoveRef.Leave += new System.EventHandler(this.txtMoveRef_Leave);
            this.txtMoveRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoveRef_KeyDown);
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(122, 12);
            this.txtDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.EnterMoveNextControl = true;
            this.txtDocNo.Size = new System.Drawing.Size(120, 20);
            this.txtDocNo.TabIndex = 22;
            this.txtDocNo.Leave += new System.EventHandler(this.txtDocNo_Leave);
            this.txtDocNo.Enter += new System.EventHandler(this.txtDocNo_Enter);
            this.txtDocNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseDown);
            this.txtDocNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseUp);
            // 
            // lblMovRef
            // 
            this.lblMovRef.Location = new System.Drawing.Point(12, 96);
            this.lblMovRef.Name = "lblMovRef";
            this.lblMovRef.Text = "Movement Ref.";
            this.lblMovRef.Size = new System.Drawing.Size(100, 13);
            this.lblMovRef.TabIndex = 23;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Period";
            this.labelControl3.Size = new System.Drawing.Size(100, 13);
            this.labelControl3.TabIndex = 24;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 40);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            this.lblDate.Size = new System.Drawing.Size(100, 13);
            this.lblDate.TabIndex = 25;
            // 
            // lblPurDoc
            // 
            this.lblPurDoc.Location = new System.Drawing.Point(12, 12);
            this.lblPurDoc.Name = "lblPurDoc";
            this.lblPurDoc.Text = "Delivery Note Ref.";
            this.lblPurDoc.Size = new System.Drawing.Size(100, 13);
            this.lblPurDoc.TabIndex = 26;
            // 
            // StockSales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 580);
            this.Controls.Add(this.grdDomesticInvoice);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "StockSales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Issue";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockSales_KeyDown);
            this.Load += new System.EventHandler(this.StockSales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCust5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleman1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesman2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPriceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDomesticInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDomesticInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Warehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
