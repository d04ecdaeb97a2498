namespace ZalmeNia.Presentation_Layar
{
    partial class VATJournal
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.dateTrandate = new DevExpress.XtraEditors.DateEdit();
            this.txtTemplate = new DevExpress.XtraEditors.TextEdit();
            this.grdvwJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Analysis = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblJournalNo = new DevExpress.XtraEditors.LabelControl();
            this.txtJournalNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEntryDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchTemp = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.btnFindCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.lblExchange = new DevExpress.XtraEditors.LabelControl();
            this.lblFCExchRate = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdJournal = new DevExpress.XtraGrid.GridControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblAccDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblDifference = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAsTemp = new DevExpress.XtraEditors.SimpleButton();
            this.btnStoreJournal = new DevExpress.XtraEditors.SimpleButton();
            this.btnJournalReversal = new DevExpress.XtraEditors.SimpleButton();
            this.btnVATJournalReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Acc = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.VAtCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrandate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Analysis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Acc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VAtCode)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(112, 114);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Size = new System.Drawing.Size(300, 20);
            this.txtDescription.TabIndex = 0;
            this.txtDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescription_KeyDown);
            this.txtDescription.Leave += new System.EventHandler(this.txtDescription_Leave);
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Location = new System.Drawing.Point(538, 86);
            this.txtExchangeRate.Properties.Mask.EditMask = "n4";
            this.txtExchangeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtExchangeRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.EnterMoveNextControl = true;
            this.txtExchangeRate.Size = new System.Drawing.Size(100, 20);
            this.txtExchangeRate.TabIndex = 1;
            this.txtExchangeRate.Leave += new System.EventHandler(this.txtExchangeRate_Leave);
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new System.Drawing.Point(112, 86);
            this.txtPeriod.Properties.Mask.EditMask = "MM/yyyy";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.EnterMoveNextControl = true;
            this.txtPeriod.Size = new System.Drawing.Size(120, 20);
            this.txtPeriod.TabIndex = 2;
            this.txtPeriod.Leave += new System.EventHandler(this.txtPeriod_Leave);
            // 
            // dateTrandate
            // 
            this.dateTrandate.Location = new System.Drawing.Point(112, 58);
            this.dateTrandate.Name = "dateTrandate";
            this.dateTrandate.EnterMoveNextControl = true;
            this.dateTrandate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrandate.Size = new System.Drawing.Size(120, 20);
            this.dateTrandate.TabIndex = 3;
            this.dateTrandate.Leave += new System.EventHandler(this.dateTrandate_Leave);
            // 
            // txtTemplate
            // 
            this.txtTemplate.Location = new System.Drawing.Point(538, 30);
            this.txtTemplate.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.EnterMoveNextControl = true;
            this.txtTemplate.Size = new System.Drawing.Size(150, 20);
            this.txtTemplate.TabIndex = 4;
            this.txtTemplate.Leave += new System.EventHandler(this.txtTemplate_Leave);
            this.txtTemplate.TextChanged += new System.EventHandler(this.txtTemplate_TextChanged);
            this.txtTemplate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTemplate_KeyDown);
            // 
            // grdvwJournal
            // 
            this.grdvwJournal.GridControl = this.grdJournal;
            this.grdvwJournal.OptionsView.ShowGroupPanel = false;
            this.grdvwJournal.OptionsView.ShowFooter = true;
            this.grdvwJournal.Name = "grdvwJournal";
            this.grdvwJournal.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwJournal_ColumnWidthChanged);
            this.grdvwJournal.ColumnPositionChanged += new System.EventHandler(this.grdvwJournal_ColumnPositionChanged);
            this.grdvwJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwJournal_CellValueChanged);
            this.grdvwJournal.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwJournal_ShowingEditor);
            this.grdvwJournal.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwJournal_CustomRowCellEdit);
            this.grdvwJournal.ShownEditor += new System.EventHandler(this.grdvwJournal_ShownEditor);
            this.grdvwJournal.GotFocus += new System.EventHandler(this.grdvwJournal_GotFocus);
            this.grdvwJournal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdvwJournal_KeyPress);
            this.grdvwJournal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvwJournal_CustomDrawRowIndicator);
            this.grdvwJournal.LostFocus += new System.EventHandler(this.grdvwJournal_LostFocus);
            this.grdvwJournal.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwJournal_CustomDrawColumnHeader);
            this.grdvwJournal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwJournal_MouseDown);
            this.grdvwJournal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwJournal_MouseUp);
            this.grdvwJournal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwJournal_MouseMove);
            this.grdvwJournal.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwJournal_ValidatingEditor);
            // 
            // Analysis
            // 
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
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
            this.btnSearch});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearch)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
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
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 609);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 609);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.txtExchangeRate);
            this.groupControl1.Controls.Add(this.txtPeriod);
            this.groupControl1.Controls.Add(this.dateTrandate);
            this.groupControl1.Controls.Add(this.txtTemplate);
            this.groupControl1.Controls.Add(this.lblJournalNo);
            this.groupControl1.Controls.Add(this.txtJournalNo);
            this.groupControl1.Controls.Add(this.lblEntryDetails);
            this.groupControl1.Controls.Add(this.lblDate);
            this.groupControl1.Controls.Add(this.lblPeriod);
            this.groupControl1.Controls.Add(this.lblDescription);
            this.groupControl1.Controls.Add(this.lblTemplate);
            this.groupControl1.Controls.Add(this.btnSearchTemp);
            this.groupControl1.Controls.Add(this.lblCurrency);
            this.groupControl1.Controls.Add(this.txtCurrency);
            this.groupControl1.Controls.Add(this.btnFindCurrency);
            this.groupControl1.Controls.Add(this.lblExchange);
            this.groupControl1.Controls.Add(this.lblFCExchRate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Journal Details";
            this.groupControl1.Size = new System.Drawing.Size(1000, 150);
            this.groupControl1.TabIndex = 0;
            // 
            // lblJournalNo
            // 
            this.lblJournalNo.Location = new System.Drawing.Point(12, 30);
            this.lblJournalNo.Name = "lblJournalNo";
            this.lblJournalNo.Text = "Journal No";
            this.lblJournalNo.Size = new System.Drawing.Size(90, 13);
            this.lblJournalNo.TabIndex = 5;
            // 
            // txtJournalNo
            // 
            this.txtJournalNo.Location = new System.Drawing.Point(112, 30);
            this.txtJournalNo.Properties.ReadOnly = true;
            this.txtJournalNo.Name = "txtJournalNo";
            this.txtJournalNo.EnterMoveNextControl = true;
            this.txtJournalNo.Size = new System.Drawing.Size(120, 20);
            this.txtJournalNo.TabIndex = 6;
            this.txtJournalNo.TextChanged += new System.EventHandler(this.txtJournalNo_TextChanged);
            // 
            // lblEntryDetails
            // 
            this.lblEntryDetails.Location = new System.Drawing.Point(238, 30);
            this.lblEntryDetails.Name = "lblEntryDetails";
            this.lblEntryDetails.Text = "";
            this.lblEntryDetails.Size = new System.Drawing.Size(150, 13);
            this.lblEntryDetails.TabIndex = 7;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 58);
            this.lblDate.Name = "lblDate";
            this.lblDate.Text = "Date";
            this.lblDate.Size = new System.Drawing.Size(90, 13);
            this.lblDate.TabIndex = 8;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 86);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "Period";
            this.lblPeriod.Size = new System.Drawing.Size(90, 13);
            this.lblPeriod.TabIndex = 9;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 114);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description";
            this.lblDescription.Size = new System.Drawing.Size(90, 13);
            this.lblDescription.TabIndex = 10;
            // 
            // lblTemplate
            // 
            this.lblTemplate.Location = new System.Drawing.Point(438, 30);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Text = "Template";
            this.lblTemplate.Size = new System.Drawing.Size(90, 13);
            this.lblTemplate.TabIndex = 11;
            // 
            // btnSearchTemp
            // 
            this.btnSearchTemp.Location = new System.Drawing.Point(694, 30);
            this.btnSearchTemp.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnSearchTemp.Name = "btnSearchTemp";
            this.btnSearchTemp.Text = "";
            this.btnSearchTemp.Size = new System.Drawing.Size(24, 20);
            this.btnSearchTemp.TabIndex = 12;
            this.btnSearchTemp.TabStop = false;
            this.btnSearchTemp.Click += new System.EventHandler(this.btnSearchTemp_Click);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(438, 58);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Text = "Currency";
            this.lblCurrency.Size = new System.Drawing.Size(90, 13);
            this.lblCurrency.TabIndex = 13;
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(538, 58);
            this.txtCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.Properties.MaxLength = 3;
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.EnterMoveNextControl = true;
            this.txtCurrency.Size = new System.Drawing.Size(100, 20);
            this.txtCurrency.TabIndex = 14;
            this.txtCurrency.TextChanged += new System.EventHandler(this.txtCurrency_TextChanged);
            this.txtCurrency.Leave += new System.EventHandler(this.txtCurrency_Leave);
            this.txtCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.txtCurrency_Validating);
            this.txtCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrency_KeyDown);
            // 
            // btnFindCurrency
            // 
            this.btnFindCurrency.Location = new System.Drawing.Point(644, 58);
            this.btnFindCurrency.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFindCurrency.Name = "btnFindCurrency";
            this.btnFindCurrency.Text = "";
            this.btnFindCurrency.Size = new System.Drawing.Size(24, 20);
            this.btnFindCurrency.TabIndex = 15;
            this.btnFindCurrency.TabStop = false;
            this.btnFindCurrency.Click += new System.EventHandler(this.btnFindCurrency_Click);
            // 
            // lblExchange
            // 
            this.lblExchange.Location = new System.Drawing.Point(438, 86);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Text = "Exchange Rate";
            this.lblExchange.Size = new System.Drawing.Size(90, 13);
            this.lblExchange.TabIndex = 16;
            // 
            // lblFCExchRate
            // 
            this.lblFCExchRate.Location = new System.Drawing.Point(644, 86);
            this.lblFCExchRate.Name = "lblFCExchRate";
            this.lblFCExchRate.Text = "";
            this.lblFCExchRate.Size = new System.Drawing.Size(150, 13);
            this.lblFCExchRate.TabIndex = 17;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdJournal);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Journal Lines";
            this.groupControl2.Size = new System.Drawing.Size(6, 30);
            this.groupControl2.TabIndex = 1;
            // 
            // grdJournal
            // 
            this.grdJournal.MainView = this.grdvwJournal;
            this.grdJournal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.Acc,
            this.VAtCode,
            this.Analysis});
            this.grdJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwJournal});
            this.grdJournal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJournal.Name = "grdJournal";
            this.grdJournal.TabIndex = 0;
            this.grdJournal.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdJournal_ProcessGridKey);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblAccDesc);
            this.panelControl1.Controls.Add(this.lblDifference);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Controls.Add(this.btnInsertLine);
            this.panelControl1.Controls.Add(this.btnDeleteLine);
            this.panelControl1.Controls.Add(this.btnSaveAsTemp);
            this.panelControl1.Controls.Add(this.btnStoreJournal);
            this.panelControl1.Controls.Add(this.btnJournalReversal);
            this.panelControl1.Controls.Add(this.btnVATJournalReport);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnFinish);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(990, 82);
            this.panelControl1.TabIndex = 2;
            // 
            // lblAccDesc
            // 
            this.lblAccDesc.Location = new System.Drawing.Point(12, 12);
            this.lblAccDesc.Name = "lblAccDesc";
            this.lblAccDesc.Text = "";
            this.lblAccDesc.Size = new System.Drawing.Size(450, 13);
            this.lblAccDesc.TabIndex = 0;
            // 
            // lblDifference
            // 
            this.lblDifference.Location = new System.Drawing.Point(468, 12);
            this.lblDifference.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Text = "";
            this.lblDifference.Size = new System.Drawing.Size(300, 13);
            this.lblDifference.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(24, 46);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Size = new System.Drawing.Size(90, 26);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnInsertLine
            // 
            this.btnInsertLine.Location = new System.Drawing.Point(120, 46);
            this.btnInsertLine.Name = "btnInsertLine";
            this.btnInsertLine.Text = "Insert Line";
            this.btnInsertLine.Size = new System.Drawing.Size(90, 26);
            this.btnInsertLine.TabIndex = 3;
            this.btnInsertLine.Click += new System.EventHandler(this.btnInsertLine_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(216, 46);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Size = new System.Drawing.Size(90, 26);
            this.btnDeleteLine.TabIndex = 4;
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnSaveAsTemp
            // 
            this.btnSaveAsTemp.Location = new System.Drawing.Point(312, 46);
            this.btnSaveAsTemp.Name = "btnSaveAsTemp";
            this.btnSaveAsTemp.Text = "Save Template";
            this.btnSaveAsTemp.Size = new System.Drawing.Size(90, 26);
            this.btnSaveAsTemp.TabIndex = 5;
            this.btnSaveAsTemp.Click += new System.EventHandler(this.btnSaveAsTemp_Click);
            // 
            // btnStoreJournal
            // 
            this.btnStoreJournal.Location = new System.Drawing.Point(408, 46);
            this.btnStoreJournal.Name = "btnStoreJournal";
            this.btnStoreJournal.Text = "Store";
            this.btnStoreJournal.Size = new System.Drawing.Size(90, 26);
            this.btnStoreJournal.TabIndex = 6;
            this.btnStoreJournal.Click += new System.EventHandler(this.btnStoreJournal_Click);
            // 
            // btnJournalReversal
            // 
            this.btnJournalReversal.Location = new System.Drawing.Point(504, 46);
            this.btnJournalReversal.Name = "btnJournalReversal";
            this.btnJournalReversal.Text = "Reversal";
            this.btnJournalReversal.Size = new System.Drawing.Size(90, 26);
            this.btnJournalReversal.TabIndex = 7;
            this.btnJournalReversal.Click += new System.EventHandler(this.btnJournalReversal_Click);
            // 
            // btnVATJournalReport
            // 
            this.btnVATJournalReport.Location = new System.Drawing.Point(600, 46);
            this.btnVATJournalReport.Name = "btnVATJournalReport";
            this.btnVATJournalReport.Text = "Report";
            this.btnVATJournalReport.Size = new System.Drawing.Size(90, 26);
            this.btnVATJournalReport.TabIndex = 8;
            this.btnVATJournalReport.Click += new System.EventHandler(this.btnVATJournalReport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(696, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Size = new System.Drawing.Size(90, 26);
            this.btnSave.TabIndex = 9;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(792, 46);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(888, 46);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Text = "Finish";
            this.btnFinish.Size = new System.Drawing.Size(90, 26);
            this.btnFinish.TabIndex = 11;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // repositoryItemTextEdit2
            // 
            // 
            // Acc
            // 
            // 
            // VAtCode
            // 
            // 
            // VATJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "VATJournal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VAT Journal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VATJournal_FormClosing);
            this.Load += new System.EventHandler(this.VATJournal_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VATJournal_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.VAtCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Acc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Analysis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrandate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblJournalNo;
        private DevExpress.XtraEditors.TextEdit txtJournalNo;
        private DevExpress.XtraEditors.LabelControl lblEntryDetails;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.LabelControl lblTemplate;
        private DevExpress.XtraEditors.SimpleButton btnSearchTemp;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.SimpleButton btnFindCurrency;
        private DevExpress.XtraEditors.LabelControl lblExchange;
        private DevExpress.XtraEditors.LabelControl lblFCExchRate;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdJournal;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblAccDesc;
        private DevExpress.XtraEditors.LabelControl lblDifference;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnInsertLine;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.SimpleButton btnSaveAsTemp;
        private DevExpress.XtraEditors.SimpleButton btnStoreJournal;
        private DevExpress.XtraEditors.SimpleButton btnJournalReversal;
        private DevExpress.XtraEditors.SimpleButton btnVATJournalReport;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Acc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit VAtCode;
    }
}
