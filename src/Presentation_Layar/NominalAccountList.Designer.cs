namespace ZalmeNia.Presentation_Layar
{
    partial class NominalAccountList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NominalAccountList));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnLargeNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnTemplate = new DevExpress.XtraBars.BarLargeButtonItem();
            this.BtnJournalEntry = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargerbtnVATJournal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButPayment = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButReciepts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSetup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuSetup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.batBtnNlOptions = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.barButNLOption = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnVATJournal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.grdNLList = new DevExpress.XtraGrid.GridControl();
            this.grdvwNLList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.cBoxSearchFilter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlBottom = new DevExpress.XtraEditors.PanelControl();
            this.lblPagingCount = new DevExpress.XtraEditors.LabelControl();
            this.btnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNLList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNLList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBoxSearchFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).BeginInit();
            this.panelControlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barEditItem1,
            this.BtnJournalEntry,
            this.btnLargeNew,
            this.barLargeButtonRecord,
            this.barButNLOption,
            this.batBtnNlOptions,
            this.barBtnSetup,
            this.barLargeButPayment,
            this.barLargeButReciepts,
            this.barbtnTemplate,
            this.barbtnVATJournal,
            this.barLargerbtnVATJournal});
            this.barManager1.MaxItemId = 16;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(121, 284);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLargeNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonRecord),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnTemplate, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.BtnJournalEntry, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargerbtnVATJournal, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButPayment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButReciepts),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSetup, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.Text = "Tools";
            this.bar1.Visible = false;
            // 
            // btnLargeNew
            // 
            this.btnLargeNew.Caption = "New";
            this.btnLargeNew.Id = 4;
            this.btnLargeNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnLargeNew.ImageOptions.LargeImage")));
            this.btnLargeNew.Name = "btnLargeNew";
            this.btnLargeNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLargeNew_ItemClick);
            // 
            // barLargeButtonRecord
            // 
            this.barLargeButtonRecord.Caption = "Record";
            this.barLargeButtonRecord.Id = 5;
            this.barLargeButtonRecord.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLargeButtonRecord.ImageOptions.Image")));
            this.barLargeButtonRecord.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargeButtonRecord.ImageOptions.LargeImage")));
            this.barLargeButtonRecord.Name = "barLargeButtonRecord";
            this.barLargeButtonRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonRecord_ItemClick);
            // 
            // barbtnTemplate
            // 
            this.barbtnTemplate.Caption = "Template";
            this.barbtnTemplate.Id = 13;
            this.barbtnTemplate.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.document_text;
            this.barbtnTemplate.Name = "barbtnTemplate";
            this.barbtnTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnTemplate_ItemClick);
            // 
            // BtnJournalEntry
            // 
            this.BtnJournalEntry.Caption = "Journal";
            this.BtnJournalEntry.Id = 3;
            this.BtnJournalEntry.ImageOptions.Image = global::ZalmeNia.Properties.Resources.notebook3;
            this.BtnJournalEntry.ImageOptions.ImageIndex = 2;
            this.BtnJournalEntry.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.notebook3;
            this.BtnJournalEntry.Name = "BtnJournalEntry";
            this.BtnJournalEntry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnJournalEntry_ItemClick);
            // 
            // barLargerbtnVATJournal
            // 
            this.barLargerbtnVATJournal.Caption = "VAT Journal";
            this.barLargerbtnVATJournal.Id = 15;
            this.barLargerbtnVATJournal.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.notebook_edit;
            this.barLargerbtnVATJournal.Name = "barLargerbtnVATJournal";
            this.barLargerbtnVATJournal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnVATJournal_ItemClick);
            // 
            // barLargeButPayment
            // 
            this.barLargeButPayment.Caption = "Payments";
            this.barLargeButPayment.Id = 11;
            this.barLargeButPayment.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargeButPayment.ImageOptions.LargeImage")));
            this.barLargeButPayment.Name = "barLargeButPayment";
            this.barLargeButPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButPayment_ItemClick);
            // 
            // barLargeButReciepts
            // 
            this.barLargeButReciepts.Caption = "Receipts";
            this.barLargeButReciepts.Id = 12;
            this.barLargeButReciepts.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.receipt_32x32;
            this.barLargeButReciepts.Name = "barLargeButReciepts";
            this.barLargeButReciepts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButReciepts_ItemClick);
            // 
            // barBtnSetup
            // 
            this.barBtnSetup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barBtnSetup.Caption = "Setup";
            this.barBtnSetup.DropDownControl = this.popupMenuSetup;
            this.barBtnSetup.Id = 9;
            this.barBtnSetup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnSetup.ImageOptions.Image")));
            this.barBtnSetup.Name = "barBtnSetup";
            // 
            // popupMenuSetup
            // 
            this.popupMenuSetup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.batBtnNlOptions)});
            this.popupMenuSetup.Manager = this.barManager1;
            this.popupMenuSetup.Name = "popupMenuSetup";
            // 
            // batBtnNlOptions
            // 
            this.batBtnNlOptions.Caption = "Nominal Ledger Options";
            this.batBtnNlOptions.Id = 8;
            this.batBtnNlOptions.Name = "batBtnNlOptions";
            this.batBtnNlOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.batBtnNlOptions_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(885, 65);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 453);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(885, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 65);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 388);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(885, 65);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 388);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "Ribbon_Close_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "Setting.png");
            this.imageCollection1.Images.SetKeyName(2, "notebook3.png");
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemImageEdit1;
            this.barEditItem1.Id = 1;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // barButNLOption
            // 
            this.barButNLOption.Caption = "Nominal Ledger Options";
            this.barButNLOption.Id = 7;
            this.barButNLOption.Name = "barButNLOption";
            this.barButNLOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButNLOption_ItemClick);
            // 
            // barbtnVATJournal
            // 
            this.barbtnVATJournal.Caption = "VAT Journal";
            this.barbtnVATJournal.Id = 14;
            this.barbtnVATJournal.Name = "barbtnVATJournal";
            this.barbtnVATJournal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnVATJournal_ItemClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtSearchGrid);
            this.groupControl1.Controls.Add(this.lblCount);
            this.groupControl1.Controls.Add(this.grdNLList);
            this.groupControl1.Location = new System.Drawing.Point(0, 2);
            this.groupControl1.LookAndFeel.SkinName = "Office 2010 Blue";
            this.groupControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(885, 399);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Nominal Account List";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(71, 24);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(319, 20);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.Enter += new System.EventHandler(this.txtSearchGrid_Enter);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            this.txtSearchGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyUp);
            this.txtSearchGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSearchGrid_MouseDown);
            this.txtSearchGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtSearchGrid_MouseUp);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(779, 3);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 13);
            this.lblCount.TabIndex = 2;
            // 
            // grdNLList
            // 
            this.grdNLList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdNLList.Location = new System.Drawing.Point(5, 49);
            this.grdNLList.LookAndFeel.SkinName = "Office 2010 Blue";
            this.grdNLList.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdNLList.MainView = this.grdvwNLList;
            this.grdNLList.Name = "grdNLList";
            this.grdNLList.Size = new System.Drawing.Size(875, 345);
            this.grdNLList.TabIndex = 2;
            this.grdNLList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwNLList});
            this.grdNLList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdNLList_KeyDown);
            // 
            // grdvwNLList
            // 
            this.grdvwNLList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwNLList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwNLList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwNLList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwNLList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwNLList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwNLList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwNLList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwNLList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwNLList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwNLList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwNLList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwNLList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwNLList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwNLList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwNLList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwNLList.GridControl = this.grdNLList;
            this.grdvwNLList.Name = "grdvwNLList";
            this.grdvwNLList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwNLList.OptionsBehavior.Editable = false;
            this.grdvwNLList.OptionsLayout.StoreAllOptions = true;
            this.grdvwNLList.OptionsLayout.StoreAppearance = true;
            this.grdvwNLList.OptionsView.ColumnAutoWidth = false;
            this.grdvwNLList.OptionsView.ShowGroupPanel = false;
            this.grdvwNLList.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwNLList_ColumnWidthChanged);
            this.grdvwNLList.EndSorting += new System.EventHandler(this.grdvwNLList_EndSorting);
            this.grdvwNLList.ColumnPositionChanged += new System.EventHandler(this.grdvwNLList_ColumnPositionChanged);
            this.grdvwNLList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwNLList_FocusedRowChanged);
            this.grdvwNLList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwNLList_CustomColumnDisplayText);
            this.grdvwNLList.DoubleClick += new System.EventHandler(this.grdvwNLList_DoubleClick);
            this.grdvwNLList.GotFocus += new System.EventHandler(this.grdvwNLList_GotFocus);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Location = new System.Drawing.Point(9, 12);
            this.btnPrint.LookAndFeel.SkinName = "Office 2007 Black";
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(799, 13);
            this.btnClose.LookAndFeel.SkinName = "Office 2007 Black";
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cBoxSearchFilter
            // 
            this.cBoxSearchFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cBoxSearchFilter.EditValue = "All A/C";
            this.cBoxSearchFilter.Location = new System.Drawing.Point(649, 14);
            this.cBoxSearchFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cBoxSearchFilter.MenuManager = this.barManager1;
            this.cBoxSearchFilter.Name = "cBoxSearchFilter";
            this.cBoxSearchFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cBoxSearchFilter.Properties.Items.AddRange(new object[] {
            "All A/C",
            "Balance Sheet a/c",
            "Profit & Loss a/c"});
            this.cBoxSearchFilter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cBoxSearchFilter.Size = new System.Drawing.Size(123, 20);
            this.cBoxSearchFilter.TabIndex = 4;
            this.cBoxSearchFilter.SelectedIndexChanged += new System.EventHandler(this.cBoxSearchFilter_SelectedIndexChanged);
            // 
            // panelControlBottom
            // 
            this.panelControlBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControlBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelControlBottom.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.panelControlBottom.Appearance.Options.UseBackColor = true;
            this.panelControlBottom.Controls.Add(this.lblPagingCount);
            this.panelControlBottom.Controls.Add(this.btnPrev);
            this.panelControlBottom.Controls.Add(this.btnNext);
            this.panelControlBottom.Controls.Add(this.btnPrint);
            this.panelControlBottom.Controls.Add(this.cBoxSearchFilter);
            this.panelControlBottom.Controls.Add(this.btnClose);
            this.panelControlBottom.Location = new System.Drawing.Point(0, 405);
            this.panelControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControlBottom.Name = "panelControlBottom";
            this.panelControlBottom.Size = new System.Drawing.Size(885, 48);
            this.panelControlBottom.TabIndex = 12;
            // 
            // lblPagingCount
            // 
            this.lblPagingCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPagingCount.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPagingCount.Appearance.Options.UseFont = true;
            this.lblPagingCount.Location = new System.Drawing.Point(384, 17);
            this.lblPagingCount.Name = "lblPagingCount";
            this.lblPagingCount.Size = new System.Drawing.Size(114, 18);
            this.lblPagingCount.TabIndex = 30;
            this.lblPagingCount.Text = "Page Index = 0";
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.Location = new System.Drawing.Point(294, 13);
            this.btnPrev.LookAndFeel.SkinName = "Blue";
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(75, 23);
            this.btnPrev.TabIndex = 29;
            this.btnPrev.Text = "PREV";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.Location = new System.Drawing.Point(516, 13);
            this.btnNext.LookAndFeel.SkinName = "Blue";
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 28;
            this.btnNext.Text = "NEXT";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // NominalAccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 453);
            this.ControlBox = false;
            this.Controls.Add(this.panelControlBottom);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2010 Blue";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 490);
            this.Name = "NominalAccountList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Nominal Account List";
            this.Activated += new System.EventHandler(this.NominalAccountList_Activated);
            this.Deactivate += new System.EventHandler(this.NominalAccountList_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NominalAccountList_FormClosing);
            this.Load += new System.EventHandler(this.NominalAccountList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNLList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNLList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cBoxSearchFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBottom)).EndInit();
            this.panelControlBottom.ResumeLayout(false);
            this.panelControlBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem BtnJournalEntry;
        private DevExpress.XtraEditors.ComboBoxEdit cBoxSearchFilter;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.PanelControl panelControlBottom;
        private DevExpress.XtraGrid.GridControl grdNLList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwNLList;
        private DevExpress.XtraBars.BarLargeButtonItem btnLargeNew;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonRecord;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraBars.BarButtonItem barButNLOption;
        private DevExpress.XtraBars.BarButtonItem batBtnNlOptions;
        private DevExpress.XtraBars.PopupMenu popupMenuSetup;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSetup;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButPayment;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButReciepts;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnTemplate;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnVATJournal;
        private DevExpress.XtraBars.BarLargeButtonItem barLargerbtnVATJournal;
        public DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraEditors.SimpleButton btnPrev;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.LabelControl lblPagingCount;
    }
}
