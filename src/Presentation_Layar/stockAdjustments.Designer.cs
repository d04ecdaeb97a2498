namespace ZalmeNia.Presentation_Layar
{
    partial class stockAdjustments
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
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
            this.txtMoveTranNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFindMovementRef = new DevExpress.XtraEditors.SimpleButton();
            this.txtDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtMovRef = new DevExpress.XtraEditors.TextEdit();
            this.lblMovRef = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPeriod = new DevExpress.XtraEditors.TextEdit();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblDocRef = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdDorrevikAdjustments = new DevExpress.XtraGrid.GridControl();
            this.grdvwDorrevikAdjustments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAdjustmentCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtAdjustmentCode = new DevExpress.XtraEditors.TextEdit();
            this.lblAdjustmentCode = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblUOM = new DevExpress.XtraEditors.LabelControl();
            this.lblWHDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblProdDesc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Warehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDorrevikAdjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDorrevikAdjustments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustmentCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl3.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.panelControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Product
            // 
            // 
            // Warehouse
            // 
            // 
            // repositoryItemTextEdit3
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
            this.panelControl1.Controls.Add(this.txtMoveTranNo);
            this.panelControl1.Controls.Add(this.btnFindMovementRef);
            this.panelControl1.Controls.Add(this.txtDesc);
            this.panelControl1.Controls.Add(this.lblDesc);
            this.panelControl1.Controls.Add(this.txtMovRef);
            this.panelControl1.Controls.Add(this.lblMovRef);
            this.panelControl1.Controls.Add(this.dateEditPeriod);
            this.panelControl1.Controls.Add(this.dateEditDate);
            this.panelControl1.Controls.Add(this.txtDocNo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.lblDocRef);
            this.panelControl1.Controls.Add(this.btnAdjustmentCode);
            this.panelControl1.Controls.Add(this.txtAdjustmentCode);
            this.panelControl1.Controls.Add(this.lblAdjustmentCode);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(716, 96);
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
            // btnFindMovementRef
            // 
            this.btnFindMovementRef.Location = new System.Drawing.Point(590, 40);
            this.btnFindMovementRef.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFindMovementRef.Name = "btnFindMovementRef";
            this.btnFindMovementRef.Text = "";
            this.btnFindMovementRef.Size = new System.Drawing.Size(24, 20);
            this.btnFindMovementRef.TabIndex = 1;
            this.btnFindMovementRef.TabStop = false;
            this.btnFindMovementRef.Click += new System.EventHandler(this.btnFindMovementRef_Click);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(464, 68);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.EnterMoveNextControl = true;
            this.txtDesc.Size = new System.Drawing.Size(240, 20);
            this.txtDesc.TabIndex = 2;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(354, 68);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Text = "Description";
            this.lblDesc.Size = new System.Drawing.Size(100, 13);
            this.lblDesc.TabIndex = 3;
            // 
            // txtMovRef
            // 
            this.txtMovRef.Location = new System.Drawing.Point(464, 40);
            this.txtMovRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMovRef.Name = "txtMovRef";
            this.txtMovRef.EnterMoveNextControl = true;
            this.txtMovRef.Size = new System.Drawing.Size(120, 20);
            this.txtMovRef.TabIndex = 4;
            this.txtMovRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMovRef_KeyDown);
            this.txtMovRef.Leave += new System.EventHandler(this.txtMovRef_Leave);
            // 
            // lblMovRef
            // 
            this.lblMovRef.Location = new System.Drawing.Point(354, 40);
            this.lblMovRef.Name = "lblMovRef";
            this.lblMovRef.Text = "Movement Ref.";
            this.lblMovRef.Size = new System.Drawing.Size(100, 13);
            this.lblMovRef.TabIndex = 5;
            // 
            // dateEditPeriod
            // 
            this.dateEditPeriod.Location = new System.Drawing.Point(122, 68);
            this.dateEditPeriod.Properties.ReadOnly = true;
            this.dateEditPeriod.Name = "dateEditPeriod";
            this.dateEditPeriod.EnterMoveNextControl = true;
            this.dateEditPeriod.Size = new System.Drawing.Size(120, 20);
            this.dateEditPeriod.TabIndex = 6;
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
            this.dateEditDate.TabIndex = 7;
            this.dateEditDate.Leave += new System.EventHandler(this.dateEditDate_Leave);
            this.dateEditDate.Enter += new System.EventHandler(this.dateEditDate_Enter);
            this.dateEditDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseDown);
            this.dateEditDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseUp);
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(122, 12);
            this.txtDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.EnterMoveNextControl = true;
            this.txtDocNo.Size = new System.Drawing.Size(120, 20);
            this.txtDocNo.TabIndex = 8;
            this.txtDocNo.Leave += new System.EventHandler(this.txtDocNo_Leave);
            this.txtDocNo.Enter += new System.EventHandler(this.txtDocNo_Enter);
            this.txtDocNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseDown);
            this.txtDocNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDocNo_MouseUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 68);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Period";
            this.labelControl3.Size = new System.Drawing.Size(100, 13);
            this.labelControl3.TabIndex = 9;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 40);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            this.lblDate.Size = new System.Drawing.Size(100, 13);
            this.lblDate.TabIndex = 10;
            // 
            // lblDocRef
            // 
            this.lblDocRef.Location = new System.Drawing.Point(12, 12);
            this.lblDocRef.Name = "lblDocRef";
            this.lblDocRef.Text = "Doc Ref.";
            this.lblDocRef.Size = new System.Drawing.Size(100, 13);
            this.lblDocRef.TabIndex = 11;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnDeleteLine);
            this.panelControl3.Controls.Add(this.btnFinish);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.btnAdd);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(760, 46);
            this.panelControl3.TabIndex = 2;
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(108, 18);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Size = new System.Drawing.Size(90, 26);
            this.btnDeleteLine.TabIndex = 0;
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(396, 18);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Text = "Exit";
            this.btnFinish.Size = new System.Drawing.Size(90, 26);
            this.btnFinish.TabIndex = 1;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(300, 18);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(204, 18);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Size = new System.Drawing.Size(90, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 18);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Size = new System.Drawing.Size(90, 26);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grdDorrevikAdjustments);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(6, 12);
            this.panelControl2.TabIndex = 1;
            // 
            // grdDorrevikAdjustments
            // 
            this.grdDorrevikAdjustments.MainView = this.grdvwDorrevikAdjustments;
            this.grdDorrevikAdjustments.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit3,
            this.repositoryItemButtonEdit1});
            this.grdDorrevikAdjustments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDorrevikAdjustments});
            this.grdDorrevikAdjustments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDorrevikAdjustments.Name = "grdDorrevikAdjustments";
            this.grdDorrevikAdjustments.TabIndex = 0;
            this.grdDorrevikAdjustments.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdDorrevikAdjustments_ProcessGridKey);
            // 
            // grdvwDorrevikAdjustments
            // 
            this.grdvwDorrevikAdjustments.GridControl = this.grdDorrevikAdjustments;
            this.grdvwDorrevikAdjustments.OptionsView.ShowGroupPanel = false;
            this.grdvwDorrevikAdjustments.Name = "grdvwDorrevikAdjustments";
            this.grdvwDorrevikAdjustments.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwDorrevikAdjustments_CellValueChanged);
            this.grdvwDorrevikAdjustments.GotFocus += new System.EventHandler(this.grdvwDorrevikAdjustments_GotFocus);
            this.grdvwDorrevikAdjustments.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwDorrevikAdjustments_ShowingEditor);
            this.grdvwDorrevikAdjustments.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwDorrevikAdjustments_CustomRowCellEdit);
            this.grdvwDorrevikAdjustments.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwDorrevikAdjustments_CustomDrawColumnHeader);
            this.grdvwDorrevikAdjustments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwDorrevikAdjustments_MouseDown);
            this.grdvwDorrevikAdjustments.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwDorrevikAdjustments_MouseUp);
            this.grdvwDorrevikAdjustments.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwDorrevikAdjustments_MouseMove);
            this.grdvwDorrevikAdjustments.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwDorrevikAdjustments_ValidatingEditor);
            // 
            // repositoryItemButtonEdit1
            // 
            // 
            // btnAdjustmentCode
            // 
            this.btnAdjustmentCode.Location = new System.Drawing.Point(590, 12);
            this.btnAdjustmentCode.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnAdjustmentCode.Name = "btnAdjustmentCode";
            this.btnAdjustmentCode.Text = "";
            this.btnAdjustmentCode.Size = new System.Drawing.Size(24, 20);
            this.btnAdjustmentCode.TabIndex = 12;
            this.btnAdjustmentCode.TabStop = false;
            this.btnAdjustmentCode.Click += new System.EventHandler(this.btnAdjustmentCode_Click);
            // 
            // txtAdjustmentCode
            // 
            this.txtAdjustmentCode.Location = new System.Drawing.Point(464, 12);
            this.txtAdjustmentCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdjustmentCode.Name = "txtAdjustmentCode";
            this.txtAdjustmentCode.EnterMoveNextControl = true;
            this.txtAdjustmentCode.Size = new System.Drawing.Size(120, 20);
            this.txtAdjustmentCode.TabIndex = 13;
            this.txtAdjustmentCode.Leave += new System.EventHandler(this.txtAdjustmentCode_Leave);
            this.txtAdjustmentCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAdjustmentCode_KeyDown);
            this.txtAdjustmentCode.TextChanged += new System.EventHandler(this.txtAdjustmentCode_TextChanged);
            // 
            // lblAdjustmentCode
            // 
            this.lblAdjustmentCode.Location = new System.Drawing.Point(354, 12);
            this.lblAdjustmentCode.Name = "lblAdjustmentCode";
            this.lblAdjustmentCode.Text = "Adjustment Code";
            this.lblAdjustmentCode.Size = new System.Drawing.Size(100, 13);
            this.lblAdjustmentCode.TabIndex = 14;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblUOM);
            this.panelControl4.Controls.Add(this.lblWHDesc);
            this.panelControl4.Controls.Add(this.lblProdDesc);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(760, 30);
            this.panelControl4.TabIndex = 3;
            // 
            // lblUOM
            // 
            this.lblUOM.Location = new System.Drawing.Point(544, 12);
            this.lblUOM.Name = "lblUOM";
            this.lblUOM.Text = "";
            this.lblUOM.Size = new System.Drawing.Size(150, 13);
            this.lblUOM.TabIndex = 0;
            // 
            // lblWHDesc
            // 
            this.lblWHDesc.Location = new System.Drawing.Point(318, 12);
            this.lblWHDesc.Name = "lblWHDesc";
            this.lblWHDesc.Text = "";
            this.lblWHDesc.Size = new System.Drawing.Size(220, 13);
            this.lblWHDesc.TabIndex = 1;
            // 
            // lblProdDesc
            // 
            this.lblProdDesc.Location = new System.Drawing.Point(12, 12);
            this.lblProdDesc.Name = "lblProdDesc";
            this.lblProdDesc.Text = "";
            this.lblProdDesc.Size = new System.Drawing.Size(300, 13);
            this.lblProdDesc.TabIndex = 2;
            // 
            // stockAdjustments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 560);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "stockAdjustments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Adjustments";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stockAdjustments_KeyDown);
            this.Load += new System.EventHandler(this.stockAdjustments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdjustmentCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDorrevikAdjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDorrevikAdjustments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveTranNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Warehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Product)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
