namespace ZalmeNia.Presentation_Layar
{
    partial class JournalTemplate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JournalTemplate));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar8 = new DevExpress.XtraBars.Bar();
            this.btnFirst1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPrev1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnNext1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnLast1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSearch1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnReport1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grdJournal = new DevExpress.XtraGrid.GridControl();
            this.grdvwJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositryChkAlloNull = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSearchTemplate = new DevExpress.XtraEditors.SimpleButton();
            this.lblPostedStatus = new DevExpress.XtraEditors.LabelControl();
            this.chkReversing = new DevExpress.XtraEditors.CheckEdit();
            this.chkPeriodic = new DevExpress.XtraEditors.CheckEdit();
            this.lblReversing = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriodic = new DevExpress.XtraEditors.LabelControl();
            this.lblEndPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtEndPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtStartPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblStartPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblDifference = new DevExpress.XtraEditors.LabelControl();
            this.lblGridDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblAccDesc = new DevExpress.XtraEditors.LabelControl();
            this.btnInsertLine = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositryChkAlloNull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReversing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar8});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast,
            this.btnSearch,
            this.barButtonItem2,
            this.btnFirst1,
            this.btnPrev1,
            this.btnNext1,
            this.btnLast1,
            this.btnSearch1,
            this.btnReport1});
            this.barManager1.MaxItemId = 13;
            // 
            // bar8
            // 
            this.bar8.BarName = "BarNevigation";
            this.bar8.DockCol = 0;
            this.bar8.DockRow = 0;
            this.bar8.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar8.FloatLocation = new System.Drawing.Point(208, 167);
            this.bar8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFirst1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrev1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNext1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnLast1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSearch1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnReport1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar8.OptionsBar.MultiLine = true;
            this.bar8.OptionsBar.UseWholeRow = true;
            this.bar8.Text = "BarNevigation";
            // 
            // btnFirst1
            // 
            this.btnFirst1.Caption = "First";
            this.btnFirst1.Id = 7;
            this.btnFirst1.ImageOptions.ImageIndex = 0;
            this.btnFirst1.Name = "btnFirst1";
            this.btnFirst1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev1
            // 
            this.btnPrev1.Caption = "Prev";
            this.btnPrev1.Id = 8;
            this.btnPrev1.ImageOptions.ImageIndex = 3;
            this.btnPrev1.Name = "btnPrev1";
            this.btnPrev1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext1
            // 
            this.btnNext1.Caption = "Next";
            this.btnNext1.Id = 9;
            this.btnNext1.ImageOptions.ImageIndex = 2;
            this.btnNext1.Name = "btnNext1";
            this.btnNext1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast1
            // 
            this.btnLast1.Caption = "Last";
            this.btnLast1.Id = 10;
            this.btnLast1.ImageOptions.ImageIndex = 1;
            this.btnLast1.Name = "btnLast1";
            this.btnLast1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // btnSearch1
            // 
            this.btnSearch1.Caption = "Search";
            this.btnSearch1.Id = 11;
            this.btnSearch1.ImageOptions.ImageIndex = 5;
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // btnReport1
            // 
            this.btnReport1.Caption = "Template Listing";
            this.btnReport1.Id = 12;
            this.btnReport1.ImageOptions.ImageIndex = 7;
            this.btnReport1.Name = "btnReport1";
            this.btnReport1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReport1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(831, 46);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 513);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(831, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 46);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 467);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(831, 46);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 467);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 16 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 16 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_right 16 - Copy.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_left 16.png");
            this.imageCollection1.Images.SetKeyName(4, "find 16.png");
            this.imageCollection1.Images.SetKeyName(5, "find 24.png");
            this.imageCollection1.Images.SetKeyName(6, "document_view.png");
            this.imageCollection1.Images.SetKeyName(7, "printer2-24.png");
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnFirst
            // 
            this.btnFirst.Caption = "First";
            this.btnFirst.Id = 1;
            this.btnFirst.ImageOptions.ImageIndex = 0;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Caption = "Prev";
            this.btnPrev.Id = 2;
            this.btnPrev.ImageOptions.ImageIndex = 3;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "Next";
            this.btnNext.Id = 3;
            this.btnNext.ImageOptions.ImageIndex = 2;
            this.btnNext.Name = "btnNext";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Caption = "Last";
            this.btnLast.Id = 4;
            this.btnLast.ImageOptions.ImageIndex = 1;
            this.btnLast.Name = "btnLast";
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "Search";
            this.btnSearch.Id = 5;
            this.btnSearch.ImageOptions.ImageIndex = 4;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 6;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.grdJournal);
            this.groupControl2.Location = new System.Drawing.Point(2, 177);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(828, 281);
            this.groupControl2.TabIndex = 7;
            this.groupControl2.Text = "Journal Template Entry";
            // 
            // grdJournal
            // 
            this.grdJournal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdJournal.Location = new System.Drawing.Point(2, 22);
            this.grdJournal.MainView = this.grdvwJournal;
            this.grdJournal.Name = "grdJournal";
            this.grdJournal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositryChkAlloNull});
            this.grdJournal.Size = new System.Drawing.Size(824, 257);
            this.grdJournal.TabIndex = 8;
            this.grdJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwJournal});
            this.grdJournal.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdJournal_ProcessGridKey);
            // 
            // grdvwJournal
            // 
            this.grdvwJournal.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwJournal.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwJournal.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwJournal.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwJournal.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwJournal.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwJournal.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwJournal.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwJournal.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwJournal.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwJournal.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwJournal.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwJournal.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwJournal.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwJournal.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwJournal.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwJournal.GridControl = this.grdJournal;
            this.grdvwJournal.IndicatorWidth = 40;
            this.grdvwJournal.Name = "grdvwJournal";
            this.grdvwJournal.OptionsCustomization.AllowSort = false;
            this.grdvwJournal.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwJournal.OptionsView.ShowFooter = true;
            this.grdvwJournal.OptionsView.ShowGroupPanel = false;
            this.grdvwJournal.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwJournal_CustomDrawColumnHeader);
            this.grdvwJournal.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvwJournal_CustomDrawRowIndicator);
            this.grdvwJournal.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwJournal_CustomRowCellEdit);
            this.grdvwJournal.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwJournal_ShowingEditor);
            this.grdvwJournal.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwJournal_CellValueChanged);
            this.grdvwJournal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdvwJournal_KeyPress);
            this.grdvwJournal.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwJournal_MouseDown);
            this.grdvwJournal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwJournal_MouseUp);
            this.grdvwJournal.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwJournal_MouseMove);
            this.grdvwJournal.LostFocus += new System.EventHandler(this.grdvwJournal_LostFocus);
            this.grdvwJournal.GotFocus += new System.EventHandler(this.grdvwJournal_GotFocus);
            this.grdvwJournal.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwJournal_ValidatingEditor);
            // 
            // repositryChkAlloNull
            // 
            this.repositryChkAlloNull.AutoHeight = false;
            this.repositryChkAlloNull.Name = "repositryChkAlloNull";
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnSearchTemplate);
            this.groupControl1.Controls.Add(this.lblPostedStatus);
            this.groupControl1.Controls.Add(this.chkReversing);
            this.groupControl1.Controls.Add(this.chkPeriodic);
            this.groupControl1.Controls.Add(this.lblReversing);
            this.groupControl1.Controls.Add(this.lblPeriodic);
            this.groupControl1.Controls.Add(this.lblEndPeriod);
            this.groupControl1.Controls.Add(this.txtEndPeriod);
            this.groupControl1.Controls.Add(this.txtDescription);
            this.groupControl1.Controls.Add(this.lblDescription);
            this.groupControl1.Controls.Add(this.txtStartPeriod);
            this.groupControl1.Controls.Add(this.lblStartPeriod);
            this.groupControl1.Controls.Add(this.lblTemplate);
            this.groupControl1.Controls.Add(this.txtName);
            this.groupControl1.Location = new System.Drawing.Point(3, 46);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(825, 133);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Journal Template Details";
            // 
            // btnSearchTemplate
            // 
            this.btnSearchTemplate.ImageOptions.ImageIndex = 4;
            this.btnSearchTemplate.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTemplate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnSearchTemplate.Location = new System.Drawing.Point(184, 30);
            this.btnSearchTemplate.Name = "btnSearchTemplate";
            this.btnSearchTemplate.Size = new System.Drawing.Size(25, 20);
            this.btnSearchTemplate.TabIndex = 1;
            this.btnSearchTemplate.TabStop = false;
            this.btnSearchTemplate.Click += new System.EventHandler(this.btnSearchTemplate_Click);
            // 
            // lblPostedStatus
            // 
            this.lblPostedStatus.Location = new System.Drawing.Point(6, 112);
            this.lblPostedStatus.Name = "lblPostedStatus";
            this.lblPostedStatus.Size = new System.Drawing.Size(64, 13);
            this.lblPostedStatus.TabIndex = 29;
            this.lblPostedStatus.Text = "Last Posting  ";
            // 
            // chkReversing
            // 
            this.chkReversing.EnterMoveNextControl = true;
            this.chkReversing.Location = new System.Drawing.Point(76, 84);
            this.chkReversing.Name = "chkReversing";
            this.chkReversing.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkReversing.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkReversing.Properties.Caption = "No";
            this.chkReversing.Size = new System.Drawing.Size(36, 19);
            this.chkReversing.TabIndex = 3;
            this.chkReversing.CheckedChanged += new System.EventHandler(this.chkReversing_CheckedChanged);
            // 
            // chkPeriodic
            // 
            this.chkPeriodic.EnterMoveNextControl = true;
            this.chkPeriodic.Location = new System.Drawing.Point(363, 29);
            this.chkPeriodic.Name = "chkPeriodic";
            this.chkPeriodic.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPeriodic.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPeriodic.Properties.Caption = "No";
            this.chkPeriodic.Size = new System.Drawing.Size(42, 19);
            this.chkPeriodic.TabIndex = 4;
            this.chkPeriodic.CheckedChanged += new System.EventHandler(this.chkPeriodic_CheckedChanged);
            // 
            // lblReversing
            // 
            this.lblReversing.Location = new System.Drawing.Point(6, 86);
            this.lblReversing.Name = "lblReversing";
            this.lblReversing.Size = new System.Drawing.Size(48, 13);
            this.lblReversing.TabIndex = 26;
            this.lblReversing.Text = "Reversing";
            // 
            // lblPeriodic
            // 
            this.lblPeriodic.Location = new System.Drawing.Point(279, 32);
            this.lblPeriodic.Name = "lblPeriodic";
            this.lblPeriodic.Size = new System.Drawing.Size(54, 13);
            this.lblPeriodic.TabIndex = 25;
            this.lblPeriodic.Text = "Is Periodic?";
            // 
            // lblEndPeriod
            // 
            this.lblEndPeriod.Location = new System.Drawing.Point(279, 85);
            this.lblEndPeriod.Name = "lblEndPeriod";
            this.lblEndPeriod.Size = new System.Drawing.Size(65, 13);
            this.lblEndPeriod.TabIndex = 24;
            this.lblEndPeriod.Text = "Ending Period";
            // 
            // txtEndPeriod
            // 
            this.txtEndPeriod.EnterMoveNextControl = true;
            this.txtEndPeriod.Location = new System.Drawing.Point(363, 84);
            this.txtEndPeriod.Name = "txtEndPeriod";
            this.txtEndPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtEndPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEndPeriod.Properties.Mask.EditMask = "[0-9]{2}/[0-9]{4}";
            this.txtEndPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEndPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtEndPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtEndPeriod.TabIndex = 6;
            this.txtEndPeriod.Leave += new System.EventHandler(this.txtEndPeriod_Leave);
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(78, 57);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescription.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDescription.Properties.Mask.ShowPlaceHolders = false;
            this.txtDescription.Properties.MaxLength = 50;
            this.txtDescription.Size = new System.Drawing.Size(175, 20);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(6, 60);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(56, 13);
            this.lblDescription.TabIndex = 12;
            this.lblDescription.Text = "Description ";
            // 
            // txtStartPeriod
            // 
            this.txtStartPeriod.EnterMoveNextControl = true;
            this.txtStartPeriod.Location = new System.Drawing.Point(363, 57);
            this.txtStartPeriod.Name = "txtStartPeriod";
            this.txtStartPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtStartPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtStartPeriod.Properties.Mask.EditMask = "[0-9]{2}/[0-9]{4}";
            this.txtStartPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStartPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtStartPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtStartPeriod.TabIndex = 5;
            this.txtStartPeriod.Leave += new System.EventHandler(this.txtStartPeriod_Leave);
            // 
            // lblStartPeriod
            // 
            this.lblStartPeriod.Location = new System.Drawing.Point(279, 59);
            this.lblStartPeriod.Name = "lblStartPeriod";
            this.lblStartPeriod.Size = new System.Drawing.Size(74, 13);
            this.lblStartPeriod.TabIndex = 5;
            this.lblStartPeriod.Text = "Starting Period ";
            // 
            // lblTemplate
            // 
            this.lblTemplate.Location = new System.Drawing.Point(6, 33);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(30, 13);
            this.lblTemplate.TabIndex = 1;
            this.lblTemplate.Text = "Name ";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(78, 30);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Properties.MaxLength = 8;
            this.txtName.Size = new System.Drawing.Size(100, 20);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(740, 464);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 13;
            this.btnExit.Text = "Finish";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(659, 464);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(578, 464);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "Edit";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(498, 464);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 10;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLine.Location = new System.Drawing.Point(5, 464);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteLine.TabIndex = 9;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblDifference);
            this.panelControl1.Controls.Add(this.lblGridDesc);
            this.panelControl1.Controls.Add(this.lblAccDesc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 492);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(831, 21);
            this.panelControl1.TabIndex = 20;
            // 
            // lblDifference
            // 
            this.lblDifference.Location = new System.Drawing.Point(686, 5);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Size = new System.Drawing.Size(82, 13);
            this.lblDifference.TabIndex = 3;
            this.lblDifference.Text = "Difference : 0.00";
            // 
            // lblGridDesc
            // 
            this.lblGridDesc.Location = new System.Drawing.Point(317, 5);
            this.lblGridDesc.Name = "lblGridDesc";
            this.lblGridDesc.Size = new System.Drawing.Size(42, 13);
            this.lblGridDesc.TabIndex = 2;
            this.lblGridDesc.Text = "GridDesc";
            // 
            // lblAccDesc
            // 
            this.lblAccDesc.Location = new System.Drawing.Point(9, 4);
            this.lblAccDesc.Name = "lblAccDesc";
            this.lblAccDesc.Size = new System.Drawing.Size(63, 13);
            this.lblAccDesc.TabIndex = 1;
            this.lblAccDesc.Text = "labelControl2";
            // 
            // btnInsertLine
            // 
            this.btnInsertLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnInsertLine.Location = new System.Drawing.Point(86, 464);
            this.btnInsertLine.Name = "btnInsertLine";
            this.btnInsertLine.Size = new System.Drawing.Size(75, 23);
            this.btnInsertLine.TabIndex = 25;
            this.btnInsertLine.Text = "Insert Line";
            this.btnInsertLine.Click += new System.EventHandler(this.btnInsertLine_Click);
            // 
            // JournalTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 513);
            this.Controls.Add(this.btnInsertLine);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnDeleteLine);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(847, 531);
            this.Name = "JournalTemplate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Journal Template";
            this.Load += new System.EventHandler(this.JournalTemplate_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JournalTemplate_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositryChkAlloNull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReversing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar8;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarButtonItem btnSearch;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl grdJournal;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwJournal;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositryChkAlloNull;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtStartPeriod;
        private DevExpress.XtraEditors.LabelControl lblStartPeriod;
        private DevExpress.XtraEditors.LabelControl lblTemplate;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblEndPeriod;
        private DevExpress.XtraEditors.TextEdit txtEndPeriod;
        private DevExpress.XtraEditors.LabelControl lblReversing;
        private DevExpress.XtraEditors.LabelControl lblPeriodic;
        private DevExpress.XtraEditors.CheckEdit chkReversing;
        private DevExpress.XtraEditors.CheckEdit chkPeriodic;
        private DevExpress.XtraEditors.LabelControl lblPostedStatus;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblDifference;
        private DevExpress.XtraEditors.LabelControl lblGridDesc;
        private DevExpress.XtraEditors.LabelControl lblAccDesc;
        private DevExpress.XtraEditors.SimpleButton btnSearchTemplate;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem btnFirst1;
        private DevExpress.XtraBars.BarLargeButtonItem btnPrev1;
        private DevExpress.XtraBars.BarLargeButtonItem btnNext1;
        private DevExpress.XtraBars.BarLargeButtonItem btnLast1;
        private DevExpress.XtraBars.BarLargeButtonItem btnSearch1;
        private DevExpress.XtraBars.BarLargeButtonItem btnReport1;
        private DevExpress.XtraEditors.SimpleButton btnInsertLine;
    }
}
