namespace ZalmeNia.Presentation_Layar
{
    partial class StatementFilter
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbSelectBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbRportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPrintType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkIncludePDC = new DevExpress.XtraEditors.CheckEdit();
            this.txtMessage = new DevExpress.XtraEditors.TextEdit();
            this.cmbSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbStatementFor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbStationary = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnExchRate = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.chkUseEcchRate = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowFCAmt = new DevExpress.XtraEditors.CheckEdit();
            this.chkExFCAmt = new DevExpress.XtraEditors.CheckEdit();
            this.txtClassTo = new DevExpress.XtraEditors.TextEdit();
            this.txtClassFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtCodeTo = new DevExpress.XtraEditors.TextEdit();
            this.txtCodeFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblClass = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.btnClassTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCodeTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCLassFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnCodeFrom = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.datToPeriod = new DevExpress.XtraEditors.DateEdit();
            this.datFromPeriod = new DevExpress.XtraEditors.DateEdit();
            this.datAsAtDate = new DevExpress.XtraEditors.DateEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnEditLayout = new DevExpress.XtraEditors.SimpleButton();
            this.chkGridLines = new DevExpress.XtraEditors.CheckEdit();
            this.lblGridLines = new DevExpress.XtraEditors.LabelControl();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelectBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludePDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatementFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEcchRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExFCAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAsAtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.cmbSelectBy);
            this.panelControl1.Controls.Add(this.cmbRportType);
            this.panelControl1.Controls.Add(this.cmbPrintType);
            this.panelControl1.Controls.Add(this.btnEditLayout);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(500, 99);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Select By";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Report Type";
            this.labelControl2.Size = new System.Drawing.Size(120, 13);
            this.labelControl2.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Output";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 2;
            // 
            // cmbSelectBy
            // 
            this.cmbSelectBy.Location = new System.Drawing.Point(142, 12);
            this.cmbSelectBy.Properties.Items.AddRange(new object[] {
            "By Period",
            "By Date"});
            this.cmbSelectBy.SelectedIndex = 0;
            this.cmbSelectBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSelectBy.Name = "cmbSelectBy";
            this.cmbSelectBy.EnterMoveNextControl = true;
            this.cmbSelectBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSelectBy.Size = new System.Drawing.Size(160, 20);
            this.cmbSelectBy.TabIndex = 3;
            this.cmbSelectBy.SelectedIndexChanged += new System.EventHandler(this.cmbSelectBy_SelectedIndexChanged);
            // 
            // cmbRportType
            // 
            this.cmbRportType.Location = new System.Drawing.Point(142, 40);
            this.cmbRportType.Properties.Items.AddRange(new object[] {
            "Detail",
            "Summary"});
            this.cmbRportType.SelectedIndex = 0;
            this.cmbRportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbRportType.Name = "cmbRportType";
            this.cmbRportType.EnterMoveNextControl = true;
            this.cmbRportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbRportType.Size = new System.Drawing.Size(160, 20);
            this.cmbRportType.TabIndex = 4;
            this.cmbRportType.SelectedIndexChanged += new System.EventHandler(this.cmbRportType_SelectedIndexChanged);
            // 
            // cmbPrintType
            // 
            this.cmbPrintType.Location = new System.Drawing.Point(142, 71);
            this.cmbPrintType.Properties.Items.AddRange(new object[] {
            "Print",
            "Email",
            "Print and Email"});
            this.cmbPrintType.SelectedIndex = 0;
            this.cmbPrintType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrintType.Name = "cmbPrintType";
            this.cmbPrintType.EnterMoveNextControl = true;
            this.cmbPrintType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrintType.Size = new System.Drawing.Size(160, 20);
            this.cmbPrintType.TabIndex = 5;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl6);
            this.panelControl2.Controls.Add(this.labelControl5);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.chkIncludePDC);
            this.panelControl2.Controls.Add(this.txtMessage);
            this.panelControl2.Controls.Add(this.cmbSortBy);
            this.panelControl2.Controls.Add(this.cmbStatementFor);
            this.panelControl2.Controls.Add(this.cmbStationary);
            this.panelControl2.Controls.Add(this.datAsAtDate);
            this.panelControl2.Controls.Add(this.chkGridLines);
            this.panelControl2.Controls.Add(this.lblGridLines);
            this.panelControl2.Location = new System.Drawing.Point(12, 241);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(500, 208);
            this.panelControl2.TabIndex = 2;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 152);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "Include PDC";
            this.labelControl9.Size = new System.Drawing.Size(120, 13);
            this.labelControl9.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 124);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "Message";
            this.labelControl8.Size = new System.Drawing.Size(120, 13);
            this.labelControl8.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 96);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "Stationery";
            this.labelControl7.Size = new System.Drawing.Size(120, 13);
            this.labelControl7.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "Sort By";
            this.labelControl6.Size = new System.Drawing.Size(120, 13);
            this.labelControl6.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "Statement For";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 12);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "As At Date";
            this.labelControl4.Size = new System.Drawing.Size(120, 13);
            this.labelControl4.TabIndex = 5;
            // 
            // chkIncludePDC
            // 
            this.chkIncludePDC.Location = new System.Drawing.Point(142, 152);
            this.chkIncludePDC.Name = "chkIncludePDC";
            this.chkIncludePDC.Properties.Caption = "No";
            this.chkIncludePDC.EnterMoveNextControl = true;
            this.chkIncludePDC.Size = new System.Drawing.Size(80, 20);
            this.chkIncludePDC.TabIndex = 6;
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(142, 124);
            this.txtMessage.Properties.MaxLength = 250;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.EnterMoveNextControl = true;
            this.txtMessage.Size = new System.Drawing.Size(330, 20);
            this.txtMessage.TabIndex = 7;
            this.txtMessage.Enter += new System.EventHandler(this.txtMessage_Enter);
            this.txtMessage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMessage_MouseDown);
            this.txtMessage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMessage_MouseUp);
            // 
            // cmbSortBy
            // 
            this.cmbSortBy.Location = new System.Drawing.Point(142, 68);
            this.cmbSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSortBy.Name = "cmbSortBy";
            this.cmbSortBy.EnterMoveNextControl = true;
            this.cmbSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortBy.Size = new System.Drawing.Size(200, 20);
            this.cmbSortBy.TabIndex = 8;
            // 
            // cmbStatementFor
            // 
            this.cmbStatementFor.Location = new System.Drawing.Point(142, 40);
            this.cmbStatementFor.Properties.Items.AddRange(new object[] {
            "All Supplier",
            "With a Balance",
            "Balance in Period 1 and Older",
            "Balance in Period 2 and Older",
            "Balance in Period 3 and Older",
            "Balance in Period 4 and Older",
            "Balance in Period 5"});
            this.cmbStatementFor.SelectedIndex = 0;
            this.cmbStatementFor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStatementFor.Name = "cmbStatementFor";
            this.cmbStatementFor.EnterMoveNextControl = true;
            this.cmbStatementFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStatementFor.Size = new System.Drawing.Size(200, 20);
            this.cmbStatementFor.TabIndex = 9;
            // 
            // cmbStationary
            // 
            this.cmbStationary.Location = new System.Drawing.Point(142, 96);
            this.cmbStationary.Properties.Items.AddRange(new object[] {
            "Plain Paper",
            "Pre-printed",
            "Laser"});
            this.cmbStationary.SelectedIndex = 0;
            this.cmbStationary.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStationary.Name = "cmbStationary";
            this.cmbStationary.EnterMoveNextControl = true;
            this.cmbStationary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStationary.Size = new System.Drawing.Size(200, 20);
            this.cmbStationary.TabIndex = 10;
            this.cmbStationary.SelectedIndexChanged += new System.EventHandler(this.cmbStationary_SelectedIndexChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtClassTo);
            this.groupControl1.Controls.Add(this.txtClassFrom);
            this.groupControl1.Controls.Add(this.txtCodeTo);
            this.groupControl1.Controls.Add(this.txtCodeFrom);
            this.groupControl1.Controls.Add(this.lblCode);
            this.groupControl1.Controls.Add(this.lblPeriod);
            this.groupControl1.Controls.Add(this.lblClass);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.btnClassTo);
            this.groupControl1.Controls.Add(this.btnCodeTo);
            this.groupControl1.Controls.Add(this.btnCLassFrom);
            this.groupControl1.Controls.Add(this.btnCodeFrom);
            this.groupControl1.Controls.Add(this.datToPeriod);
            this.groupControl1.Controls.Add(this.datFromPeriod);
            this.groupControl1.Controls.Add(this.txtToPeriod);
            this.groupControl1.Controls.Add(this.txtFromPeriod);
            this.groupControl1.Location = new System.Drawing.Point(12, 119);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Range";
            this.groupControl1.Size = new System.Drawing.Size(500, 114);
            this.groupControl1.TabIndex = 1;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.btnExchRate);
            this.groupControl2.Controls.Add(this.labelControl12);
            this.groupControl2.Controls.Add(this.labelControl11);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.chkUseEcchRate);
            this.groupControl2.Controls.Add(this.chkShowFCAmt);
            this.groupControl2.Controls.Add(this.chkExFCAmt);
            this.groupControl2.Location = new System.Drawing.Point(12, 457);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Foreign Currency";
            this.groupControl2.Size = new System.Drawing.Size(500, 117);
            this.groupControl2.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(326, 588);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(230, 588);
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 4;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExchRate
            // 
            this.btnExchRate.Location = new System.Drawing.Point(298, 86);
            this.btnExchRate.Name = "btnExchRate";
            this.btnExchRate.Text = "Exchange Rates";
            this.btnExchRate.Size = new System.Drawing.Size(110, 23);
            this.btnExchRate.TabIndex = 0;
            this.btnExchRate.Click += new System.EventHandler(this.btnExchRate_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 86);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "Use actual exchange rate";
            this.labelControl12.Size = new System.Drawing.Size(190, 13);
            this.labelControl12.TabIndex = 1;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 58);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "Show base amounts in foreign currency";
            this.labelControl11.Size = new System.Drawing.Size(190, 13);
            this.labelControl11.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 30);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "Exclude foreign currency amounts";
            this.labelControl10.Size = new System.Drawing.Size(190, 13);
            this.labelControl10.TabIndex = 3;
            // 
            // chkUseEcchRate
            // 
            this.chkUseEcchRate.Location = new System.Drawing.Point(212, 86);
            this.chkUseEcchRate.Name = "chkUseEcchRate";
            this.chkUseEcchRate.Properties.Caption = "No";
            this.chkUseEcchRate.EnterMoveNextControl = true;
            this.chkUseEcchRate.Size = new System.Drawing.Size(80, 20);
            this.chkUseEcchRate.TabIndex = 4;
            this.chkUseEcchRate.CheckedChanged += new System.EventHandler(this.chkUseEcchRate_CheckedChanged);
            // 
            // chkShowFCAmt
            // 
            this.chkShowFCAmt.Location = new System.Drawing.Point(212, 58);
            this.chkShowFCAmt.Name = "chkShowFCAmt";
            this.chkShowFCAmt.Properties.Caption = "No";
            this.chkShowFCAmt.EnterMoveNextControl = true;
            this.chkShowFCAmt.Size = new System.Drawing.Size(80, 20);
            this.chkShowFCAmt.TabIndex = 5;
            this.chkShowFCAmt.CheckedChanged += new System.EventHandler(this.chkShowFCAmt_CheckedChanged);
            // 
            // chkExFCAmt
            // 
            this.chkExFCAmt.Location = new System.Drawing.Point(212, 30);
            this.chkExFCAmt.Name = "chkExFCAmt";
            this.chkExFCAmt.Properties.Caption = "No";
            this.chkExFCAmt.EnterMoveNextControl = true;
            this.chkExFCAmt.Size = new System.Drawing.Size(80, 20);
            this.chkExFCAmt.TabIndex = 6;
            this.chkExFCAmt.CheckedChanged += new System.EventHandler(this.chkExFCAmt_CheckedChanged);
            // 
            // txtClassTo
            // 
            this.txtClassTo.Location = new System.Drawing.Point(308, 58);
            this.txtClassTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClassTo.Name = "txtClassTo";
            this.txtClassTo.EnterMoveNextControl = true;
            this.txtClassTo.Size = new System.Drawing.Size(100, 20);
            this.txtClassTo.TabIndex = 0;
            this.txtClassTo.Leave += new System.EventHandler(this.txtClassTo_Leave);
            this.txtClassTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClassTo_KeyDown);
            // 
            // txtClassFrom
            // 
            this.txtClassFrom.Location = new System.Drawing.Point(142, 58);
            this.txtClassFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtClassFrom.Name = "txtClassFrom";
            this.txtClassFrom.EnterMoveNextControl = true;
            this.txtClassFrom.Size = new System.Drawing.Size(100, 20);
            this.txtClassFrom.TabIndex = 1;
            this.txtClassFrom.Leave += new System.EventHandler(this.txtClassFrom_Leave);
            this.txtClassFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClassFrom_KeyDown);
            // 
            // txtCodeTo
            // 
            this.txtCodeTo.Location = new System.Drawing.Point(308, 30);
            this.txtCodeTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodeTo.Name = "txtCodeTo";
            this.txtCodeTo.EnterMoveNextControl = true;
            this.txtCodeTo.Size = new System.Drawing.Size(100, 20);
            this.txtCodeTo.TabIndex = 2;
            this.txtCodeTo.Leave += new System.EventHandler(this.txtCodeTo_Leave);
            this.txtCodeTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeTo_KeyDown);
            // 
            // txtCodeFrom
            // 
            this.txtCodeFrom.Location = new System.Drawing.Point(142, 30);
            this.txtCodeFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodeFrom.Name = "txtCodeFrom";
            this.txtCodeFrom.EnterMoveNextControl = true;
            this.txtCodeFrom.Size = new System.Drawing.Size(100, 20);
            this.txtCodeFrom.TabIndex = 3;
            this.txtCodeFrom.Leave += new System.EventHandler(this.txtCodeFrom_Leave);
            this.txtCodeFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodeFrom_KeyDown);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 30);
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "Customer";
            this.lblCode.Size = new System.Drawing.Size(120, 13);
            this.lblCode.TabIndex = 4;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 86);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Text = "Period";
            this.lblPeriod.Size = new System.Drawing.Size(120, 13);
            this.lblPeriod.TabIndex = 5;
            // 
            // lblClass
            // 
            this.lblClass.Location = new System.Drawing.Point(12, 58);
            this.lblClass.Name = "lblClass";
            this.lblClass.Text = "Classification";
            this.lblClass.Size = new System.Drawing.Size(120, 13);
            this.lblClass.TabIndex = 6;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(278, 86);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Text = "To";
            this.labelControl18.Size = new System.Drawing.Size(24, 13);
            this.labelControl18.TabIndex = 7;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(278, 58);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Text = "To";
            this.labelControl17.Size = new System.Drawing.Size(24, 13);
            this.labelControl17.TabIndex = 8;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(278, 30);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Text = "To";
            this.labelControl16.Size = new System.Drawing.Size(24, 13);
            this.labelControl16.TabIndex = 9;
            // 
            // btnClassTo
            // 
            this.btnClassTo.Location = new System.Drawing.Point(414, 58);
            this.btnClassTo.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnClassTo.Name = "btnClassTo";
            this.btnClassTo.Text = "";
            this.btnClassTo.Size = new System.Drawing.Size(24, 20);
            this.btnClassTo.TabIndex = 10;
            this.btnClassTo.TabStop = false;
            this.btnClassTo.Click += new System.EventHandler(this.btnClassTo_Click);
            // 
            // btnCodeTo
            // 
            this.btnCodeTo.Location = new System.Drawing.Point(414, 30);
            this.btnCodeTo.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnCodeTo.Name = "btnCodeTo";
            this.btnCodeTo.Text = "";
            this.btnCodeTo.Size = new System.Drawing.Size(24, 20);
            this.btnCodeTo.TabIndex = 11;
            this.btnCodeTo.TabStop = false;
            this.btnCodeTo.Click += new System.EventHandler(this.btnCodeTo_Click);
            // 
            // btnCLassFrom
            // 
            this.btnCLassFrom.Location = new System.Drawing.Point(248, 58);
            this.btnCLassFrom.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnCLassFrom.Name = "btnCLassFrom";
            this.btnCLassFrom.Text = "";
            this.btnCLassFrom.Size = new System.Drawing.Size(24, 20);
            this.btnCLassFrom.TabIndex = 12;
            this.btnCLassFrom.TabStop = false;
            this.btnCLassFrom.Click += new System.EventHandler(this.btnCLassFrom_Click);
            // 
            // btnCodeFrom
            // 
            this.btnCodeFrom.Location = new System.Drawing.Point(248, 30);
            this.btnCodeFrom.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnCodeFrom.Name = "btnCodeFrom";
            this.btnCodeFrom.Text = "";
            this.btnCodeFrom.Size = new System.Drawing.Size(24, 20);
            this.btnCodeFrom.TabIndex = 13;
            this.btnCodeFrom.TabStop = false;
            this.btnCodeFrom.Click += new System.EventHandler(this.btnCodeFrom_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(422, 588);
            this.simpleButton3.Visible = false;
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Text = "";
            this.simpleButton3.Size = new System.Drawing.Size(90, 26);
            this.simpleButton3.TabIndex = 6;
            // 
            // datToPeriod
            // 
            this.datToPeriod.Location = new System.Drawing.Point(414, 86);
            this.datToPeriod.Visible = false;
            this.datToPeriod.Name = "datToPeriod";
            this.datToPeriod.EnterMoveNextControl = true;
            this.datToPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToPeriod.Size = new System.Drawing.Size(24, 20);
            this.datToPeriod.TabIndex = 14;
            this.datToPeriod.Leave += new System.EventHandler(this.datToPeriod_Leave);
            // 
            // datFromPeriod
            // 
            this.datFromPeriod.Location = new System.Drawing.Point(248, 86);
            this.datFromPeriod.Visible = false;
            this.datFromPeriod.Name = "datFromPeriod";
            this.datFromPeriod.EnterMoveNextControl = true;
            this.datFromPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromPeriod.Size = new System.Drawing.Size(24, 20);
            this.datFromPeriod.TabIndex = 15;
            this.datFromPeriod.Leave += new System.EventHandler(this.datFromPeriod_Leave);
            // 
            // datAsAtDate
            // 
            this.datAsAtDate.Location = new System.Drawing.Point(142, 12);
            this.datAsAtDate.Name = "datAsAtDate";
            this.datAsAtDate.EnterMoveNextControl = true;
            this.datAsAtDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datAsAtDate.Size = new System.Drawing.Size(120, 20);
            this.datAsAtDate.TabIndex = 11;
            this.datAsAtDate.Enter += new System.EventHandler(this.datAsAtDate_Enter);
            this.datAsAtDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datAsAtDate_MouseDown);
            this.datAsAtDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datAsAtDate_MouseUp);
            this.datAsAtDate.Leave += new System.EventHandler(this.datAsAtDate_Leave);
            // 
            // imageCollection1
            // 
            // 
            // btnEditLayout
            // 
            this.btnEditLayout.Location = new System.Drawing.Point(308, 40);
            this.btnEditLayout.Name = "btnEditLayout";
            this.btnEditLayout.Text = "Edit Layout";
            this.btnEditLayout.Size = new System.Drawing.Size(90, 23);
            this.btnEditLayout.TabIndex = 6;
            this.btnEditLayout.Click += new System.EventHandler(this.btnEditLayout_Click);
            // 
            // chkGridLines
            // 
            this.chkGridLines.Location = new System.Drawing.Point(142, 180);
            this.chkGridLines.Visible = false;
            this.chkGridLines.Name = "chkGridLines";
            this.chkGridLines.Properties.Caption = "No";
            this.chkGridLines.EnterMoveNextControl = true;
            this.chkGridLines.Size = new System.Drawing.Size(80, 20);
            this.chkGridLines.TabIndex = 12;
            this.chkGridLines.CheckedChanged += new System.EventHandler(this.chkGridLines_CheckedChanged);
            // 
            // lblGridLines
            // 
            this.lblGridLines.Location = new System.Drawing.Point(12, 180);
            this.lblGridLines.Visible = false;
            this.lblGridLines.Name = "lblGridLines";
            this.lblGridLines.Text = "Grid Lines";
            this.lblGridLines.Size = new System.Drawing.Size(120, 13);
            this.lblGridLines.TabIndex = 13;
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.Location = new System.Drawing.Point(308, 86);
            this.txtToPeriod.Properties.Mask.EditMask = "MM/yyyy";
            this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtToPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.EnterMoveNextControl = true;
            this.txtToPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtToPeriod.TabIndex = 16;
            this.txtToPeriod.Leave += new System.EventHandler(this.txtToPeriod_Leave);
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.Location = new System.Drawing.Point(142, 86);
            this.txtFromPeriod.Properties.Mask.EditMask = "MM/yyyy";
            this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtFromPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.EnterMoveNextControl = true;
            this.txtFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtFromPeriod.TabIndex = 17;
            this.txtFromPeriod.Leave += new System.EventHandler(this.txtFromPeriod_Leave);
            // 
            // StatementFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 634);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.simpleButton3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatementFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Statements";
            this.Load += new System.EventHandler(this.StatementFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAsAtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClassTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExFCAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFCAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseEcchRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStationary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStatementFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludePDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrintType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelectBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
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
