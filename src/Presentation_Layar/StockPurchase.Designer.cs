namespace ZalmeNia.Presentation_Layar
{
    partial class StockPurchase
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdPOP = new DevExpress.XtraGrid.GridControl();
            this.grdvwPOP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.lblUOM = new DevExpress.XtraEditors.LabelControl();
            this.lblDorrevikDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtMoveTranNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFindSupplier = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindMovementRef = new DevExpress.XtraEditors.SimpleButton();
            this.datPytDue = new DevExpress.XtraEditors.DateEdit();
            this.dateEditPeriod = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.txtTotalValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplier5 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplier4 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplier3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplier2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplier1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtMovRef = new DevExpress.XtraEditors.TextEdit();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblMovRef = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPurDoc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Warehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPytDue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Product
            // 
            // 
            // Warehouse
            // 
            // 
            // repositoryItemTextEdit2
            // 
            // 
            // repositoryItemTextEdit3
            // 
            // 
            // grdPOP
            // 
            this.grdPOP.MainView = this.grdvwPOP;
            this.grdPOP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemButtonEdit1});
            this.grdPOP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPOP});
            this.grdPOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPOP.Name = "grdPOP";
            this.grdPOP.TabIndex = 1;
            this.grdPOP.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdPOP_ProcessGridKey);
            // 
            // grdvwPOP
            // 
            this.grdvwPOP.GridControl = this.grdPOP;
            this.grdvwPOP.OptionsView.ShowGroupPanel = false;
            this.grdvwPOP.Name = "grdvwPOP";
            this.grdvwPOP.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwPOP_CustomRowCellEdit);
            this.grdvwPOP.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwPOP_CellValueChanged);
            this.grdvwPOP.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwPOP_ShowingEditor);
            this.grdvwPOP.GotFocus += new System.EventHandler(this.grdvwPOP_GotFocus);
            this.grdvwPOP.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvwPOP_CustomDrawRowIndicator);
            this.grdvwPOP.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwPOP_CustomDrawColumnHeader);
            this.grdvwPOP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwPOP_MouseDown);
            this.grdvwPOP.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwPOP_MouseMove);
            this.grdvwPOP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwPOP_MouseUp);
            this.grdvwPOP.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwPOP_ValidatingEditor);
            // 
            // repositoryItemButtonEdit1
            // 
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
            this.barDockControlTop.Size = new System.Drawing.Size(780, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(780, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 529);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 529);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Caption = "Documents";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnFinish);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Controls.Add(this.btnDeleteLine);
            this.panelControl1.Controls.Add(this.lblUOM);
            this.panelControl1.Controls.Add(this.lblDorrevikDesc);
            this.panelControl1.Controls.Add(this.lblWarehouse);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(706, 82);
            this.panelControl1.TabIndex = 2;
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(604, 46);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Text = "Exit";
            this.btnFinish.Size = new System.Drawing.Size(90, 26);
            this.btnFinish.TabIndex = 0;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(508, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(412, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Size = new System.Drawing.Size(90, 26);
            this.btnSave.TabIndex = 2;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(220, 46);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Size = new System.Drawing.Size(90, 26);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(316, 46);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Size = new System.Drawing.Size(90, 26);
            this.btnDeleteLine.TabIndex = 4;
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // lblUOM
            // 
            this.lblUOM.Location = new System.Drawing.Point(544, 12);
            this.lblUOM.Name = "lblUOM";
            this.lblUOM.Text = "";
            this.lblUOM.Size = new System.Drawing.Size(150, 13);
            this.lblUOM.TabIndex = 5;
            // 
            // lblDorrevikDesc
            // 
            this.lblDorrevikDesc.Location = new System.Drawing.Point(12, 12);
            this.lblDorrevikDesc.Name = "lblDorrevikDesc";
            this.lblDorrevikDesc.Text = "";
            this.lblDorrevikDesc.Size = new System.Drawing.Size(300, 13);
            this.lblDorrevikDesc.TabIndex = 6;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(318, 12);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Text = "";
            this.lblWarehouse.Size = new System.Drawing.Size(220, 13);
            this.lblWarehouse.TabIndex = 7;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtMoveTranNo);
            this.panelControl2.Controls.Add(this.btnFindSupplier);
            this.panelControl2.Controls.Add(this.btnFindMovementRef);
            this.panelControl2.Controls.Add(this.datPytDue);
            this.panelControl2.Controls.Add(this.dateEditPeriod);
            this.panelControl2.Controls.Add(this.dateEditDate);
            this.panelControl2.Controls.Add(this.txtTotalValue);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.txtSupplier5);
            this.panelControl2.Controls.Add(this.txtSupplier4);
            this.panelControl2.Controls.Add(this.txtSupplier3);
            this.panelControl2.Controls.Add(this.txtSupplier2);
            this.panelControl2.Controls.Add(this.txtSupplier1);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.txtDesc);
            this.panelControl2.Controls.Add(this.lblDesc);
            this.panelControl2.Controls.Add(this.txtMovRef);
            this.panelControl2.Controls.Add(this.txtDocNo);
            this.panelControl2.Controls.Add(this.lblMovRef);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.lblDate);
            this.panelControl2.Controls.Add(this.lblPurDoc);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(750, 180);
            this.panelControl2.TabIndex = 0;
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
            // btnFindSupplier
            // 
            this.btnFindSupplier.Location = new System.Drawing.Point(624, 12);
            this.btnFindSupplier.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFindSupplier.Name = "btnFindSupplier";
            this.btnFindSupplier.Text = "";
            this.btnFindSupplier.Size = new System.Drawing.Size(24, 20);
            this.btnFindSupplier.TabIndex = 1;
            this.btnFindSupplier.TabStop = false;
            this.btnFindSupplier.Click += new System.EventHandler(this.btnFindSupplier_Click);
            // 
            // btnFindMovementRef
            // 
            this.btnFindMovementRef.Location = new System.Drawing.Point(248, 96);
            this.btnFindMovementRef.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFindMovementRef.Name = "btnFindMovementRef";
            this.btnFindMovementRef.Text = "";
            this.btnFindMovementRef.Size = new System.Drawing.Size(24, 20);
            this.btnFindMovementRef.TabIndex = 2;
            this.btnFindMovementRef.TabStop = false;
            this.btnFindMovementRef.Click += new System.EventHandler(this.btnFindMovementRef_Click);
            // 
            // datPytDue
            // 
            this.datPytDue.Location = new System.Drawing.Point(248, 40);
            this.datPytDue.Visible = false;
            this.datPytDue.Name = "datPytDue";
            this.datPytDue.EnterMoveNextControl = true;
            this.datPytDue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datPytDue.Size = new System.Drawing.Size(100, 20);
            this.datPytDue.TabIndex = 3;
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
            this.dateEditDate.TextChanged += new System.EventHandler(this.dateEditDate_TextChanged);
            this.dateEditDate.Leave += new System.EventHandler(this.dateEditDate_Leave);
            this.dateEditDate.Enter += new System.EventHandler(this.dateEditDate_Enter);
            this.dateEditDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseDown);
            this.dateEditDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseUp);
            // 
            // txtTotalValue
            // 
            this.txtTotalValue.Location = new System.Drawing.Point(122, 152);
            this.txtTotalValue.Properties.ReadOnly = true;
            this.txtTotalValue.Name = "txtTotalValue";
            this.txtTotalValue.EnterMoveNextControl = true;
            this.txtTotalValue.Size = new System.Drawing.Size(120, 20);
            this.txtTotalValue.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 152);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Total Value";
            this.labelControl6.Size = new System.Drawing.Size(100, 13);
            this.labelControl6.TabIndex = 7;
            // 
            // txtSupplier5
            // 
            this.txtSupplier5.Location = new System.Drawing.Point(498, 124);
            this.txtSupplier5.Properties.ReadOnly = true;
            this.txtSupplier5.Name = "txtSupplier5";
            this.txtSupplier5.EnterMoveNextControl = true;
            this.txtSupplier5.Size = new System.Drawing.Size(240, 20);
            this.txtSupplier5.TabIndex = 8;
            // 
            // txtSupplier4
            // 
            this.txtSupplier4.Location = new System.Drawing.Point(498, 96);
            this.txtSupplier4.Properties.ReadOnly = true;
            this.txtSupplier4.Name = "txtSupplier4";
            this.txtSupplier4.EnterMoveNextControl = true;
            this.txtSupplier4.Size = new System.Drawing.Size(240, 20);
            this.txtSupplier4.TabIndex = 9;
            // 
            // txtSupplier3
            // 
            this.txtSupplier3.Location = new System.Drawing.Point(498, 68);
            this.txtSupplier3.Properties.ReadOnly = true;
            this.txtSupplier3.Name = "txtSupplier3";
            this.txtSupplier3.EnterMoveNextControl = true;
            this.txtSupplier3.Size = new System.Drawing.Size(240, 20);
            this.txtSupplier3.TabIndex = 10;
            // 
            // txtSupplier2
            // 
            this.txtSupplier2.Location = new System.Drawing.Point(498, 40);
            this.txtSupplier2.Properties.ReadOnly = true;
            this.txtSupplier2.Name = "txtSupplier2";
            this.txtSupplier2.EnterMoveNextControl = true;
            this.txtSupplier2.Size = new System.Drawing.Size(240, 20);
            this.txtSupplier2.TabIndex = 11;
            // 
            // txtSupplier1
            // 
            this.txtSupplier1.Location = new System.Drawing.Point(498, 12);
            this.txtSupplier1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSupplier1.Name = "txtSupplier1";
            this.txtSupplier1.EnterMoveNextControl = true;
            this.txtSupplier1.Size = new System.Drawing.Size(120, 20);
            this.txtSupplier1.TabIndex = 12;
            this.txtSupplier1.Leave += new System.EventHandler(this.txtSupplier1_Leave);
            this.txtSupplier1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupplier1_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(388, 12);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Supplier";
            this.labelControl5.Size = new System.Drawing.Size(100, 13);
            this.labelControl5.TabIndex = 13;
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(122, 124);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.EnterMoveNextControl = true;
            this.txtDesc.Size = new System.Drawing.Size(240, 20);
            this.txtDesc.TabIndex = 14;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(12, 124);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Text = "Description";
            this.lblDesc.Size = new System.Drawing.Size(100, 13);
            this.lblDesc.TabIndex = 15;
            // 
            // txtMovRef
            // 
            this.txtMovRef.Location = new System.Drawing.Point(122, 96);
            this.txtMovRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMovRef.Name = "txtMovRef";
            this.txtMovRef.EnterMoveNextControl = true;
            this.txtMovRef.Size = new System.Drawing.Size(120, 20);
            this.txtMovRef.TabIndex = 16;
            this.txtMovRef.Leave += new System.EventHandler(this.txtMovRef_Leave);
            this.txtMovRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMovRef_KeyDown);
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(122, 12);
            this.txtDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.EnterMoveNextControl = true;
            this.txtDocNo.Size = new System.Drawing.Size(120, 20);
            this.txtDocNo.TabIndex = 17;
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
            this.lblMovRef.TabIndex = 18;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Period";
            this.labelControl3.Size = new System.Drawing.Size(100, 13);
            this.labelControl3.TabIndex = 19;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 40);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            this.lblDate.Size = new System.Drawing.Size(100, 13);
            this.lblDate.TabIndex = 20;
            // 
            // lblPurDoc
            // 
            this.lblPurDoc.Location = new System.Drawing.Point(12, 12);
            this.lblPurDoc.Name = "lblPurDoc";
            this.lblPurDoc.Text = "GRN Ref.";
            this.lblPurDoc.Size = new System.Drawing.Size(100, 13);
            this.lblPurDoc.TabIndex = 21;
            // 
            // StockPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 560);
            this.Controls.Add(this.grdPOP);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "StockPurchase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Goods Received";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockPurchase_KeyDown);
            this.Load += new System.EventHandler(this.StockPurchase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPytDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Warehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Product)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
