namespace ZalmeNia.Presentation_Layar
{
    partial class AddBankAccount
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddBankAccount));
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.buttonFirst = new DevExpress.XtraBars.BarButtonItem();
            this.buttonPrev = new DevExpress.XtraBars.BarButtonItem();
            this.buttonNext = new DevExpress.XtraBars.BarButtonItem();
            this.buttonLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnFindNavigation = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnAccountEnquiry = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.datEditYear = new DevExpress.XtraEditors.DateEdit();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtCredit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtDebit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cboPeriod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSeacrhCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdActivity = new DevExpress.XtraGrid.GridControl();
            this.grdvwActivity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtCurrencyDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtGroupDesc = new DevExpress.XtraEditors.TextEdit();
            this.btnFindGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.txtGroup = new DevExpress.XtraEditors.TextEdit();
            this.btnAccSearch = new DevExpress.XtraEditors.SimpleButton();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtAcc = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditYear = new System.Windows.Forms.ComboBox();
            this.ckbShowAllYr = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datEditYear.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.buttonFirst,
            this.buttonPrev,
            this.buttonNext,
            this.buttonLast,
            this.btnFindNavigation,
            this.barbtnAccountEnquiry});
            this.barManager1.MainMenu = this.bar3;
            this.barManager1.MaxItemId = 6;
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.buttonFirst, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.buttonLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFindNavigation, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnAccountEnquiry, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // buttonFirst
            // 
            this.buttonFirst.Caption = "First";
            this.buttonFirst.Description = "First";
            this.buttonFirst.Hint = "First";
            this.buttonFirst.Id = 0;
            this.buttonFirst.ImageOptions.ImageIndex = 1;
            this.buttonFirst.Name = "buttonFirst";
            toolTipItem1.Text = "First";
            superToolTip1.Items.Add(toolTipItem1);
            this.buttonFirst.SuperTip = superToolTip1;
            this.buttonFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonFirst_ItemClick);
            // 
            // buttonPrev
            // 
            this.buttonPrev.Caption = "Previous";
            this.buttonPrev.Description = "Previous";
            this.buttonPrev.Hint = "Previous";
            this.buttonPrev.Id = 1;
            this.buttonPrev.ImageOptions.ImageIndex = 3;
            this.buttonPrev.Name = "buttonPrev";
            toolTipItem2.Text = "Previous";
            superToolTip2.Items.Add(toolTipItem2);
            this.buttonPrev.SuperTip = superToolTip2;
            this.buttonPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonPrev_ItemClick);
            // 
            // buttonNext
            // 
            this.buttonNext.Caption = "Next";
            this.buttonNext.Description = "Next";
            this.buttonNext.Hint = "Next";
            this.buttonNext.Id = 2;
            this.buttonNext.ImageOptions.ImageIndex = 4;
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonNext_ItemClick);
            // 
            // buttonLast
            // 
            this.buttonLast.Caption = "Last";
            this.buttonLast.Description = "Last";
            this.buttonLast.Hint = "Last";
            this.buttonLast.Id = 3;
            this.buttonLast.ImageOptions.ImageIndex = 2;
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.buttonLast_ItemClick);
            // 
            // btnFindNavigation
            // 
            this.btnFindNavigation.Caption = "Find";
            this.btnFindNavigation.Description = "Find";
            this.btnFindNavigation.Hint = "Find";
            this.btnFindNavigation.Id = 4;
            this.btnFindNavigation.ImageOptions.ImageIndex = 0;
            this.btnFindNavigation.Name = "btnFindNavigation";
            this.btnFindNavigation.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFindNavigation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFindNavigation_ItemClick);
            // 
            // barbtnAccountEnquiry
            // 
            this.barbtnAccountEnquiry.Caption = "Enquiry";
            this.barbtnAccountEnquiry.Id = 5;
            this.barbtnAccountEnquiry.Name = "barbtnAccountEnquiry";
            this.barbtnAccountEnquiry.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barbtnAccountEnquiry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnAccountEnquiry_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(885, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 506);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(885, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 482);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(885, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 482);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_beginning 24.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_end 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(4, "navigate_right 24.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.ckbShowAllYr);
            this.panelControl1.Controls.Add(this.comboBoxEditYear);
            this.panelControl1.Controls.Add(this.datEditYear);
            this.panelControl1.Controls.Add(this.txtTotal);
            this.panelControl1.Controls.Add(this.txtCredit);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtDebit);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cboPeriod);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnSeacrhCurrency);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnFinish);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.txtCurrencyDesc);
            this.panelControl1.Controls.Add(this.txtGroupDesc);
            this.panelControl1.Controls.Add(this.btnFindGroup);
            this.panelControl1.Controls.Add(this.lblCurrency);
            this.panelControl1.Controls.Add(this.txtCurrency);
            this.panelControl1.Controls.Add(this.lblGroup);
            this.panelControl1.Controls.Add(this.txtGroup);
            this.panelControl1.Controls.Add(this.btnAccSearch);
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.lblCode);
            this.panelControl1.Controls.Add(this.txtAcc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 24);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(885, 482);
            this.panelControl1.TabIndex = 4;
            // 
            // datEditYear
            // 
            this.datEditYear.EditValue = null;
            this.datEditYear.EnterMoveNextControl = true;
            this.datEditYear.Location = new System.Drawing.Point(328, 66);
            this.datEditYear.MenuManager = this.barManager1;
            this.datEditYear.Name = "datEditYear";
            this.datEditYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datEditYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datEditYear.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datEditYear.Properties.DisplayFormat.FormatString = "yyyy";
            this.datEditYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditYear.Properties.EditFormat.FormatString = "yyyy";
            this.datEditYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditYear.Properties.Mask.EditMask = "yyyy";
            this.datEditYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datEditYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.datEditYear.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
            this.datEditYear.Size = new System.Drawing.Size(100, 20);
            this.datEditYear.TabIndex = 11;
            this.datEditYear.Visible = false;
            this.datEditYear.EditValueChanged += new System.EventHandler(this.datEditYear_EditValueChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.EnterMoveNextControl = true;
            this.txtTotal.Location = new System.Drawing.Point(721, 95);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotal.Size = new System.Drawing.Size(152, 20);
            this.txtTotal.TabIndex = 14;
            // 
            // txtCredit
            // 
            this.txtCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCredit.EnterMoveNextControl = true;
            this.txtCredit.Location = new System.Drawing.Point(521, 95);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCredit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCredit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCredit.Properties.DisplayFormat.FormatString = "n2";
            this.txtCredit.Properties.EditFormat.FormatString = "n2";
            this.txtCredit.Properties.Mask.EditMask = "n2";
            this.txtCredit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCredit.Size = new System.Drawing.Size(139, 20);
            this.txtCredit.TabIndex = 13;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Location = new System.Drawing.Point(449, 98);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 13);
            this.labelControl4.TabIndex = 37;
            this.labelControl4.Text = "Total Credit";
            // 
            // txtDebit
            // 
            this.txtDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDebit.EnterMoveNextControl = true;
            this.txtDebit.Location = new System.Drawing.Point(521, 66);
            this.txtDebit.Name = "txtDebit";
            this.txtDebit.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDebit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDebit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDebit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDebit.Properties.DisplayFormat.FormatString = "n2";
            this.txtDebit.Properties.EditFormat.FormatString = "n2";
            this.txtDebit.Properties.Mask.EditMask = "n2";
            this.txtDebit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDebit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDebit.Size = new System.Drawing.Size(139, 20);
            this.txtDebit.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(449, 69);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 13);
            this.labelControl3.TabIndex = 36;
            this.labelControl3.Text = "Total Debit";
            // 
            // cboPeriod
            // 
            this.cboPeriod.EditValue = "All";
            this.cboPeriod.EnterMoveNextControl = true;
            this.cboPeriod.Location = new System.Drawing.Point(74, 66);
            this.cboPeriod.MenuManager = this.barManager1;
            this.cboPeriod.Name = "cboPeriod";
            this.cboPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPeriod.Properties.Items.AddRange(new object[] {
            "All",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cboPeriod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPeriod.Size = new System.Drawing.Size(66, 20);
            this.cboPeriod.TabIndex = 10;
            this.cboPeriod.SelectedIndexChanged += new System.EventHandler(this.cboPeriod_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(160, 69);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(22, 13);
            this.labelControl2.TabIndex = 35;
            this.labelControl2.Text = "Year";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 69);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "Period";
            // 
            // btnSeacrhCurrency
            // 
            this.btnSeacrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeacrhCurrency.ImageOptions.ImageIndex = 0;
            this.btnSeacrhCurrency.ImageOptions.ImageList = this.imageCollection1;
            this.btnSeacrhCurrency.Location = new System.Drawing.Point(619, 37);
            this.btnSeacrhCurrency.Name = "btnSeacrhCurrency";
            this.btnSeacrhCurrency.Size = new System.Drawing.Size(25, 20);
            this.btnSeacrhCurrency.TabIndex = 8;
            this.btnSeacrhCurrency.TabStop = false;
            this.btnSeacrhCurrency.Click += new System.EventHandler(this.btnSeacrhCurrency_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(727, 452);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(807, 452);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 19;
            this.btnFinish.TabStop = false;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(647, 452);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 17;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(567, 452);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 16;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.grdActivity);
            this.panelControl2.Location = new System.Drawing.Point(0, 124);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(883, 317);
            this.panelControl2.TabIndex = 22;
            // 
            // grdActivity
            // 
            this.grdActivity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdActivity.Enabled = false;
            this.grdActivity.Location = new System.Drawing.Point(2, 2);
            this.grdActivity.MainView = this.grdvwActivity;
            this.grdActivity.Name = "grdActivity";
            this.grdActivity.Size = new System.Drawing.Size(879, 313);
            this.grdActivity.TabIndex = 15;
            this.grdActivity.TabStop = false;
            this.grdActivity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwActivity});
            // 
            // grdvwActivity
            // 
            this.grdvwActivity.GridControl = this.grdActivity;
            this.grdvwActivity.Name = "grdvwActivity";
            this.grdvwActivity.OptionsLayout.StoreDataSettings = false;
            this.grdvwActivity.OptionsView.ShowGroupPanel = false;
            // 
            // txtCurrencyDesc
            // 
            this.txtCurrencyDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyDesc.EnterMoveNextControl = true;
            this.txtCurrencyDesc.Location = new System.Drawing.Point(659, 37);
            this.txtCurrencyDesc.Name = "txtCurrencyDesc";
            this.txtCurrencyDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrencyDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrencyDesc.Size = new System.Drawing.Size(214, 20);
            this.txtCurrencyDesc.TabIndex = 9;
            // 
            // txtGroupDesc
            // 
            this.txtGroupDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupDesc.EnterMoveNextControl = true;
            this.txtGroupDesc.Location = new System.Drawing.Point(659, 9);
            this.txtGroupDesc.Name = "txtGroupDesc";
            this.txtGroupDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtGroupDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGroupDesc.Size = new System.Drawing.Size(214, 20);
            this.txtGroupDesc.TabIndex = 6;
            // 
            // btnFindGroup
            // 
            this.btnFindGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindGroup.ImageOptions.ImageIndex = 0;
            this.btnFindGroup.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindGroup.Location = new System.Drawing.Point(619, 8);
            this.btnFindGroup.Name = "btnFindGroup";
            this.btnFindGroup.Size = new System.Drawing.Size(25, 20);
            this.btnFindGroup.TabIndex = 5;
            this.btnFindGroup.TabStop = false;
            this.btnFindGroup.Click += new System.EventHandler(this.btnFindGroup_Click);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.Location = new System.Drawing.Point(449, 40);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(44, 13);
            this.lblCurrency.TabIndex = 19;
            this.lblCurrency.Text = "Currency";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrency.EnterMoveNextControl = true;
            this.txtCurrency.Location = new System.Drawing.Point(520, 37);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrency.Size = new System.Drawing.Size(93, 20);
            this.txtCurrency.TabIndex = 7;
            this.txtCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCurrency_KeyDown);
            this.txtCurrency.Leave += new System.EventHandler(this.txtCurrency_Leave);
            this.txtCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.txtCurrency_Validating);
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGroup.Location = new System.Drawing.Point(449, 11);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(29, 13);
            this.lblGroup.TabIndex = 18;
            this.lblGroup.Text = "Group";
            // 
            // txtGroup
            // 
            this.txtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroup.EnterMoveNextControl = true;
            this.txtGroup.Location = new System.Drawing.Point(521, 9);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtGroup.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGroup.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtGroup.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGroup.Size = new System.Drawing.Size(93, 20);
            this.txtGroup.TabIndex = 4;
            this.txtGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGroup_KeyDown);
            this.txtGroup.Leave += new System.EventHandler(this.txtGroup_Leave);
            this.txtGroup.Validating += new System.ComponentModel.CancelEventHandler(this.txtCurrency_Validating);
            // 
            // btnAccSearch
            // 
            this.btnAccSearch.ImageOptions.ImageIndex = 0;
            this.btnAccSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccSearch.Location = new System.Drawing.Point(227, 8);
            this.btnAccSearch.Name = "btnAccSearch";
            this.btnAccSearch.Size = new System.Drawing.Size(25, 20);
            this.btnAccSearch.TabIndex = 2;
            this.btnAccSearch.TabStop = false;
            this.btnAccSearch.Click += new System.EventHandler(this.btnAccSearch_Click);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(27, 13);
            this.lblName.TabIndex = 14;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(74, 37);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtName.Properties.MaxLength = 30;
            this.txtName.Size = new System.Drawing.Size(286, 20);
            this.txtName.TabIndex = 3;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(20, 11);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(39, 13);
            this.lblCode.TabIndex = 13;
            this.lblCode.Text = "Account";
            // 
            // txtAcc
            // 
            this.txtAcc.EnterMoveNextControl = true;
            this.txtAcc.Location = new System.Drawing.Point(74, 8);
            this.txtAcc.Name = "txtAcc";
            this.txtAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcc.Properties.Mask.EditMask = "[^\" \"\\'\\\"]+";
            this.txtAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAcc.Properties.MaxLength = 6;
            this.txtAcc.Size = new System.Drawing.Size(148, 20);
            this.txtAcc.TabIndex = 1;
            this.txtAcc.TextChanged += new System.EventHandler(this.txtAcc_TextChanged);
            this.txtAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAcc_KeyDown);
            this.txtAcc.Leave += new System.EventHandler(this.txtAcc_Leave);
            this.txtAcc.Validating += new System.ComponentModel.CancelEventHandler(this.txtCurrency_Validating);
            // 
            // comboBoxEditYear
            // 
            this.comboBoxEditYear.FormattingEnabled = true;
            this.comboBoxEditYear.Items.AddRange(new object[] {
            "All",
            "2000",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.comboBoxEditYear.Location = new System.Drawing.Point(197, 66);
            this.comboBoxEditYear.Name = "comboBoxEditYear";
            this.comboBoxEditYear.Size = new System.Drawing.Size(76, 21);
            this.comboBoxEditYear.TabIndex = 38;
            this.comboBoxEditYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditYear_SelectedIndexChanged);
            // 
            // ckbShowAllYr
            // 
            this.ckbShowAllYr.AutoSize = true;
            this.ckbShowAllYr.Location = new System.Drawing.Point(197, 98);
            this.ckbShowAllYr.Name = "ckbShowAllYr";
            this.ckbShowAllYr.Size = new System.Drawing.Size(95, 17);
            this.ckbShowAllYr.TabIndex = 39;
            this.ckbShowAllYr.Text = "Show all years";
            this.ckbShowAllYr.UseVisualStyleBackColor = true;
            this.ckbShowAllYr.CheckedChanged += new System.EventHandler(this.ckbShowAllYr_CheckedChanged);
            // 
            // AddBankAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 506);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(901, 544);
            this.Name = "AddBankAccount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Account";
            this.Load += new System.EventHandler(this.AddBankAccount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddBankAccount_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datEditYear.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDebit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem buttonFirst;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem buttonPrev;
        private DevExpress.XtraBars.BarButtonItem buttonNext;
        private DevExpress.XtraBars.BarButtonItem buttonLast;
        private DevExpress.XtraBars.BarButtonItem btnFindNavigation;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAccSearch;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit txtAcc;
        private DevExpress.XtraEditors.SimpleButton btnFindGroup;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private DevExpress.XtraEditors.TextEdit txtGroup;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtCurrencyDesc;
        private DevExpress.XtraEditors.TextEdit txtGroupDesc;
        private DevExpress.XtraGrid.GridControl grdActivity;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwActivity;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnSeacrhCurrency;
        private DevExpress.XtraEditors.DateEdit datEditYear;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private DevExpress.XtraEditors.TextEdit txtCredit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtDebit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cboPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnAccountEnquiry;
        private System.Windows.Forms.ComboBox comboBoxEditYear;
        private System.Windows.Forms.CheckBox ckbShowAllYr;
    }
}
