namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesAnalysisOptions : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAnalysisOptions));
            this.grpReportType = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkRangeofYears = new DevExpress.XtraEditors.CheckEdit();
            this.chkRangeofPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.grpPeriodRange = new DevExpress.XtraEditors.GroupControl();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblToP = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblFromP = new DevExpress.XtraEditors.LabelControl();
            this.grpYearRange = new DevExpress.XtraEditors.GroupControl();
            this.datEditToYear = new DevExpress.XtraEditors.DateEdit();
            this.datEditFromYear = new DevExpress.XtraEditors.DateEdit();
            this.lblToY = new DevExpress.XtraEditors.LabelControl();
            this.lblFromY = new DevExpress.XtraEditors.LabelControl();
            this.grpGroupingOptions = new DevExpress.XtraEditors.GroupControl();
            this.txtCustomerAccTo = new DevExpress.XtraEditors.TextEdit();
            this.btnNominalAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.cmbNominalAcc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNominalAccTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnNominalAccFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblNominalAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtNominalAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.btnFindCustAnalTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindLocalAnalysisTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindCustAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindProdgroupTo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCustAnalysis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCustAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLocalAnalysis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbProductGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCustAnalysisTo = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalAnalysisTo = new DevExpress.XtraEditors.TextEdit();
            this.txtProductGroupTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnFindCustAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.txtCustAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchLocalAnal = new DevExpress.XtraEditors.SimpleButton();
            this.lblLocalAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.btnFindCustAcc = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustomerAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnProdGroup = new DevExpress.XtraEditors.SimpleButton();
            this.txtProdGroup = new DevExpress.XtraEditors.TextEdit();
            this.lblProductGroup = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.chkShowFCAmt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportType)).BeginInit();
            this.grpReportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeofYears.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeofPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodRange)).BeginInit();
            this.grpPeriodRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpYearRange)).BeginInit();
            this.grpYearRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToYear.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditFromYear.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditFromYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupingOptions)).BeginInit();
            this.grpGroupingOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNominalAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysisTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCAmt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpReportType
            // 
            this.grpReportType.Controls.Add(this.labelControl3);
            this.grpReportType.Controls.Add(this.labelControl2);
            this.grpReportType.Controls.Add(this.labelControl1);
            this.grpReportType.Controls.Add(this.chkRangeofYears);
            this.grpReportType.Controls.Add(this.chkRangeofPeriod);
            this.grpReportType.Location = new System.Drawing.Point(5, 5);
            this.grpReportType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpReportType.Name = "grpReportType";
            this.grpReportType.Size = new System.Drawing.Size(554, 82);
            this.grpReportType.TabIndex = 0;
            this.grpReportType.Text = "Report Type";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.Location = new System.Drawing.Point(112, 63);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(229, 13);
            this.labelControl3.TabIndex = 30;
            this.labelControl3.Text = "Period of Previous Year, Previous Year YTD. etc";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Location = new System.Drawing.Point(112, 46);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(407, 13);
            this.labelControl2.TabIndex = 29;
            this.labelControl2.Text = "In addition, you can select two more columns to show values for Year To Date, Sam" +
    "e";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(112, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(433, 13);
            this.labelControl1.TabIndex = 28;
            this.labelControl1.Text = "This option will report the total for the selected period (or) range of Periods i" +
    "n one column.";
            // 
            // chkRangeofYears
            // 
            this.chkRangeofYears.EnterMoveNextControl = true;
            this.chkRangeofYears.Location = new System.Drawing.Point(5, 43);
            this.chkRangeofYears.Name = "chkRangeofYears";
            this.chkRangeofYears.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkRangeofYears.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkRangeofYears.Properties.Caption = "Range of Years";
            this.chkRangeofYears.Size = new System.Drawing.Size(101, 19);
            this.chkRangeofYears.TabIndex = 3;
            this.chkRangeofYears.CheckedChanged += new System.EventHandler(this.chkRangeofYears_CheckedChanged);
            this.chkRangeofYears.Click += new System.EventHandler(this.chkRangeofYears_Click);
            // 
            // chkRangeofPeriod
            // 
            this.chkRangeofPeriod.EnterMoveNextControl = true;
            this.chkRangeofPeriod.Location = new System.Drawing.Point(5, 25);
            this.chkRangeofPeriod.Name = "chkRangeofPeriod";
            this.chkRangeofPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkRangeofPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkRangeofPeriod.Properties.Caption = "Range of Period";
            this.chkRangeofPeriod.Size = new System.Drawing.Size(113, 19);
            this.chkRangeofPeriod.TabIndex = 2;
            this.chkRangeofPeriod.CheckedChanged += new System.EventHandler(this.chkRangeofPeriod_CheckedChanged);
            this.chkRangeofPeriod.Click += new System.EventHandler(this.chkRangeofPeriod_Click);
            // 
            // grpPeriodRange
            // 
            this.grpPeriodRange.Controls.Add(this.txtPeriodTo);
            this.grpPeriodRange.Controls.Add(this.lblToP);
            this.grpPeriodRange.Controls.Add(this.txtPeriodFrom);
            this.grpPeriodRange.Controls.Add(this.lblFromP);
            this.grpPeriodRange.Location = new System.Drawing.Point(5, 91);
            this.grpPeriodRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpPeriodRange.Name = "grpPeriodRange";
            this.grpPeriodRange.Size = new System.Drawing.Size(223, 89);
            this.grpPeriodRange.TabIndex = 4;
            this.grpPeriodRange.Text = "Period Range";
            // 
            // txtPeriodTo
            // 
            this.txtPeriodTo.EditValue = "";
            this.txtPeriodTo.EnterMoveNextControl = true;
            this.txtPeriodTo.Location = new System.Drawing.Point(106, 59);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodTo.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodTo.Properties.MaxLength = 30;
            this.txtPeriodTo.Size = new System.Drawing.Size(105, 20);
            this.txtPeriodTo.TabIndex = 6;
            this.txtPeriodTo.Leave += new System.EventHandler(this.txtPeriodTo_Leave);
            // 
            // lblToP
            // 
            this.lblToP.Location = new System.Drawing.Point(12, 62);
            this.lblToP.Name = "lblToP";
            this.lblToP.Size = new System.Drawing.Size(12, 13);
            this.lblToP.TabIndex = 27;
            this.lblToP.Text = "To";
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.EditValue = "";
            this.txtPeriodFrom.EnterMoveNextControl = true;
            this.txtPeriodFrom.Location = new System.Drawing.Point(106, 33);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodFrom.Properties.MaxLength = 30;
            this.txtPeriodFrom.Size = new System.Drawing.Size(105, 20);
            this.txtPeriodFrom.TabIndex = 5;
            this.txtPeriodFrom.Leave += new System.EventHandler(this.txtPeriodFrom_Leave);
            // 
            // lblFromP
            // 
            this.lblFromP.Location = new System.Drawing.Point(12, 36);
            this.lblFromP.Name = "lblFromP";
            this.lblFromP.Size = new System.Drawing.Size(24, 13);
            this.lblFromP.TabIndex = 25;
            this.lblFromP.Text = "From";
            // 
            // grpYearRange
            // 
            this.grpYearRange.Controls.Add(this.datEditToYear);
            this.grpYearRange.Controls.Add(this.datEditFromYear);
            this.grpYearRange.Controls.Add(this.lblToY);
            this.grpYearRange.Controls.Add(this.lblFromY);
            this.grpYearRange.Location = new System.Drawing.Point(236, 91);
            this.grpYearRange.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpYearRange.Name = "grpYearRange";
            this.grpYearRange.Size = new System.Drawing.Size(172, 89);
            this.grpYearRange.TabIndex = 7;
            this.grpYearRange.Text = "Year Range";
            // 
            // datEditToYear
            // 
            this.datEditToYear.EditValue = null;
            this.datEditToYear.EnterMoveNextControl = true;
            this.datEditToYear.Location = new System.Drawing.Point(67, 59);
            this.datEditToYear.Name = "datEditToYear";
            this.datEditToYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datEditToYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datEditToYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datEditToYear.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datEditToYear.Properties.DisplayFormat.FormatString = "yyyy";
            this.datEditToYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditToYear.Properties.EditFormat.FormatString = "yyyy";
            this.datEditToYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditToYear.Properties.Mask.EditMask = "yyyy";
            this.datEditToYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datEditToYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.datEditToYear.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
            this.datEditToYear.Size = new System.Drawing.Size(83, 20);
            this.datEditToYear.TabIndex = 9;
            // 
            // datEditFromYear
            // 
            this.datEditFromYear.EditValue = null;
            this.datEditFromYear.EnterMoveNextControl = true;
            this.datEditFromYear.Location = new System.Drawing.Point(67, 33);
            this.datEditFromYear.Name = "datEditFromYear";
            this.datEditFromYear.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datEditFromYear.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datEditFromYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datEditFromYear.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datEditFromYear.Properties.DisplayFormat.FormatString = "yyyy";
            this.datEditFromYear.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditFromYear.Properties.EditFormat.FormatString = "yyyy";
            this.datEditFromYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datEditFromYear.Properties.Mask.EditMask = "yyyy";
            this.datEditFromYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datEditFromYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.datEditFromYear.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
            this.datEditFromYear.Size = new System.Drawing.Size(83, 20);
            this.datEditFromYear.TabIndex = 8;
            // 
            // lblToY
            // 
            this.lblToY.Location = new System.Drawing.Point(15, 62);
            this.lblToY.Name = "lblToY";
            this.lblToY.Size = new System.Drawing.Size(12, 13);
            this.lblToY.TabIndex = 31;
            this.lblToY.Text = "To";
            // 
            // lblFromY
            // 
            this.lblFromY.Location = new System.Drawing.Point(15, 36);
            this.lblFromY.Name = "lblFromY";
            this.lblFromY.Size = new System.Drawing.Size(24, 13);
            this.lblFromY.TabIndex = 29;
            this.lblFromY.Text = "From";
            // 
            // grpGroupingOptions
            // 
            this.grpGroupingOptions.Controls.Add(this.txtCustomerAccTo);
            this.grpGroupingOptions.Controls.Add(this.btnNominalAccTo);
            this.grpGroupingOptions.Controls.Add(this.cmbNominalAcc);
            this.grpGroupingOptions.Controls.Add(this.txtNominalAccTo);
            this.grpGroupingOptions.Controls.Add(this.labelControl4);
            this.grpGroupingOptions.Controls.Add(this.btnNominalAccFrom);
            this.grpGroupingOptions.Controls.Add(this.lblNominalAcc);
            this.grpGroupingOptions.Controls.Add(this.txtNominalAccFrom);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAnalTo);
            this.grpGroupingOptions.Controls.Add(this.btnFindLocalAnalysisTo);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAccTo);
            this.grpGroupingOptions.Controls.Add(this.btnFindProdgroupTo);
            this.grpGroupingOptions.Controls.Add(this.cmbCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.cmbCustAccount);
            this.grpGroupingOptions.Controls.Add(this.cmbLocalAnalysis);
            this.grpGroupingOptions.Controls.Add(this.cmbProductGroup);
            this.grpGroupingOptions.Controls.Add(this.txtCustAnalysisTo);
            this.grpGroupingOptions.Controls.Add(this.txtLocalAnalysisTo);
            this.grpGroupingOptions.Controls.Add(this.txtProductGroupTo);
            this.grpGroupingOptions.Controls.Add(this.labelControl9);
            this.grpGroupingOptions.Controls.Add(this.labelControl8);
            this.grpGroupingOptions.Controls.Add(this.labelControl7);
            this.grpGroupingOptions.Controls.Add(this.labelControl6);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.lblCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.txtCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.btnSearchLocalAnal);
            this.grpGroupingOptions.Controls.Add(this.lblLocalAnalysis);
            this.grpGroupingOptions.Controls.Add(this.txtLocalAnalysis);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAcc);
            this.grpGroupingOptions.Controls.Add(this.lblCustomerAcc);
            this.grpGroupingOptions.Controls.Add(this.txtCustomerAcc);
            this.grpGroupingOptions.Controls.Add(this.btnProdGroup);
            this.grpGroupingOptions.Controls.Add(this.txtProdGroup);
            this.grpGroupingOptions.Controls.Add(this.lblProductGroup);
            this.grpGroupingOptions.Location = new System.Drawing.Point(5, 185);
            this.grpGroupingOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpGroupingOptions.Name = "grpGroupingOptions";
            this.grpGroupingOptions.Size = new System.Drawing.Size(554, 176);
            this.grpGroupingOptions.TabIndex = 16;
            this.grpGroupingOptions.Text = "Grouping Options   (Select upto 2 grouping Levels)                              " +
    "                               Grouping Levels";
            // 
            // txtCustomerAccTo
            // 
            this.txtCustomerAccTo.EnterMoveNextControl = true;
            this.txtCustomerAccTo.Location = new System.Drawing.Point(294, 93);
            this.txtCustomerAccTo.Name = "txtCustomerAccTo";
            this.txtCustomerAccTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustomerAccTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustomerAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerAccTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustomerAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustomerAccTo.Size = new System.Drawing.Size(105, 20);
            this.txtCustomerAccTo.TabIndex = 821;
            this.txtCustomerAccTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomerAccTo_KeyDown);
            this.txtCustomerAccTo.Leave += new System.EventHandler(this.txtCustomerAccTo_Leave);
            // 
            // btnNominalAccTo
            // 
            this.btnNominalAccTo.ImageOptions.ImageIndex = 0;
            this.btnNominalAccTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnNominalAccTo.Location = new System.Drawing.Point(406, 149);
            this.btnNominalAccTo.Name = "btnNominalAccTo";
            this.btnNominalAccTo.Size = new System.Drawing.Size(25, 20);
            this.btnNominalAccTo.TabIndex = 40;
            this.btnNominalAccTo.TabStop = false;
            this.btnNominalAccTo.Click += new System.EventHandler(this.btnNominalAccTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // cmbNominalAcc
            // 
            this.cmbNominalAcc.EditValue = "0";
            this.cmbNominalAcc.EnterMoveNextControl = true;
            this.cmbNominalAcc.Location = new System.Drawing.Point(453, 150);
            this.cmbNominalAcc.Name = "cmbNominalAcc";
            this.cmbNominalAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbNominalAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbNominalAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNominalAcc.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbNominalAcc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNominalAcc.Size = new System.Drawing.Size(43, 20);
            this.cmbNominalAcc.TabIndex = 41;
            // 
            // txtNominalAccTo
            // 
            this.txtNominalAccTo.EnterMoveNextControl = true;
            this.txtNominalAccTo.Location = new System.Drawing.Point(294, 151);
            this.txtNominalAccTo.Name = "txtNominalAccTo";
            this.txtNominalAccTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNominalAccTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNominalAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNominalAccTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtNominalAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNominalAccTo.Size = new System.Drawing.Size(105, 20);
            this.txtNominalAccTo.TabIndex = 39;
            this.txtNominalAccTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNominalAccTo_KeyDown);
            this.txtNominalAccTo.Leave += new System.EventHandler(this.txtNominalAccTo_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(273, 154);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 820;
            this.labelControl4.Text = "To";
            // 
            // btnNominalAccFrom
            // 
            this.btnNominalAccFrom.ImageOptions.ImageIndex = 0;
            this.btnNominalAccFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnNominalAccFrom.Location = new System.Drawing.Point(238, 148);
            this.btnNominalAccFrom.Name = "btnNominalAccFrom";
            this.btnNominalAccFrom.Size = new System.Drawing.Size(25, 20);
            this.btnNominalAccFrom.TabIndex = 38;
            this.btnNominalAccFrom.TabStop = false;
            this.btnNominalAccFrom.Click += new System.EventHandler(this.btnNominalAccFrom_Click);
            // 
            // lblNominalAcc
            // 
            this.lblNominalAcc.Location = new System.Drawing.Point(12, 151);
            this.lblNominalAcc.Name = "lblNominalAcc";
            this.lblNominalAcc.Size = new System.Drawing.Size(79, 13);
            this.lblNominalAcc.TabIndex = 819;
            this.lblNominalAcc.Text = "Nominal Account";
            // 
            // txtNominalAccFrom
            // 
            this.txtNominalAccFrom.EnterMoveNextControl = true;
            this.txtNominalAccFrom.Location = new System.Drawing.Point(127, 150);
            this.txtNominalAccFrom.Name = "txtNominalAccFrom";
            this.txtNominalAccFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNominalAccFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNominalAccFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNominalAccFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtNominalAccFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNominalAccFrom.Size = new System.Drawing.Size(105, 20);
            this.txtNominalAccFrom.TabIndex = 37;
            this.txtNominalAccFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNominalAccFrom_KeyDown);
            this.txtNominalAccFrom.Leave += new System.EventHandler(this.txtNominalAccFrom_Leave);
            // 
            // btnFindCustAnalTo
            // 
            this.btnFindCustAnalTo.ImageOptions.ImageIndex = 0;
            this.btnFindCustAnalTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindCustAnalTo.Location = new System.Drawing.Point(406, 120);
            this.btnFindCustAnalTo.Name = "btnFindCustAnalTo";
            this.btnFindCustAnalTo.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustAnalTo.TabIndex = 35;
            this.btnFindCustAnalTo.TabStop = false;
            this.btnFindCustAnalTo.Click += new System.EventHandler(this.btnFindCustAnalTo_Click);
            // 
            // btnFindLocalAnalysisTo
            // 
            this.btnFindLocalAnalysisTo.ImageOptions.ImageIndex = 0;
            this.btnFindLocalAnalysisTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindLocalAnalysisTo.Location = new System.Drawing.Point(406, 64);
            this.btnFindLocalAnalysisTo.Name = "btnFindLocalAnalysisTo";
            this.btnFindLocalAnalysisTo.Size = new System.Drawing.Size(25, 20);
            this.btnFindLocalAnalysisTo.TabIndex = 25;
            this.btnFindLocalAnalysisTo.TabStop = false;
            this.btnFindLocalAnalysisTo.Click += new System.EventHandler(this.btnFindLocalAnalysisTo_Click);
            // 
            // btnFindCustAccTo
            // 
            this.btnFindCustAccTo.ImageOptions.ImageIndex = 0;
            this.btnFindCustAccTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindCustAccTo.Location = new System.Drawing.Point(406, 91);
            this.btnFindCustAccTo.Name = "btnFindCustAccTo";
            this.btnFindCustAccTo.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustAccTo.TabIndex = 30;
            this.btnFindCustAccTo.TabStop = false;
            this.btnFindCustAccTo.Click += new System.EventHandler(this.btnFindCustAccTo_Click);
            // 
            // btnFindProdgroupTo
            // 
            this.btnFindProdgroupTo.ImageOptions.ImageIndex = 0;
            this.btnFindProdgroupTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindProdgroupTo.Location = new System.Drawing.Point(405, 37);
            this.btnFindProdgroupTo.Name = "btnFindProdgroupTo";
            this.btnFindProdgroupTo.Size = new System.Drawing.Size(25, 20);
            this.btnFindProdgroupTo.TabIndex = 20;
            this.btnFindProdgroupTo.TabStop = false;
            this.btnFindProdgroupTo.Click += new System.EventHandler(this.btnFindProdgroupTo_Click);
            // 
            // cmbCustAnalysis
            // 
            this.cmbCustAnalysis.EditValue = "0";
            this.cmbCustAnalysis.EnterMoveNextControl = true;
            this.cmbCustAnalysis.Location = new System.Drawing.Point(453, 120);
            this.cmbCustAnalysis.Name = "cmbCustAnalysis";
            this.cmbCustAnalysis.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbCustAnalysis.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCustAnalysis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustAnalysis.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbCustAnalysis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustAnalysis.Size = new System.Drawing.Size(43, 20);
            this.cmbCustAnalysis.TabIndex = 36;
            // 
            // cmbCustAccount
            // 
            this.cmbCustAccount.EditValue = "1";
            this.cmbCustAccount.EnterMoveNextControl = true;
            this.cmbCustAccount.Location = new System.Drawing.Point(453, 92);
            this.cmbCustAccount.Name = "cmbCustAccount";
            this.cmbCustAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbCustAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCustAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustAccount.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbCustAccount.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustAccount.Size = new System.Drawing.Size(43, 20);
            this.cmbCustAccount.TabIndex = 31;
            // 
            // cmbLocalAnalysis
            // 
            this.cmbLocalAnalysis.EditValue = "0";
            this.cmbLocalAnalysis.EnterMoveNextControl = true;
            this.cmbLocalAnalysis.Location = new System.Drawing.Point(453, 64);
            this.cmbLocalAnalysis.Name = "cmbLocalAnalysis";
            this.cmbLocalAnalysis.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLocalAnalysis.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLocalAnalysis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLocalAnalysis.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbLocalAnalysis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLocalAnalysis.Size = new System.Drawing.Size(43, 20);
            this.cmbLocalAnalysis.TabIndex = 26;
            this.cmbLocalAnalysis.SelectedIndexChanged += new System.EventHandler(this.cmbLocalAnalysis_SelectedIndexChanged);
            // 
            // cmbProductGroup
            // 
            this.cmbProductGroup.EditValue = "0";
            this.cmbProductGroup.EnterMoveNextControl = true;
            this.cmbProductGroup.Location = new System.Drawing.Point(453, 37);
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbProductGroup.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbProductGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductGroup.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbProductGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProductGroup.Size = new System.Drawing.Size(43, 20);
            this.cmbProductGroup.TabIndex = 21;
            // 
            // txtCustAnalysisTo
            // 
            this.txtCustAnalysisTo.EnterMoveNextControl = true;
            this.txtCustAnalysisTo.Location = new System.Drawing.Point(294, 121);
            this.txtCustAnalysisTo.Name = "txtCustAnalysisTo";
            this.txtCustAnalysisTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustAnalysisTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustAnalysisTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAnalysisTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustAnalysisTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAnalysisTo.Size = new System.Drawing.Size(105, 20);
            this.txtCustAnalysisTo.TabIndex = 34;
            this.txtCustAnalysisTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustAnalysisTo_KeyDown);
            this.txtCustAnalysisTo.Leave += new System.EventHandler(this.txtCustAnalysisTo_Leave);
            // 
            // txtLocalAnalysisTo
            // 
            this.txtLocalAnalysisTo.EnterMoveNextControl = true;
            this.txtLocalAnalysisTo.Location = new System.Drawing.Point(294, 64);
            this.txtLocalAnalysisTo.Name = "txtLocalAnalysisTo";
            this.txtLocalAnalysisTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnalysisTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnalysisTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysisTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnalysisTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnalysisTo.Size = new System.Drawing.Size(105, 20);
            this.txtLocalAnalysisTo.TabIndex = 24;
            this.txtLocalAnalysisTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnalysisTo_KeyDown);
            this.txtLocalAnalysisTo.Leave += new System.EventHandler(this.txtLocalAnalysisTo_Leave);
            // 
            // txtProductGroupTo
            // 
            this.txtProductGroupTo.EnterMoveNextControl = true;
            this.txtProductGroupTo.Location = new System.Drawing.Point(294, 37);
            this.txtProductGroupTo.Name = "txtProductGroupTo";
            this.txtProductGroupTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductGroupTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductGroupTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductGroupTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtProductGroupTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductGroupTo.Size = new System.Drawing.Size(105, 20);
            this.txtProductGroupTo.TabIndex = 19;
            this.txtProductGroupTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductGroupTo_KeyDown);
            this.txtProductGroupTo.Leave += new System.EventHandler(this.txtProductGroupTo_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(273, 125);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 13);
            this.labelControl9.TabIndex = 813;
            this.labelControl9.Text = "To";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(273, 96);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 13);
            this.labelControl8.TabIndex = 812;
            this.labelControl8.Text = "To";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(273, 69);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 13);
            this.labelControl7.TabIndex = 811;
            this.labelControl7.Text = "To";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(273, 41);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 13);
            this.labelControl6.TabIndex = 810;
            this.labelControl6.Text = "To";
            // 
            // btnFindCustAnalysis
            // 
            this.btnFindCustAnalysis.ImageOptions.ImageIndex = 0;
            this.btnFindCustAnalysis.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindCustAnalysis.Location = new System.Drawing.Point(238, 121);
            this.btnFindCustAnalysis.Name = "btnFindCustAnalysis";
            this.btnFindCustAnalysis.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustAnalysis.TabIndex = 33;
            this.btnFindCustAnalysis.TabStop = false;
            this.btnFindCustAnalysis.Click += new System.EventHandler(this.btnFindCustAnalysis_Click);
            // 
            // lblCustAnalysis
            // 
            this.lblCustAnalysis.Location = new System.Drawing.Point(12, 122);
            this.lblCustAnalysis.Name = "lblCustAnalysis";
            this.lblCustAnalysis.Size = new System.Drawing.Size(111, 13);
            this.lblCustAnalysis.TabIndex = 808;
            this.lblCustAnalysis.Text = "Customer Classification";
            // 
            // txtCustAnalysis
            // 
            this.txtCustAnalysis.EnterMoveNextControl = true;
            this.txtCustAnalysis.Location = new System.Drawing.Point(127, 120);
            this.txtCustAnalysis.Name = "txtCustAnalysis";
            this.txtCustAnalysis.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustAnalysis.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustAnalysis.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAnalysis.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustAnalysis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAnalysis.Size = new System.Drawing.Size(105, 20);
            this.txtCustAnalysis.TabIndex = 32;
            this.txtCustAnalysis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustAnalysis_KeyDown);
            this.txtCustAnalysis.Leave += new System.EventHandler(this.txtCustAnalysis_Leave);
            // 
            // btnSearchLocalAnal
            // 
            this.btnSearchLocalAnal.ImageOptions.ImageIndex = 0;
            this.btnSearchLocalAnal.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchLocalAnal.Location = new System.Drawing.Point(238, 65);
            this.btnSearchLocalAnal.Name = "btnSearchLocalAnal";
            this.btnSearchLocalAnal.Size = new System.Drawing.Size(25, 20);
            this.btnSearchLocalAnal.TabIndex = 23;
            this.btnSearchLocalAnal.TabStop = false;
            this.btnSearchLocalAnal.Click += new System.EventHandler(this.btnSearchLocalAnal_Click);
            // 
            // lblLocalAnalysis
            // 
            this.lblLocalAnalysis.Location = new System.Drawing.Point(12, 65);
            this.lblLocalAnalysis.Name = "lblLocalAnalysis";
            this.lblLocalAnalysis.Size = new System.Drawing.Size(66, 13);
            this.lblLocalAnalysis.TabIndex = 805;
            this.lblLocalAnalysis.Text = "Local Analysis";
            // 
            // txtLocalAnalysis
            // 
            this.txtLocalAnalysis.EnterMoveNextControl = true;
            this.txtLocalAnalysis.Location = new System.Drawing.Point(127, 64);
            this.txtLocalAnalysis.Name = "txtLocalAnalysis";
            this.txtLocalAnalysis.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnalysis.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnalysis.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysis.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnalysis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnalysis.Size = new System.Drawing.Size(105, 20);
            this.txtLocalAnalysis.TabIndex = 22;
            this.txtLocalAnalysis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnalysis_KeyDown);
            this.txtLocalAnalysis.Leave += new System.EventHandler(this.txtLocalAnalysis_Leave);
            // 
            // btnFindCustAcc
            // 
            this.btnFindCustAcc.ImageOptions.ImageIndex = 0;
            this.btnFindCustAcc.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindCustAcc.Location = new System.Drawing.Point(238, 92);
            this.btnFindCustAcc.Name = "btnFindCustAcc";
            this.btnFindCustAcc.Size = new System.Drawing.Size(25, 20);
            this.btnFindCustAcc.TabIndex = 28;
            this.btnFindCustAcc.TabStop = false;
            this.btnFindCustAcc.Click += new System.EventHandler(this.btnFindCustAcc_Click);
            // 
            // lblCustomerAcc
            // 
            this.lblCustomerAcc.Location = new System.Drawing.Point(12, 93);
            this.lblCustomerAcc.Name = "lblCustomerAcc";
            this.lblCustomerAcc.Size = new System.Drawing.Size(88, 13);
            this.lblCustomerAcc.TabIndex = 802;
            this.lblCustomerAcc.Text = "Customer Account";
            // 
            // txtCustomerAcc
            // 
            this.txtCustomerAcc.EnterMoveNextControl = true;
            this.txtCustomerAcc.Location = new System.Drawing.Point(127, 92);
            this.txtCustomerAcc.Name = "txtCustomerAcc";
            this.txtCustomerAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustomerAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustomerAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerAcc.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustomerAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustomerAcc.Size = new System.Drawing.Size(105, 20);
            this.txtCustomerAcc.TabIndex = 27;
            this.txtCustomerAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomerAcc_KeyDown);
            this.txtCustomerAcc.Leave += new System.EventHandler(this.txtCustomerAcc_Leave);
            // 
            // btnProdGroup
            // 
            this.btnProdGroup.ImageOptions.ImageIndex = 0;
            this.btnProdGroup.ImageOptions.ImageList = this.imageCollection1;
            this.btnProdGroup.Location = new System.Drawing.Point(238, 37);
            this.btnProdGroup.Name = "btnProdGroup";
            this.btnProdGroup.Size = new System.Drawing.Size(25, 20);
            this.btnProdGroup.TabIndex = 18;
            this.btnProdGroup.TabStop = false;
            this.btnProdGroup.Click += new System.EventHandler(this.btnProdGroup_Click);
            // 
            // txtProdGroup
            // 
            this.txtProdGroup.EnterMoveNextControl = true;
            this.txtProdGroup.Location = new System.Drawing.Point(127, 37);
            this.txtProdGroup.Name = "txtProdGroup";
            this.txtProdGroup.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProdGroup.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProdGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProdGroup.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtProdGroup.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProdGroup.Size = new System.Drawing.Size(105, 20);
            this.txtProdGroup.TabIndex = 17;
            this.txtProdGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProdGroup_KeyDown);
            this.txtProdGroup.Leave += new System.EventHandler(this.txtProdGroup_Leave);
            // 
            // lblProductGroup
            // 
            this.lblProductGroup.Location = new System.Drawing.Point(12, 37);
            this.lblProductGroup.Name = "lblProductGroup";
            this.lblProductGroup.Size = new System.Drawing.Size(72, 13);
            this.lblProductGroup.TabIndex = 34;
            this.lblProductGroup.Text = "Product Group ";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(484, 366);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 43;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(403, 366);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 42;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // chkShowFCAmt
            // 
            this.chkShowFCAmt.EnterMoveNextControl = true;
            this.chkShowFCAmt.Location = new System.Drawing.Point(517, 118);
            this.chkShowFCAmt.Name = "chkShowFCAmt";
            this.chkShowFCAmt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowFCAmt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowFCAmt.Properties.Caption = "No";
            this.chkShowFCAmt.Size = new System.Drawing.Size(42, 19);
            this.chkShowFCAmt.TabIndex = 44;
            this.chkShowFCAmt.Visible = false;
            this.chkShowFCAmt.CheckedChanged += new System.EventHandler(this.chkShowFCAmt_CheckedChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(416, 120);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(95, 13);
            this.labelControl11.TabIndex = 45;
            this.labelControl11.Text = "Show FC Amounts ?";
            this.labelControl11.Visible = false;
            // 
            // SalesAnalysisOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 394);
            this.Controls.Add(this.chkShowFCAmt);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpGroupingOptions);
            this.Controls.Add(this.grpYearRange);
            this.Controls.Add(this.grpPeriodRange);
            this.Controls.Add(this.grpReportType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesAnalysisOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detailed Sales Analysis - Options";
            this.Load += new System.EventHandler(this.SalesAnalysisOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpReportType)).EndInit();
            this.grpReportType.ResumeLayout(false);
            this.grpReportType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeofYears.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRangeofPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodRange)).EndInit();
            this.grpPeriodRange.ResumeLayout(false);
            this.grpPeriodRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpYearRange)).EndInit();
            this.grpYearRange.ResumeLayout(false);
            this.grpYearRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToYear.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditToYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditFromYear.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditFromYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupingOptions)).EndInit();
            this.grpGroupingOptions.ResumeLayout(false);
            this.grpGroupingOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNominalAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysisTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCAmt.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
