namespace ZalmeNia.Presentation_Layar
{
    partial class AgedAnalysisFilter
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgedAnalysisFilter));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmbAgedAnalysis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAgedAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.cboSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSortBy = new DevExpress.XtraEditors.LabelControl();
            this.lblReportBy = new DevExpress.XtraEditors.LabelControl();
            this.cboReportBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnExchRate = new DevExpress.XtraEditors.SimpleButton();
            this.chkExFCAmt = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.chkUseEcchRate = new DevExpress.XtraEditors.CheckEdit();
            this.lblUseActualExch = new DevExpress.XtraEditors.LabelControl();
            this.chkShowFCCurrValue = new DevExpress.XtraEditors.CheckEdit();
            this.lblShowBaseCurr = new DevExpress.XtraEditors.LabelControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.chkCommentLine = new DevExpress.XtraEditors.CheckEdit();
            this.chkFullAddress = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.radiogrDate = new DevExpress.XtraEditors.RadioGroup();
            this.datAsAtDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnFromCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.btnToCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.txtToCurrency = new DevExpress.XtraEditors.TextEdit();
            this.txtFromCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrencyTo = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.btnClassificationFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnClassificationTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustTo = new DevExpress.XtraEditors.SimpleButton();
            this.txtClassificationTo = new DevExpress.XtraEditors.TextEdit();
            this.txtCustTo = new DevExpress.XtraEditors.TextEdit();
            this.txtClassificationFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtCustFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblCust = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtPaymentPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtReportPeriod = new DevExpress.XtraEditors.TextEdit();
            this.datPaymentDate = new DevExpress.XtraEditors.DateEdit();
            this.datReportDate = new DevExpress.XtraEditors.DateEdit();
            this.lblReportDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPaymentDate = new DevExpress.XtraEditors.LabelControl();
            this.chkZeroBal = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsLandsacpe = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowDetail = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.chkIncSubTotal = new DevExpress.XtraEditors.CheckEdit();
            this.chkIncPDC = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsPreviousPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrintOnSeperatePage = new DevExpress.XtraEditors.CheckEdit();
            this.chkChronicalOrder = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAgedAnalysisFor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgedAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExFCAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEcchRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCCurrValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommentLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radiogrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAsAtDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAsAtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassificationTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassificationFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPaymentDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPaymentDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datReportDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datReportDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroBal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsLandsacpe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncPDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPreviousPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintOnSeperatePage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChronicalOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgedAnalysisFor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbAgedAnalysis);
            this.panelControl1.Controls.Add(this.lblAgedAnalysis);
            this.panelControl1.Controls.Add(this.cboSortBy);
            this.panelControl1.Controls.Add(this.lblSortBy);
            this.panelControl1.Controls.Add(this.lblReportBy);
            this.panelControl1.Controls.Add(this.cboReportBy);
            this.panelControl1.Controls.Add(this.groupControl3);
            this.panelControl1.Controls.Add(this.radioGroup1);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Controls.Add(this.radiogrDate);
            this.panelControl1.Controls.Add(this.datAsAtDate);
            this.panelControl1.Controls.Add(this.groupControl1);
            this.panelControl1.Controls.Add(this.panelControl4);
            this.panelControl1.Controls.Add(this.cmbSortBy);
            this.panelControl1.Controls.Add(this.cmbAgedAnalysisFor);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(5, 6);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(734, 540);
            this.panelControl1.TabIndex = 0;
            // 
            // cmbAgedAnalysis
            // 
            this.cmbAgedAnalysis.EditValue = "Summary";
            this.cmbAgedAnalysis.EnterMoveNextControl = true;
            this.cmbAgedAnalysis.Location = new System.Drawing.Point(148, 12);
            this.cmbAgedAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAgedAnalysis.Name = "cmbAgedAnalysis";
            this.cmbAgedAnalysis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAgedAnalysis.Properties.Items.AddRange(new object[] {
            "Summary",
            "Detailed",
            "Retrospective"});
            this.cmbAgedAnalysis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAgedAnalysis.Size = new System.Drawing.Size(238, 23);
            this.cmbAgedAnalysis.TabIndex = 0;
            this.cmbAgedAnalysis.SelectedIndexChanged += new System.EventHandler(this.cmbAgedAnalysis_SelectedIndexChanged);
            // 
            // lblAgedAnalysis
            // 
            this.lblAgedAnalysis.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAgedAnalysis.Appearance.Options.UseFont = true;
            this.lblAgedAnalysis.Location = new System.Drawing.Point(20, 16);
            this.lblAgedAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAgedAnalysis.Name = "lblAgedAnalysis";
            this.lblAgedAnalysis.Size = new System.Drawing.Size(108, 17);
            this.lblAgedAnalysis.TabIndex = 32;
            this.lblAgedAnalysis.Text = "Age Analysis By";
            // 
            // cboSortBy
            // 
            this.cboSortBy.EnterMoveNextControl = true;
            this.cboSortBy.Location = new System.Drawing.Point(148, 89);
            this.cboSortBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSortBy.Size = new System.Drawing.Size(149, 23);
            this.cboSortBy.TabIndex = 2;
            this.cboSortBy.Visible = false;
            // 
            // lblSortBy
            // 
            this.lblSortBy.Location = new System.Drawing.Point(20, 92);
            this.lblSortBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(41, 16);
            this.lblSortBy.TabIndex = 31;
            this.lblSortBy.Text = "Sort by";
            this.lblSortBy.Visible = false;
            // 
            // lblReportBy
            // 
            this.lblReportBy.Location = new System.Drawing.Point(20, 57);
            this.lblReportBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReportBy.Name = "lblReportBy";
            this.lblReportBy.Size = new System.Drawing.Size(55, 16);
            this.lblReportBy.TabIndex = 30;
            this.lblReportBy.Text = "Report by";
            this.lblReportBy.Visible = false;
            // 
            // cboReportBy
            // 
            this.cboReportBy.EditValue = "Period";
            this.cboReportBy.EnterMoveNextControl = true;
            this.cboReportBy.Location = new System.Drawing.Point(148, 53);
            this.cboReportBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboReportBy.Name = "cboReportBy";
            this.cboReportBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportBy.Properties.Items.AddRange(new object[] {
            "Date",
            "Period"});
            this.cboReportBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportBy.Size = new System.Drawing.Size(117, 23);
            this.cboReportBy.TabIndex = 1;
            this.cboReportBy.Visible = false;
            this.cboReportBy.SelectedIndexChanged += new System.EventHandler(this.cboReportBy_SelectedIndexChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.btnExchRate);
            this.groupControl3.Controls.Add(this.chkExFCAmt);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.chkUseEcchRate);
            this.groupControl3.Controls.Add(this.lblUseActualExch);
            this.groupControl3.Controls.Add(this.chkShowFCCurrValue);
            this.groupControl3.Controls.Add(this.lblShowBaseCurr);
            this.groupControl3.Location = new System.Drawing.Point(449, 230);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(279, 303);
            this.groupControl3.TabIndex = 8;
            this.groupControl3.Text = "Foreign Currency";
            // 
            // btnExchRate
            // 
            this.btnExchRate.Location = new System.Drawing.Point(181, 236);
            this.btnExchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExchRate.Name = "btnExchRate";
            this.btnExchRate.Size = new System.Drawing.Size(87, 26);
            this.btnExchRate.TabIndex = 28;
            this.btnExchRate.TabStop = false;
            this.btnExchRate.Text = "&Exch. Rate";
            this.btnExchRate.Click += new System.EventHandler(this.btnExchRate_Click);
            // 
            // chkExFCAmt
            // 
            this.chkExFCAmt.EditValue = true;
            this.chkExFCAmt.EnterMoveNextControl = true;
            this.chkExFCAmt.Location = new System.Drawing.Point(224, 31);
            this.chkExFCAmt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkExFCAmt.Name = "chkExFCAmt";
            this.chkExFCAmt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkExFCAmt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkExFCAmt.Properties.Caption = "Yes";
            this.chkExFCAmt.Size = new System.Drawing.Size(43, 20);
            this.chkExFCAmt.TabIndex = 25;
            this.chkExFCAmt.CheckedChanged += new System.EventHandler(this.chkExFCAmt_CheckedChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(7, 37);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(127, 16);
            this.labelControl17.TabIndex = 15;
            this.labelControl17.Text = "Exclude FC Accounts ?";
            // 
            // chkUseEcchRate
            // 
            this.chkUseEcchRate.EnterMoveNextControl = true;
            this.chkUseEcchRate.Location = new System.Drawing.Point(224, 108);
            this.chkUseEcchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkUseEcchRate.Name = "chkUseEcchRate";
            this.chkUseEcchRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkUseEcchRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkUseEcchRate.Properties.Caption = "No";
            this.chkUseEcchRate.Size = new System.Drawing.Size(49, 20);
            this.chkUseEcchRate.TabIndex = 27;
            this.chkUseEcchRate.Visible = false;
            this.chkUseEcchRate.CheckedChanged += new System.EventHandler(this.chkUseEcchRate_CheckedChanged);
            // 
            // lblUseActualExch
            // 
            this.lblUseActualExch.Location = new System.Drawing.Point(7, 112);
            this.lblUseActualExch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUseActualExch.Name = "lblUseActualExch";
            this.lblUseActualExch.Size = new System.Drawing.Size(214, 16);
            this.lblUseActualExch.TabIndex = 13;
            this.lblUseActualExch.Text = "User Actual Exch. Rate (as entered) ?";
            this.lblUseActualExch.Visible = false;
            // 
            // chkShowFCCurrValue
            // 
            this.chkShowFCCurrValue.EnterMoveNextControl = true;
            this.chkShowFCCurrValue.Location = new System.Drawing.Point(224, 73);
            this.chkShowFCCurrValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowFCCurrValue.Name = "chkShowFCCurrValue";
            this.chkShowFCCurrValue.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowFCCurrValue.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowFCCurrValue.Properties.Caption = "No";
            this.chkShowFCCurrValue.Size = new System.Drawing.Size(45, 20);
            this.chkShowFCCurrValue.TabIndex = 26;
            this.chkShowFCCurrValue.Visible = false;
            this.chkShowFCCurrValue.CheckedChanged += new System.EventHandler(this.chkShowFCCurrValue_CheckedChanged);
            // 
            // lblShowBaseCurr
            // 
            this.lblShowBaseCurr.Location = new System.Drawing.Point(7, 64);
            this.lblShowBaseCurr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblShowBaseCurr.Name = "lblShowBaseCurr";
            this.lblShowBaseCurr.Size = new System.Drawing.Size(160, 32);
            this.lblShowBaseCurr.TabIndex = 10;
            this.lblShowBaseCurr.Text = "Show base currency values,\r\nwhen FC balance is zero?";
            this.lblShowBaseCurr.Visible = false;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(575, 102);
            this.radioGroup1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Customisable")});
            this.radioGroup1.Size = new System.Drawing.Size(153, 34);
            this.radioGroup1.TabIndex = 5;
            this.radioGroup1.TabStop = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.chkCommentLine);
            this.panelControl5.Controls.Add(this.chkFullAddress);
            this.panelControl5.Controls.Add(this.labelControl14);
            this.panelControl5.Controls.Add(this.labelControl13);
            this.panelControl5.Location = new System.Drawing.Point(449, 144);
            this.panelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(279, 79);
            this.panelControl5.TabIndex = 7;
            // 
            // chkCommentLine
            // 
            this.chkCommentLine.Location = new System.Drawing.Point(224, 43);
            this.chkCommentLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCommentLine.Name = "chkCommentLine";
            this.chkCommentLine.Properties.Caption = "No";
            this.chkCommentLine.Size = new System.Drawing.Size(44, 20);
            this.chkCommentLine.TabIndex = 24;
            this.chkCommentLine.TabStop = false;
            this.chkCommentLine.CheckedChanged += new System.EventHandler(this.chkCommentLine_CheckedChanged);
            // 
            // chkFullAddress
            // 
            this.chkFullAddress.Location = new System.Drawing.Point(224, 9);
            this.chkFullAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFullAddress.Name = "chkFullAddress";
            this.chkFullAddress.Properties.Caption = "No";
            this.chkFullAddress.Size = new System.Drawing.Size(45, 20);
            this.chkFullAddress.TabIndex = 23;
            this.chkFullAddress.TabStop = false;
            this.chkFullAddress.CheckedChanged += new System.EventHandler(this.chkFullAddress_CheckedChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(7, 46);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(124, 16);
            this.labelControl14.TabIndex = 14;
            this.labelControl14.Text = "Print Comment Lines?";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(7, 11);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(106, 16);
            this.labelControl13.TabIndex = 23;
            this.labelControl13.Text = "Print Full Address?";
            // 
            // radiogrDate
            // 
            this.radiogrDate.Location = new System.Drawing.Point(449, 102);
            this.radiogrDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radiogrDate.Name = "radiogrDate";
            this.radiogrDate.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "As On")});
            this.radiogrDate.Size = new System.Drawing.Size(119, 34);
            this.radiogrDate.TabIndex = 4;
            this.radiogrDate.TabStop = false;
            // 
            // datAsAtDate
            // 
            this.datAsAtDate.EditValue = null;
            this.datAsAtDate.EnterMoveNextControl = true;
            this.datAsAtDate.Location = new System.Drawing.Point(148, 112);
            this.datAsAtDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datAsAtDate.Name = "datAsAtDate";
            this.datAsAtDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.Gainsboro;
            this.datAsAtDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.datAsAtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datAsAtDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datAsAtDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datAsAtDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datAsAtDate.Properties.Mask.PlaceHolder = ' ';
            this.datAsAtDate.Properties.Mask.ShowPlaceHolders = false;
            this.datAsAtDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datAsAtDate.Size = new System.Drawing.Size(133, 23);
            this.datAsAtDate.TabIndex = 3;
            this.datAsAtDate.Leave += new System.EventHandler(this.datAsAtDate_Leave);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnFromCurrency);
            this.groupControl1.Controls.Add(this.btnToCurrency);
            this.groupControl1.Controls.Add(this.txtToCurrency);
            this.groupControl1.Controls.Add(this.txtFromCurrency);
            this.groupControl1.Controls.Add(this.lblCurrencyTo);
            this.groupControl1.Controls.Add(this.lblCurrency);
            this.groupControl1.Controls.Add(this.btnClassificationFrom);
            this.groupControl1.Controls.Add(this.btnCustFrom);
            this.groupControl1.Controls.Add(this.btnClassificationTo);
            this.groupControl1.Controls.Add(this.btnCustTo);
            this.groupControl1.Controls.Add(this.txtClassificationTo);
            this.groupControl1.Controls.Add(this.txtCustTo);
            this.groupControl1.Controls.Add(this.txtClassificationFrom);
            this.groupControl1.Controls.Add(this.txtCustFrom);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.lblCust);
            this.groupControl1.Location = new System.Drawing.Point(7, 385);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(442, 148);
            this.groupControl1.TabIndex = 8;
            this.groupControl1.Text = "Select Range";
            // 
            // btnFromCurrency
            // 
            this.btnFromCurrency.ImageOptions.ImageIndex = 0;
            this.btnFromCurrency.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromCurrency.Location = new System.Drawing.Point(217, 111);
            this.btnFromCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFromCurrency.Name = "btnFromCurrency";
            this.btnFromCurrency.Size = new System.Drawing.Size(29, 25);
            this.btnFromCurrency.TabIndex = 26;
            this.btnFromCurrency.TabStop = false;
            this.btnFromCurrency.Visible = false;
            this.btnFromCurrency.Click += new System.EventHandler(this.btnFromCurrency_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnToCurrency
            // 
            this.btnToCurrency.ImageOptions.ImageIndex = 0;
            this.btnToCurrency.ImageOptions.ImageList = this.imageCollection1;
            this.btnToCurrency.Location = new System.Drawing.Point(406, 112);
            this.btnToCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnToCurrency.Name = "btnToCurrency";
            this.btnToCurrency.Size = new System.Drawing.Size(29, 25);
            this.btnToCurrency.TabIndex = 28;
            this.btnToCurrency.TabStop = false;
            this.btnToCurrency.Visible = false;
            this.btnToCurrency.Click += new System.EventHandler(this.btnToCurrency_Click);
            // 
            // txtToCurrency
            // 
            this.txtToCurrency.EnterMoveNextControl = true;
            this.txtToCurrency.Location = new System.Drawing.Point(281, 112);
            this.txtToCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtToCurrency.Name = "txtToCurrency";
            this.txtToCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCurrency.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtToCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToCurrency.Size = new System.Drawing.Size(117, 23);
            this.txtToCurrency.TabIndex = 27;
            this.txtToCurrency.Visible = false;
            this.txtToCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToCurrency_KeyDown);
            this.txtToCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromCurrency_Validating);
            // 
            // txtFromCurrency
            // 
            this.txtFromCurrency.EnterMoveNextControl = true;
            this.txtFromCurrency.Location = new System.Drawing.Point(93, 111);
            this.txtFromCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFromCurrency.Name = "txtFromCurrency";
            this.txtFromCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCurrency.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtFromCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromCurrency.Size = new System.Drawing.Size(117, 23);
            this.txtFromCurrency.TabIndex = 25;
            this.txtFromCurrency.Visible = false;
            this.txtFromCurrency.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromCurrency_KeyDown);
            this.txtFromCurrency.Leave += new System.EventHandler(this.txtFromCurrency_Leave);
            this.txtFromCurrency.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromCurrency_Validating);
            // 
            // lblCurrencyTo
            // 
            this.lblCurrencyTo.Location = new System.Drawing.Point(259, 116);
            this.lblCurrencyTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrencyTo.Name = "lblCurrencyTo";
            this.lblCurrencyTo.Size = new System.Drawing.Size(15, 16);
            this.lblCurrencyTo.TabIndex = 24;
            this.lblCurrencyTo.Text = "To";
            this.lblCurrencyTo.Visible = false;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(13, 114);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 16);
            this.lblCurrency.TabIndex = 23;
            this.lblCurrency.Text = "Currency";
            this.lblCurrency.Visible = false;
            // 
            // btnClassificationFrom
            // 
            this.btnClassificationFrom.ImageOptions.ImageIndex = 0;
            this.btnClassificationFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnClassificationFrom.Location = new System.Drawing.Point(217, 76);
            this.btnClassificationFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClassificationFrom.Name = "btnClassificationFrom";
            this.btnClassificationFrom.Size = new System.Drawing.Size(29, 25);
            this.btnClassificationFrom.TabIndex = 20;
            this.btnClassificationFrom.TabStop = false;
            this.btnClassificationFrom.Click += new System.EventHandler(this.btnClassificationFrom_Click);
            // 
            // btnCustFrom
            // 
            this.btnCustFrom.ImageOptions.ImageIndex = 0;
            this.btnCustFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustFrom.Location = new System.Drawing.Point(217, 39);
            this.btnCustFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCustFrom.Name = "btnCustFrom";
            this.btnCustFrom.Size = new System.Drawing.Size(29, 25);
            this.btnCustFrom.TabIndex = 16;
            this.btnCustFrom.TabStop = false;
            this.btnCustFrom.Click += new System.EventHandler(this.btnCustFrom_Click);
            // 
            // btnClassificationTo
            // 
            this.btnClassificationTo.ImageOptions.ImageIndex = 0;
            this.btnClassificationTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnClassificationTo.Location = new System.Drawing.Point(406, 76);
            this.btnClassificationTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClassificationTo.Name = "btnClassificationTo";
            this.btnClassificationTo.Size = new System.Drawing.Size(29, 25);
            this.btnClassificationTo.TabIndex = 22;
            this.btnClassificationTo.TabStop = false;
            this.btnClassificationTo.Click += new System.EventHandler(this.btnClassificationTo_Click);
            // 
            // btnCustTo
            // 
            this.btnCustTo.ImageOptions.ImageIndex = 0;
            this.btnCustTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustTo.Location = new System.Drawing.Point(406, 39);
            this.btnCustTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCustTo.Name = "btnCustTo";
            this.btnCustTo.Size = new System.Drawing.Size(29, 25);
            this.btnCustTo.TabIndex = 18;
            this.btnCustTo.TabStop = false;
            this.btnCustTo.Click += new System.EventHandler(this.btnCustTo_Click);
            // 
            // txtClassificationTo
            // 
            this.txtClassificationTo.EnterMoveNextControl = true;
            this.txtClassificationTo.Location = new System.Drawing.Point(281, 76);
            this.txtClassificationTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtClassificationTo.Name = "txtClassificationTo";
            this.txtClassificationTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClassificationTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtClassificationTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtClassificationTo.Size = new System.Drawing.Size(117, 23);
            this.txtClassificationTo.TabIndex = 21;
            this.txtClassificationTo.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtClassificationTo.Leave += new System.EventHandler(this.txtClassificationTo_Leave);
            this.txtClassificationTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtClassificationTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // txtCustTo
            // 
            this.txtCustTo.EnterMoveNextControl = true;
            this.txtCustTo.Location = new System.Drawing.Point(281, 39);
            this.txtCustTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustTo.Name = "txtCustTo";
            this.txtCustTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustTo.Size = new System.Drawing.Size(117, 23);
            this.txtCustTo.TabIndex = 17;
            this.txtCustTo.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtCustTo.Leave += new System.EventHandler(this.txtCustTo_Leave);
            this.txtCustTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtCustTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // txtClassificationFrom
            // 
            this.txtClassificationFrom.EnterMoveNextControl = true;
            this.txtClassificationFrom.Location = new System.Drawing.Point(93, 75);
            this.txtClassificationFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtClassificationFrom.Name = "txtClassificationFrom";
            this.txtClassificationFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClassificationFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtClassificationFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtClassificationFrom.Size = new System.Drawing.Size(117, 23);
            this.txtClassificationFrom.TabIndex = 19;
            this.txtClassificationFrom.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtClassificationFrom.Leave += new System.EventHandler(this.txtClassificationFrom_Leave);
            this.txtClassificationFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtClassificationFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // txtCustFrom
            // 
            this.txtCustFrom.EnterMoveNextControl = true;
            this.txtCustFrom.Location = new System.Drawing.Point(93, 39);
            this.txtCustFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustFrom.Name = "txtCustFrom";
            this.txtCustFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustFrom.Size = new System.Drawing.Size(117, 23);
            this.txtCustFrom.TabIndex = 15;
            this.txtCustFrom.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtCustFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustFrom_KeyDown);
            this.txtCustFrom.Leave += new System.EventHandler(this.txtCustFrom_Leave);
            this.txtCustFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtCustFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(259, 80);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(15, 16);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "To";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(13, 79);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(74, 16);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Classification";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(259, 43);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(15, 16);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "To";
            // 
            // lblCust
            // 
            this.lblCust.Location = new System.Drawing.Point(13, 43);
            this.lblCust.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCust.Name = "lblCust";
            this.lblCust.Size = new System.Drawing.Size(55, 16);
            this.lblCust.TabIndex = 6;
            this.lblCust.Text = "Customer";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.groupControl2);
            this.panelControl4.Controls.Add(this.chkZeroBal);
            this.panelControl4.Controls.Add(this.chkIsLandsacpe);
            this.panelControl4.Controls.Add(this.chkShowDetail);
            this.panelControl4.Controls.Add(this.labelControl9);
            this.panelControl4.Controls.Add(this.chkIncSubTotal);
            this.panelControl4.Controls.Add(this.chkIncPDC);
            this.panelControl4.Controls.Add(this.chkIsPreviousPeriod);
            this.panelControl4.Controls.Add(this.chkPrintOnSeperatePage);
            this.panelControl4.Controls.Add(this.chkChronicalOrder);
            this.panelControl4.Controls.Add(this.labelControl8);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.labelControl6);
            this.panelControl4.Controls.Add(this.labelControl5);
            this.panelControl4.Controls.Add(this.labelControl4);
            this.panelControl4.Location = new System.Drawing.Point(7, 144);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(442, 234);
            this.panelControl4.TabIndex = 6;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtPaymentPeriod);
            this.groupControl2.Controls.Add(this.txtReportPeriod);
            this.groupControl2.Controls.Add(this.datPaymentDate);
            this.groupControl2.Controls.Add(this.datReportDate);
            this.groupControl2.Controls.Add(this.lblReportDate);
            this.groupControl2.Controls.Add(this.lblPaymentDate);
            this.groupControl2.Location = new System.Drawing.Point(0, 6);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(440, 126);
            this.groupControl2.TabIndex = 5;
            this.groupControl2.Text = "Report Dates";
            this.groupControl2.Visible = false;
            // 
            // txtPaymentPeriod
            // 
            this.txtPaymentPeriod.EnterMoveNextControl = true;
            this.txtPaymentPeriod.Location = new System.Drawing.Point(192, 85);
            this.txtPaymentPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPaymentPeriod.Name = "txtPaymentPeriod";
            this.txtPaymentPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPaymentPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtPaymentPeriod.Size = new System.Drawing.Size(117, 23);
            this.txtPaymentPeriod.TabIndex = 7;
            this.txtPaymentPeriod.Visible = false;
            this.txtPaymentPeriod.Leave += new System.EventHandler(this.txtPaymentPeriod_Leave);
            this.txtPaymentPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtPaymentPeriod_Validating);
            // 
            // txtReportPeriod
            // 
            this.txtReportPeriod.EnterMoveNextControl = true;
            this.txtReportPeriod.Location = new System.Drawing.Point(192, 42);
            this.txtReportPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReportPeriod.Name = "txtReportPeriod";
            this.txtReportPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtReportPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtReportPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtReportPeriod.Size = new System.Drawing.Size(117, 23);
            this.txtReportPeriod.TabIndex = 6;
            this.txtReportPeriod.Visible = false;
            this.txtReportPeriod.Leave += new System.EventHandler(this.txtReportPeriod_Leave);
            this.txtReportPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtReportPeriod_Validating);
            // 
            // datPaymentDate
            // 
            this.datPaymentDate.EditValue = null;
            this.datPaymentDate.EnterMoveNextControl = true;
            this.datPaymentDate.Location = new System.Drawing.Point(192, 85);
            this.datPaymentDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datPaymentDate.Name = "datPaymentDate";
            this.datPaymentDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datPaymentDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datPaymentDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datPaymentDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datPaymentDate.Size = new System.Drawing.Size(117, 23);
            this.datPaymentDate.TabIndex = 8;
            // 
            // datReportDate
            // 
            this.datReportDate.EditValue = null;
            this.datReportDate.EnterMoveNextControl = true;
            this.datReportDate.Location = new System.Drawing.Point(192, 42);
            this.datReportDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datReportDate.Name = "datReportDate";
            this.datReportDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datReportDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datReportDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datReportDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datReportDate.Size = new System.Drawing.Size(117, 23);
            this.datReportDate.TabIndex = 6;
            // 
            // lblReportDate
            // 
            this.lblReportDate.Location = new System.Drawing.Point(12, 46);
            this.lblReportDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Size = new System.Drawing.Size(145, 16);
            this.lblReportDate.TabIndex = 5;
            this.lblReportDate.Text = "Aged balance report date";
            // 
            // lblPaymentDate
            // 
            this.lblPaymentDate.Location = new System.Drawing.Point(12, 89);
            this.lblPaymentDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPaymentDate.Name = "lblPaymentDate";
            this.lblPaymentDate.Size = new System.Drawing.Size(162, 16);
            this.lblPaymentDate.TabIndex = 4;
            this.lblPaymentDate.Text = "Include payments up to date";
            // 
            // chkZeroBal
            // 
            this.chkZeroBal.EditValue = true;
            this.chkZeroBal.EnterMoveNextControl = true;
            this.chkZeroBal.Location = new System.Drawing.Point(13, 145);
            this.chkZeroBal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkZeroBal.Name = "chkZeroBal";
            this.chkZeroBal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkZeroBal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkZeroBal.Properties.Caption = "Include zero balance accounts";
            this.chkZeroBal.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkZeroBal.Size = new System.Drawing.Size(197, 20);
            this.chkZeroBal.TabIndex = 7;
            // 
            // chkIsLandsacpe
            // 
            this.chkIsLandsacpe.Location = new System.Drawing.Point(279, 180);
            this.chkIsLandsacpe.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIsLandsacpe.Name = "chkIsLandsacpe";
            this.chkIsLandsacpe.Properties.Caption = "No";
            this.chkIsLandsacpe.Size = new System.Drawing.Size(68, 20);
            this.chkIsLandsacpe.TabIndex = 14;
            this.chkIsLandsacpe.TabStop = false;
            this.chkIsLandsacpe.CheckedChanged += new System.EventHandler(this.chkIsLandsacpe_CheckedChanged);
            // 
            // chkShowDetail
            // 
            this.chkShowDetail.EditValue = true;
            this.chkShowDetail.EnterMoveNextControl = true;
            this.chkShowDetail.Location = new System.Drawing.Point(13, 178);
            this.chkShowDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowDetail.Name = "chkShowDetail";
            this.chkShowDetail.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowDetail.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowDetail.Properties.Caption = "View detail report";
            this.chkShowDetail.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowDetail.Size = new System.Drawing.Size(136, 20);
            this.chkShowDetail.TabIndex = 8;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 182);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(96, 16);
            this.labelControl9.TabIndex = 117;
            this.labelControl9.Text = "Print Landscape?";
            // 
            // chkIncSubTotal
            // 
            this.chkIncSubTotal.EnterMoveNextControl = true;
            this.chkIncSubTotal.Location = new System.Drawing.Point(279, 146);
            this.chkIncSubTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIncSubTotal.Name = "chkIncSubTotal";
            this.chkIncSubTotal.Properties.Caption = "No";
            this.chkIncSubTotal.Size = new System.Drawing.Size(68, 20);
            this.chkIncSubTotal.TabIndex = 13;
            this.chkIncSubTotal.CheckedChanged += new System.EventHandler(this.chkIncSubTotal_CheckedChanged);
            // 
            // chkIncPDC
            // 
            this.chkIncPDC.EnterMoveNextControl = true;
            this.chkIncPDC.Location = new System.Drawing.Point(279, 112);
            this.chkIncPDC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIncPDC.Name = "chkIncPDC";
            this.chkIncPDC.Properties.Caption = "No";
            this.chkIncPDC.Size = new System.Drawing.Size(68, 20);
            this.chkIncPDC.TabIndex = 12;
            this.chkIncPDC.CheckedChanged += new System.EventHandler(this.chkIncPDC_CheckedChanged);
            // 
            // chkIsPreviousPeriod
            // 
            this.chkIsPreviousPeriod.EnterMoveNextControl = true;
            this.chkIsPreviousPeriod.Location = new System.Drawing.Point(279, 78);
            this.chkIsPreviousPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIsPreviousPeriod.Name = "chkIsPreviousPeriod";
            this.chkIsPreviousPeriod.Properties.Caption = "No";
            this.chkIsPreviousPeriod.Size = new System.Drawing.Size(68, 20);
            this.chkIsPreviousPeriod.TabIndex = 11;
            this.chkIsPreviousPeriod.CheckedChanged += new System.EventHandler(this.chkIsPreviousPeriod_CheckedChanged);
            // 
            // chkPrintOnSeperatePage
            // 
            this.chkPrintOnSeperatePage.EnterMoveNextControl = true;
            this.chkPrintOnSeperatePage.Location = new System.Drawing.Point(279, 43);
            this.chkPrintOnSeperatePage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrintOnSeperatePage.Name = "chkPrintOnSeperatePage";
            this.chkPrintOnSeperatePage.Properties.Caption = "No";
            this.chkPrintOnSeperatePage.Size = new System.Drawing.Size(68, 20);
            this.chkPrintOnSeperatePage.TabIndex = 10;
            this.chkPrintOnSeperatePage.CheckedChanged += new System.EventHandler(this.chkPrintOnSeperatePage_CheckedChanged);
            // 
            // chkChronicalOrder
            // 
            this.chkChronicalOrder.EnterMoveNextControl = true;
            this.chkChronicalOrder.Location = new System.Drawing.Point(279, 9);
            this.chkChronicalOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkChronicalOrder.Name = "chkChronicalOrder";
            this.chkChronicalOrder.Properties.Caption = "No";
            this.chkChronicalOrder.Size = new System.Drawing.Size(68, 20);
            this.chkChronicalOrder.TabIndex = 9;
            this.chkChronicalOrder.CheckedChanged += new System.EventHandler(this.chkChronicalOrder_CheckedChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(13, 46);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(220, 16);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "Print Each Account On Seperate Page?";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(13, 80);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(244, 16);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Include Items Cleared In Previous Periods?";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(13, 149);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(166, 16);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Include Sub-Totals in report?";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(13, 117);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(248, 16);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Include Post Dated Cheques in Statements?";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 11);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(252, 16);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Clear Un-Allocated Credit Notes Chronically?";
            // 
            // cmbSortBy
            // 
            this.cmbSortBy.EditValue = "Accounts";
            this.cmbSortBy.EnterMoveNextControl = true;
            this.cmbSortBy.Location = new System.Drawing.Point(148, 80);
            this.cmbSortBy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbSortBy.Name = "cmbSortBy";
            this.cmbSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortBy.Properties.Items.AddRange(new object[] {
            "Accounts",
            "Name",
            "Comment1",
            "Comment2",
            "Customer Classification",
            "Balance",
            "TurnOver"});
            this.cmbSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSortBy.Size = new System.Drawing.Size(238, 23);
            this.cmbSortBy.TabIndex = 2;
            // 
            // cmbAgedAnalysisFor
            // 
            this.cmbAgedAnalysisFor.EditValue = "Non Zero Balances";
            this.cmbAgedAnalysisFor.EnterMoveNextControl = true;
            this.cmbAgedAnalysisFor.Location = new System.Drawing.Point(148, 48);
            this.cmbAgedAnalysisFor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbAgedAnalysisFor.Name = "cmbAgedAnalysisFor";
            this.cmbAgedAnalysisFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAgedAnalysisFor.Properties.Items.AddRange(new object[] {
            "All Customers",
            "Non Zero Balances",
            "Balances > 1 Month",
            "Balances > 2 Months",
            "Balances > 3 Months",
            "Balances > 4 Months",
            "Balances > 5 Months"});
            this.cmbAgedAnalysisFor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbAgedAnalysisFor.Size = new System.Drawing.Size(238, 23);
            this.cmbAgedAnalysisFor.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(20, 116);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(59, 16);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "As at Date";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 84);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(41, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Sort By";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(20, 52);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(113, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Age Analysis For";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(645, 554);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(544, 554);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 28);
            this.btnOk.TabIndex = 29;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // AgedAnalysisFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(742, 590);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgedAnalysisFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aged Analysis";
            this.Load += new System.EventHandler(this.AgedAnalysisFilter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AgedAnalysisFilter_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgedAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkExFCAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEcchRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCCurrValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommentLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radiogrDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAsAtDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAsAtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassificationTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassificationFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPaymentDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datPaymentDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datReportDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datReportDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroBal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsLandsacpe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncPDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsPreviousPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintOnSeperatePage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkChronicalOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAgedAnalysisFor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
