namespace ZalmeNia.Presentation_Layar
{
    partial class Journal
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.lblJournalNo = new DevExpress.XtraEditors.LabelControl();
            this.txtJournalNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEntryDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dateTrandate = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.txtTemplate = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchTemp = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.btnFindCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.lblExchange = new DevExpress.XtraEditors.LabelControl();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lblFCExchRate = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grdJournal = new DevExpress.XtraGrid.GridControl();
            this.grdvwJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblAccDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblDifference = new DevExpress.XtraEditors.LabelControl();
            this.lblGridDesc = new DevExpress.XtraEditors.LabelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAsTemp = new DevExpress.XtraEditors.SimpleButton();
            this.btnStoreJournal = new DevExpress.XtraEditors.SimpleButton();
            this.btnJournalReversal = new DevExpress.XtraEditors.SimpleButton();
            this.btnJournalReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.repositryChkAlloNull = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrandate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositryChkAlloNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3,
            this.bar4,
            this.bar5,
            this.bar6,
            this.bar7,
            this.bar8});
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
            this.barButtonItem1});
            this.barManager1.MaxItemId = 6;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSearch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Navigation";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Button Item1";
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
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
            // bar2
            // 
            this.bar2.BarName = "Bar 2";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Visible = false;
            this.bar2.Text = "Bar 2";
            // 
            // bar3
            // 
            this.bar3.BarName = "Bar 3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 2;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Visible = false;
            this.bar3.Text = "Bar 3";
            // 
            // bar4
            // 
            this.bar4.BarName = "Bar 4";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 3;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Visible = false;
            this.bar4.Text = "Bar 4";
            // 
            // bar5
            // 
            this.bar5.BarName = "Bar 5";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 4;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Visible = false;
            this.bar5.Text = "Bar 5";
            // 
            // bar6
            // 
            this.bar6.BarName = "Bar 6";
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 5;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar6.OptionsBar.UseWholeRow = true;
            this.bar6.Visible = false;
            this.bar6.Text = "Bar 6";
            // 
            // bar7
            // 
            this.bar7.BarName = "Bar 7";
            this.bar7.DockCol = 0;
            this.bar7.DockRow = 6;
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar7.OptionsBar.UseWholeRow = true;
            this.bar7.Visible = false;
            this.bar7.Text = "Bar 7";
            // 
            // bar8
            // 
            this.bar8.BarName = "Bar 8";
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 7;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar8.OptionsBar.UseWholeRow = true;
            this.bar8.Visible = false;
            this.bar8.Text = "Bar 8";
            // 
            // lblJournalNo
            // 
            this.lblJournalNo.Location = new System.Drawing.Point(12, 31);
            this.lblJournalNo.Name = "lblJournalNo";
            this.lblJournalNo.Size = new System.Drawing.Size(64, 13);
            this.lblJournalNo.TabIndex = 0;
            this.lblJournalNo.Text = "Journal No";
            // 
            // txtJournalNo
            // 
            this.txtJournalNo.Location = new System.Drawing.Point(102, 28);
            this.txtJournalNo.Name = "txtJournalNo";
            this.txtJournalNo.Size = new System.Drawing.Size(200, 20);
            this.txtJournalNo.TabIndex = 1;
            this.txtJournalNo.TextChanged += new System.EventHandler(this.txtJournalNo_TextChanged);
            // 
            // lblEntryDetails
            // 
            this.lblEntryDetails.Location = new System.Drawing.Point(308, 28);
            this.lblEntryDetails.Name = "lblEntryDetails";
            this.lblEntryDetails.Size = new System.Drawing.Size(20, 13);
            this.lblEntryDetails.TabIndex = 2;
            this.lblEntryDetails.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 59);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(28, 13);
            this.lblDate.TabIndex = 3;
            this.lblDate.Text = "Date";
            // 
            // dateTrandate
            // 
            this.dateTrandate.EditValue = null;
            this.dateTrandate.Location = new System.Drawing.Point(102, 56);
            this.dateTrandate.Name = "dateTrandate";
            this.dateTrandate.Size = new System.Drawing.Size(110, 20);
            this.dateTrandate.TabIndex = 4;
            this.dateTrandate.Leave += new System.EventHandler(this.dateTrandate_Leave);
            this.dateTrandate.TextChanged += new System.EventHandler(this.dateTrandate_TextChanged);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 87);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(40, 13);
            this.lblPeriod.TabIndex = 5;
            this.lblPeriod.Text = "Period";
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new System.Drawing.Point(102, 84);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Size = new System.Drawing.Size(200, 20);
            this.txtPeriod.TabIndex = 6;
            this.txtPeriod.Leave += new System.EventHandler(this.txtPeriod_Leave);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 115);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 13);
            this.lblDescription.TabIndex = 7;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(102, 112);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(300, 20);
            this.txtDescription.TabIndex = 8;
            // 
            // lblTemplate
            // 
            this.lblTemplate.Location = new System.Drawing.Point(432, 31);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(52, 13);
            this.lblTemplate.TabIndex = 9;
            this.lblTemplate.Text = "Template";
            // 
            // txtTemplate
            // 
            this.txtTemplate.Location = new System.Drawing.Point(522, 28);
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.Size = new System.Drawing.Size(200, 20);
            this.txtTemplate.TabIndex = 10;
            this.txtTemplate.TextChanged += new System.EventHandler(this.txtTemplate_TextChanged);
            this.txtTemplate.Leave += new System.EventHandler(this.txtTemplate_Leave);
            this.txtTemplate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTemplate_KeyDown);
            // 
            // btnSearchTemp
            // 
            this.btnSearchTemp.Location = new System.Drawing.Point(728, 28);
            this.btnSearchTemp.Name = "btnSearchTemp";
            this.btnSearchTemp.Size = new System.Drawing.Size(28, 20);
            this.btnSearchTemp.TabIndex = 11;
            this.btnSearchTemp.Text = "...";
            this.btnSearchTemp.Click += new System.EventHandler(this.btnSearchTemp_Click);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(432, 59);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(52, 13);
            this.lblCurrency.TabIndex = 12;
            this.lblCurrency.Text = "Currency";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(522, 56);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(200, 20);
            this.txtCurrency.TabIndex = 13;
            this.txtCurrency.Leave += new System.EventHandler(this.txtCurrency_Leave);
            this.txtCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrency_KeyDown);
            this.txtCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.txtCurrency_Validating);
            this.txtCurrency.TextChanged += new System.EventHandler(this.txtCurrency_TextChanged);
            // 
            // btnFindCurrency
            // 
            this.btnFindCurrency.Location = new System.Drawing.Point(728, 56);
            this.btnFindCurrency.Name = "btnFindCurrency";
            this.btnFindCurrency.Size = new System.Drawing.Size(28, 20);
            this.btnFindCurrency.TabIndex = 14;
            this.btnFindCurrency.Text = "...";
            this.btnFindCurrency.Click += new System.EventHandler(this.btnFindCurrency_Click);
            // 
            // lblExchange
            // 
            this.lblExchange.Location = new System.Drawing.Point(432, 87);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Size = new System.Drawing.Size(82, 13);
            this.lblExchange.TabIndex = 15;
            this.lblExchange.Text = "Exchange Rate";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Location = new System.Drawing.Point(522, 84);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Size = new System.Drawing.Size(200, 20);
            this.txtExchangeRate.TabIndex = 16;
            this.txtExchangeRate.Leave += new System.EventHandler(this.txtExchangeRate_Leave);
            // 
            // lblFCExchRate
            // 
            this.lblFCExchRate.Location = new System.Drawing.Point(728, 84);
            this.lblFCExchRate.Name = "lblFCExchRate";
            this.lblFCExchRate.Size = new System.Drawing.Size(20, 13);
            this.lblFCExchRate.TabIndex = 17;
            this.lblFCExchRate.Text = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblJournalNo);
            this.groupControl1.Controls.Add(this.txtJournalNo);
            this.groupControl1.Controls.Add(this.lblEntryDetails);
            this.groupControl1.Controls.Add(this.lblDate);
            this.groupControl1.Controls.Add(this.dateTrandate);
            this.groupControl1.Controls.Add(this.lblPeriod);
            this.groupControl1.Controls.Add(this.txtPeriod);
            this.groupControl1.Controls.Add(this.lblDescription);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.lblTemplate);
            this.groupControl1.Controls.Add(this.txtTemplate);
            this.groupControl1.Controls.Add(this.btnSearchTemp);
            this.groupControl1.Controls.Add(this.lblCurrency);
            this.groupControl1.Controls.Add(this.txtCurrency);
            this.groupControl1.Controls.Add(this.btnFindCurrency);
            this.groupControl1.Controls.Add(this.lblExchange);
            this.groupControl1.Controls.Add(this.txtExchangeRate);
            this.groupControl1.Controls.Add(this.lblFCExchRate);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(774, 144);
            this.groupControl1.TabIndex = 18;
            this.groupControl1.Text = "Journal Details";
            // 
            // grdJournal
            // 
            this.grdJournal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJournal.Location = new System.Drawing.Point(12, 28);
            this.grdJournal.MainView = this.grdvwJournal;
            this.grdJournal.Name = "grdJournal";
            this.grdJournal.Size = new System.Drawing.Size(600, 250);
            this.grdJournal.TabIndex = 19;
            this.grdJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwJournal});
            this.grdJournal.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdJournal_ProcessGridKey);
            // 
            // grdvwJournal
            // 
            this.grdvwJournal.GridControl = this.grdJournal;
            this.grdvwJournal.Name = "grdvwJournal";
            this.grdvwJournal.OptionsView.ShowGroupPanel = false;
            this.grdvwJournal.GotFocus += new System.EventHandler(this.grdvwJournal_GotFocus);
            this.grdvwJournal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvwJournal_CustomDrawRowIndicator);
            this.grdvwJournal.LostFocus += new System.EventHandler(this.grdvwJournal_LostFocus);
            this.grdvwJournal.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwJournal_CustomDrawColumnHeader);
            this.grdvwJournal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwJournal_MouseDown);
            this.grdvwJournal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwJournal_MouseUp);
            this.grdvwJournal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwJournal_MouseMove);
            this.grdvwJournal.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwJournal_ValidatingEditor);
            this.grdvwJournal.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwJournal_ColumnWidthChanged);
            this.grdvwJournal.ColumnPositionChanged += new System.EventHandler(this.grdvwJournal_ColumnPositionChanged);
            this.grdvwJournal.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwUserDefined_ShowingEditor);
            this.grdvwJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwUserDefined_CellValueChanged);
            this.grdvwJournal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdvwUserDefined_KeyPress);
            this.grdvwJournal.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwUserDefined_CustomRowCellEdit);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grdJournal);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 144);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(624, 288);
            this.groupControl2.TabIndex = 20;
            this.groupControl2.Text = "Journal Lines";
            // 
            // lblAccDesc
            // 
            this.lblAccDesc.Location = new System.Drawing.Point(12, 10);
            this.lblAccDesc.Name = "lblAccDesc";
            this.lblAccDesc.Size = new System.Drawing.Size(20, 13);
            this.lblAccDesc.TabIndex = 21;
            this.lblAccDesc.Text = "";
            // 
            // lblDifference
            // 
            this.lblDifference.Location = new System.Drawing.Point(38, 10);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Size = new System.Drawing.Size(20, 13);
            this.lblDifference.TabIndex = 22;
            this.lblDifference.Text = "";
            // 
            // lblGridDesc
            // 
            this.lblGridDesc.Location = new System.Drawing.Point(64, 10);
            this.lblGridDesc.Name = "lblGridDesc";
            this.lblGridDesc.Size = new System.Drawing.Size(20, 13);
            this.lblGridDesc.TabIndex = 23;
            this.lblGridDesc.Text = "";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(12, 38);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 24;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnInsertLine
            // 
            this.btnInsertLine.Location = new System.Drawing.Point(93, 38);
            this.btnInsertLine.Name = "btnInsertLine";
            this.btnInsertLine.Size = new System.Drawing.Size(93, 23);
            this.btnInsertLine.TabIndex = 25;
            this.btnInsertLine.Text = "Insert Line";
            this.btnInsertLine.Click += new System.EventHandler(this.btnInsertLine_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(192, 38);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(93, 23);
            this.btnDeleteLine.TabIndex = 26;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnSaveAsTemp
            // 
            this.btnSaveAsTemp.Location = new System.Drawing.Point(291, 38);
            this.btnSaveAsTemp.Name = "btnSaveAsTemp";
            this.btnSaveAsTemp.Size = new System.Drawing.Size(128, 23);
            this.btnSaveAsTemp.TabIndex = 27;
            this.btnSaveAsTemp.Text = "Save As Template";
            this.btnSaveAsTemp.Click += new System.EventHandler(this.btnSaveAsTemp_Click);
            // 
            // btnStoreJournal
            // 
            this.btnStoreJournal.Location = new System.Drawing.Point(425, 38);
            this.btnStoreJournal.Name = "btnStoreJournal";
            this.btnStoreJournal.Size = new System.Drawing.Size(107, 23);
            this.btnStoreJournal.TabIndex = 28;
            this.btnStoreJournal.Text = "Store Journal";
            this.btnStoreJournal.Click += new System.EventHandler(this.btnStoreJournal_Click);
            // 
            // btnJournalReversal
            // 
            this.btnJournalReversal.Location = new System.Drawing.Point(538, 38);
            this.btnJournalReversal.Name = "btnJournalReversal";
            this.btnJournalReversal.Size = new System.Drawing.Size(75, 23);
            this.btnJournalReversal.TabIndex = 29;
            this.btnJournalReversal.Text = "Reversal";
            this.btnJournalReversal.Click += new System.EventHandler(this.btnJournalReversal_Click);
            // 
            // btnJournalReport
            // 
            this.btnJournalReport.Location = new System.Drawing.Point(619, 38);
            this.btnJournalReport.Name = "btnJournalReport";
            this.btnJournalReport.Size = new System.Drawing.Size(75, 23);
            this.btnJournalReport.TabIndex = 30;
            this.btnJournalReport.Text = "Report";
            this.btnJournalReport.Click += new System.EventHandler(this.btnJournalReport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(700, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(781, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(862, 38);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 33;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblAccDesc);
            this.panelControl1.Controls.Add(this.lblDifference);
            this.panelControl1.Controls.Add(this.lblGridDesc);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Controls.Add(this.btnInsertLine);
            this.panelControl1.Controls.Add(this.btnDeleteLine);
            this.panelControl1.Controls.Add(this.btnSaveAsTemp);
            this.panelControl1.Controls.Add(this.btnStoreJournal);
            this.panelControl1.Controls.Add(this.btnJournalReversal);
            this.panelControl1.Controls.Add(this.btnJournalReport);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnFinish);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 432);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(955, 73);
            this.panelControl1.TabIndex = 34;
            // 
            // repositryChkAlloNull
            // 
            this.repositryChkAlloNull.Name = "repositryChkAlloNull";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1000, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 640);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 616);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1000, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 616);
            // 
            // Journal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "Journal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Journal";
            this.Load += new System.EventHandler(this.Journal_Load);
            this.ColumnCombo.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.ColumnCombo_ParseEditValue);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Journal_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Journal_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrandate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositryChkAlloNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lblJournalNo;
    }
}
