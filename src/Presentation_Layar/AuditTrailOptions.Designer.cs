namespace ZalmeNia.Presentation_Layar
{
    partial class AuditTrailOptions
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditTrailOptions));
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkGridLines = new DevExpress.XtraEditors.CheckEdit();
            this.lblGridLines = new DevExpress.XtraEditors.LabelControl();
            this.lblGroupType = new DevExpress.XtraEditors.LabelControl();
            this.cboReportGroupType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkFCAmount = new DevExpress.XtraEditors.CheckEdit();
            this.lblFCAmount = new DevExpress.XtraEditors.LabelControl();
            this.datTransDateTo = new DevExpress.XtraEditors.DateEdit();
            this.lblTransDateTo = new DevExpress.XtraEditors.LabelControl();
            this.datTransDateForm = new DevExpress.XtraEditors.DateEdit();
            this.btnNomAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.txtNomAccTo = new DevExpress.XtraEditors.TextEdit();
            this.lblNomAccTo = new DevExpress.XtraEditors.LabelControl();
            this.btnNomAccFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblNominalAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtNomAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.btnCustAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustAccTo = new DevExpress.XtraEditors.TextEdit();
            this.lblCustAccTo = new DevExpress.XtraEditors.LabelControl();
            this.btnCustAccFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustomerAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.txtTransNoTo = new DevExpress.XtraEditors.TextEdit();
            this.labelTransNoTo = new DevExpress.XtraEditors.LabelControl();
            this.txtTransNoFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblTransactionNo = new DevExpress.XtraEditors.LabelControl();
            this.txtTransPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblTransPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.txtTransPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblTransactionPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblTransactionDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkDate = new DevExpress.XtraEditors.CheckEdit();
            this.chkPeriod = new DevExpress.XtraEditors.CheckEdit();
            this.chkTransactionNo = new DevExpress.XtraEditors.CheckEdit();
            this.cmbTransactionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTransaction = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportGroupType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFCAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransactionNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransactionType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkGridLines);
            this.panel1.Controls.Add(this.lblGridLines);
            this.panel1.Controls.Add(this.lblGroupType);
            this.panel1.Controls.Add(this.cboReportGroupType);
            this.panel1.Controls.Add(this.cboReportType);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.chkFCAmount);
            this.panel1.Controls.Add(this.lblFCAmount);
            this.panel1.Controls.Add(this.datTransDateTo);
            this.panel1.Controls.Add(this.lblTransDateTo);
            this.panel1.Controls.Add(this.datTransDateForm);
            this.panel1.Controls.Add(this.btnNomAccTo);
            this.panel1.Controls.Add(this.txtNomAccTo);
            this.panel1.Controls.Add(this.lblNomAccTo);
            this.panel1.Controls.Add(this.btnNomAccFrom);
            this.panel1.Controls.Add(this.lblNominalAcc);
            this.panel1.Controls.Add(this.txtNomAccFrom);
            this.panel1.Controls.Add(this.btnCustAccTo);
            this.panel1.Controls.Add(this.txtCustAccTo);
            this.panel1.Controls.Add(this.lblCustAccTo);
            this.panel1.Controls.Add(this.btnCustAccFrom);
            this.panel1.Controls.Add(this.lblCustomerAcc);
            this.panel1.Controls.Add(this.txtCustAcc);
            this.panel1.Controls.Add(this.txtTransNoTo);
            this.panel1.Controls.Add(this.labelTransNoTo);
            this.panel1.Controls.Add(this.txtTransNoFrom);
            this.panel1.Controls.Add(this.lblTransactionNo);
            this.panel1.Controls.Add(this.txtTransPeriodTo);
            this.panel1.Controls.Add(this.lblTransPeriodTo);
            this.panel1.Controls.Add(this.txtTransPeriodFrom);
            this.panel1.Controls.Add(this.lblTransactionPeriod);
            this.panel1.Controls.Add(this.lblTransactionDate);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.chkDate);
            this.panel1.Controls.Add(this.chkPeriod);
            this.panel1.Controls.Add(this.chkTransactionNo);
            this.panel1.Controls.Add(this.cmbTransactionType);
            this.panel1.Controls.Add(this.lblTransaction);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(448, 393);
            this.panel1.TabIndex = 0;
            // 
            // chkGridLines
            // 
            this.chkGridLines.EnterMoveNextControl = true;
            this.chkGridLines.Location = new System.Drawing.Point(385, 356);
            this.chkGridLines.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkGridLines.Name = "chkGridLines";
            this.chkGridLines.Properties.Caption = "No";
            this.chkGridLines.Size = new System.Drawing.Size(59, 20);
            this.chkGridLines.TabIndex = 847;
            this.chkGridLines.Visible = false;
            this.chkGridLines.CheckedChanged += new System.EventHandler(this.chkGridLines_CheckedChanged);
            // 
            // lblGridLines
            // 
            this.lblGridLines.Location = new System.Drawing.Point(278, 359);
            this.lblGridLines.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblGridLines.Name = "lblGridLines";
            this.lblGridLines.Size = new System.Drawing.Size(98, 16);
            this.lblGridLines.TabIndex = 846;
            this.lblGridLines.Text = "Show Grid Lines?";
            this.lblGridLines.Visible = false;
            // 
            // lblGroupType
            // 
            this.lblGroupType.Location = new System.Drawing.Point(10, 58);
            this.lblGroupType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblGroupType.Name = "lblGroupType";
            this.lblGroupType.Size = new System.Drawing.Size(66, 16);
            this.lblGroupType.TabIndex = 845;
            this.lblGroupType.Text = "Group Type";
            // 
            // cboReportGroupType
            // 
            this.cboReportGroupType.EditValue = "Detailed";
            this.cboReportGroupType.EnterMoveNextControl = true;
            this.cboReportGroupType.Location = new System.Drawing.Point(135, 54);
            this.cboReportGroupType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboReportGroupType.Name = "cboReportGroupType";
            this.cboReportGroupType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboReportGroupType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboReportGroupType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportGroupType.Properties.Items.AddRange(new object[] {
            "Detailed",
            "Summary"});
            this.cboReportGroupType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportGroupType.Size = new System.Drawing.Size(113, 23);
            this.cboReportGroupType.TabIndex = 2;
            // 
            // cboReportType
            // 
            this.cboReportType.EditValue = "Fixed";
            this.cboReportType.EnterMoveNextControl = true;
            this.cboReportType.Location = new System.Drawing.Point(135, 16);
            this.cboReportType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboReportType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportType.Properties.Items.AddRange(new object[] {
            "Fixed",
            "Customisable"});
            this.cboReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportType.Size = new System.Drawing.Size(113, 23);
            this.cboReportType.TabIndex = 1;
            this.cboReportType.SelectedIndexChanged += new System.EventHandler(this.cboReportType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 20);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(70, 16);
            this.labelControl2.TabIndex = 843;
            this.labelControl2.Text = "Report Type";
            // 
            // chkFCAmount
            // 
            this.chkFCAmount.EnterMoveNextControl = true;
            this.chkFCAmount.Location = new System.Drawing.Point(135, 356);
            this.chkFCAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFCAmount.Name = "chkFCAmount";
            this.chkFCAmount.Properties.Caption = "No";
            this.chkFCAmount.Size = new System.Drawing.Size(59, 20);
            this.chkFCAmount.TabIndex = 21;
            this.chkFCAmount.CheckedChanged += new System.EventHandler(this.chkFCAmount_CheckedChanged);
            // 
            // lblFCAmount
            // 
            this.lblFCAmount.Location = new System.Drawing.Point(10, 359);
            this.lblFCAmount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFCAmount.Name = "lblFCAmount";
            this.lblFCAmount.Size = new System.Drawing.Size(105, 16);
            this.lblFCAmount.TabIndex = 842;
            this.lblFCAmount.Text = "Show FC Amount?";
            // 
            // datTransDateTo
            // 
            this.datTransDateTo.EditValue = null;
            this.datTransDateTo.EnterMoveNextControl = true;
            this.datTransDateTo.Location = new System.Drawing.Point(308, 245);
            this.datTransDateTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datTransDateTo.Name = "datTransDateTo";
            this.datTransDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datTransDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datTransDateTo.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([0-9][0-9])?[0-9][0-9]";
            this.datTransDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datTransDateTo.Size = new System.Drawing.Size(131, 23);
            this.datTransDateTo.TabIndex = 12;
            // 
            // lblTransDateTo
            // 
            this.lblTransDateTo.Location = new System.Drawing.Point(278, 249);
            this.lblTransDateTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTransDateTo.Name = "lblTransDateTo";
            this.lblTransDateTo.Size = new System.Drawing.Size(15, 16);
            this.lblTransDateTo.TabIndex = 841;
            this.lblTransDateTo.Text = "To";
            // 
            // datTransDateForm
            // 
            this.datTransDateForm.EditValue = null;
            this.datTransDateForm.EnterMoveNextControl = true;
            this.datTransDateForm.Location = new System.Drawing.Point(135, 245);
            this.datTransDateForm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datTransDateForm.Name = "datTransDateForm";
            this.datTransDateForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datTransDateForm.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datTransDateForm.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([0-9][0-9])?[0-9][0-9]";
            this.datTransDateForm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datTransDateForm.Size = new System.Drawing.Size(131, 23);
            this.datTransDateForm.TabIndex = 11;
            // 
            // btnNomAccTo
            // 
            this.btnNomAccTo.ImageOptions.ImageIndex = 0;
            this.btnNomAccTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnNomAccTo.Location = new System.Drawing.Point(409, 321);
            this.btnNomAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNomAccTo.Name = "btnNomAccTo";
            this.btnNomAccTo.Size = new System.Drawing.Size(29, 25);
            this.btnNomAccTo.TabIndex = 20;
            this.btnNomAccTo.TabStop = false;
            this.btnNomAccTo.Click += new System.EventHandler(this.btnNomAccTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // txtNomAccTo
            // 
            this.txtNomAccTo.EnterMoveNextControl = true;
            this.txtNomAccTo.Location = new System.Drawing.Point(308, 321);
            this.txtNomAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNomAccTo.Name = "txtNomAccTo";
            this.txtNomAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomAccTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNomAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNomAccTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtNomAccTo.Size = new System.Drawing.Size(93, 23);
            this.txtNomAccTo.TabIndex = 19;
            this.txtNomAccTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustAcc_KeyDown);
            this.txtNomAccTo.Leave += new System.EventHandler(this.txtNomAccTo_Leave);
            // 
            // lblNomAccTo
            // 
            this.lblNomAccTo.Location = new System.Drawing.Point(278, 326);
            this.lblNomAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNomAccTo.Name = "lblNomAccTo";
            this.lblNomAccTo.Size = new System.Drawing.Size(15, 16);
            this.lblNomAccTo.TabIndex = 838;
            this.lblNomAccTo.Text = "To";
            // 
            // btnNomAccFrom
            // 
            this.btnNomAccFrom.ImageOptions.ImageIndex = 0;
            this.btnNomAccFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnNomAccFrom.Location = new System.Drawing.Point(237, 322);
            this.btnNomAccFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNomAccFrom.Name = "btnNomAccFrom";
            this.btnNomAccFrom.Size = new System.Drawing.Size(29, 25);
            this.btnNomAccFrom.TabIndex = 18;
            this.btnNomAccFrom.TabStop = false;
            this.btnNomAccFrom.Click += new System.EventHandler(this.btnNomAccFrom_Click);
            // 
            // lblNominalAcc
            // 
            this.lblNominalAcc.Location = new System.Drawing.Point(10, 326);
            this.lblNominalAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNominalAcc.Name = "lblNominalAcc";
            this.lblNominalAcc.Size = new System.Drawing.Size(95, 16);
            this.lblNominalAcc.TabIndex = 837;
            this.lblNominalAcc.Text = "Nominal Account";
            // 
            // txtNomAccFrom
            // 
            this.txtNomAccFrom.EnterMoveNextControl = true;
            this.txtNomAccFrom.Location = new System.Drawing.Point(135, 322);
            this.txtNomAccFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNomAccFrom.Name = "txtNomAccFrom";
            this.txtNomAccFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomAccFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNomAccFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNomAccFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtNomAccFrom.Size = new System.Drawing.Size(93, 23);
            this.txtNomAccFrom.TabIndex = 17;
            this.txtNomAccFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustAcc_KeyDown);
            this.txtNomAccFrom.Leave += new System.EventHandler(this.txtNomAccFrom_Leave);
            // 
            // btnCustAccTo
            // 
            this.btnCustAccTo.ImageOptions.ImageIndex = 0;
            this.btnCustAccTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustAccTo.Location = new System.Drawing.Point(409, 284);
            this.btnCustAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCustAccTo.Name = "btnCustAccTo";
            this.btnCustAccTo.Size = new System.Drawing.Size(29, 25);
            this.btnCustAccTo.TabIndex = 16;
            this.btnCustAccTo.TabStop = false;
            this.btnCustAccTo.Click += new System.EventHandler(this.btnCustAccTo_Click);
            // 
            // txtCustAccTo
            // 
            this.txtCustAccTo.EnterMoveNextControl = true;
            this.txtCustAccTo.Location = new System.Drawing.Point(308, 284);
            this.txtCustAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustAccTo.Name = "txtCustAccTo";
            this.txtCustAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAccTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCustAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAccTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtCustAccTo.Size = new System.Drawing.Size(93, 23);
            this.txtCustAccTo.TabIndex = 15;
            this.txtCustAccTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustAcc_KeyDown);
            this.txtCustAccTo.Leave += new System.EventHandler(this.txtCustAccTo_Leave);
            // 
            // lblCustAccTo
            // 
            this.lblCustAccTo.Location = new System.Drawing.Point(278, 288);
            this.lblCustAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCustAccTo.Name = "lblCustAccTo";
            this.lblCustAccTo.Size = new System.Drawing.Size(15, 16);
            this.lblCustAccTo.TabIndex = 831;
            this.lblCustAccTo.Text = "To";
            // 
            // btnCustAccFrom
            // 
            this.btnCustAccFrom.ImageOptions.ImageIndex = 0;
            this.btnCustAccFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustAccFrom.Location = new System.Drawing.Point(237, 284);
            this.btnCustAccFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCustAccFrom.Name = "btnCustAccFrom";
            this.btnCustAccFrom.Size = new System.Drawing.Size(29, 25);
            this.btnCustAccFrom.TabIndex = 14;
            this.btnCustAccFrom.TabStop = false;
            this.btnCustAccFrom.Click += new System.EventHandler(this.btnCustAccFrom_Click);
            // 
            // lblCustomerAcc
            // 
            this.lblCustomerAcc.Location = new System.Drawing.Point(10, 288);
            this.lblCustomerAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCustomerAcc.Name = "lblCustomerAcc";
            this.lblCustomerAcc.Size = new System.Drawing.Size(104, 16);
            this.lblCustomerAcc.TabIndex = 829;
            this.lblCustomerAcc.Text = "Customer Account";
            // 
            // txtCustAcc
            // 
            this.txtCustAcc.EnterMoveNextControl = true;
            this.txtCustAcc.Location = new System.Drawing.Point(135, 284);
            this.txtCustAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustAcc.Name = "txtCustAcc";
            this.txtCustAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCustAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAcc.Properties.Mask.ShowPlaceHolders = false;
            this.txtCustAcc.Size = new System.Drawing.Size(93, 23);
            this.txtCustAcc.TabIndex = 13;
            this.txtCustAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustAcc_KeyDown);
            this.txtCustAcc.Leave += new System.EventHandler(this.txtCustAcc_Leave);
            // 
            // txtTransNoTo
            // 
            this.txtTransNoTo.EditValue = "";
            this.txtTransNoTo.EnterMoveNextControl = true;
            this.txtTransNoTo.Location = new System.Drawing.Point(308, 169);
            this.txtTransNoTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTransNoTo.Name = "txtTransNoTo";
            this.txtTransNoTo.Properties.Mask.EditMask = "d";
            this.txtTransNoTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTransNoTo.Properties.MaxLength = 30;
            this.txtTransNoTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTransNoTo.Size = new System.Drawing.Size(131, 23);
            this.txtTransNoTo.TabIndex = 8;
            this.txtTransNoTo.Leave += new System.EventHandler(this.txtTransNoTo_Leave);
            // 
            // labelTransNoTo
            // 
            this.labelTransNoTo.Location = new System.Drawing.Point(278, 172);
            this.labelTransNoTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelTransNoTo.Name = "labelTransNoTo";
            this.labelTransNoTo.Size = new System.Drawing.Size(15, 16);
            this.labelTransNoTo.TabIndex = 47;
            this.labelTransNoTo.Text = "To";
            // 
            // txtTransNoFrom
            // 
            this.txtTransNoFrom.EditValue = "";
            this.txtTransNoFrom.EnterMoveNextControl = true;
            this.txtTransNoFrom.Location = new System.Drawing.Point(135, 171);
            this.txtTransNoFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTransNoFrom.Name = "txtTransNoFrom";
            this.txtTransNoFrom.Properties.Mask.EditMask = "d";
            this.txtTransNoFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTransNoFrom.Properties.MaxLength = 30;
            this.txtTransNoFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTransNoFrom.Size = new System.Drawing.Size(131, 23);
            this.txtTransNoFrom.TabIndex = 7;
            this.txtTransNoFrom.Enter += new System.EventHandler(this.txtTransNoFrom_Enter);
            this.txtTransNoFrom.Leave += new System.EventHandler(this.txtTransNoFrom_Leave);
            this.txtTransNoFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtTransNoFrom_MouseDown);
            this.txtTransNoFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtTransNoFrom_MouseUp);
            // 
            // lblTransactionNo
            // 
            this.lblTransactionNo.Location = new System.Drawing.Point(10, 172);
            this.lblTransactionNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTransactionNo.Name = "lblTransactionNo";
            this.lblTransactionNo.Size = new System.Drawing.Size(86, 16);
            this.lblTransactionNo.TabIndex = 46;
            this.lblTransactionNo.Text = "Transaction No";
            // 
            // txtTransPeriodTo
            // 
            this.txtTransPeriodTo.EditValue = "";
            this.txtTransPeriodTo.EnterMoveNextControl = true;
            this.txtTransPeriodTo.Location = new System.Drawing.Point(308, 207);
            this.txtTransPeriodTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTransPeriodTo.Name = "txtTransPeriodTo";
            this.txtTransPeriodTo.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtTransPeriodTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTransPeriodTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtTransPeriodTo.Properties.MaxLength = 30;
            this.txtTransPeriodTo.Size = new System.Drawing.Size(131, 23);
            this.txtTransPeriodTo.TabIndex = 10;
            this.txtTransPeriodTo.Leave += new System.EventHandler(this.txtTransPeriodTo_Leave);
            this.txtTransPeriodTo.Validating += new System.ComponentModel.CancelEventHandler(this.txtTransPeriodTo_Validating);
            // 
            // lblTransPeriodTo
            // 
            this.lblTransPeriodTo.Location = new System.Drawing.Point(278, 210);
            this.lblTransPeriodTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTransPeriodTo.Name = "lblTransPeriodTo";
            this.lblTransPeriodTo.Size = new System.Drawing.Size(15, 16);
            this.lblTransPeriodTo.TabIndex = 43;
            this.lblTransPeriodTo.Text = "To";
            // 
            // txtTransPeriodFrom
            // 
            this.txtTransPeriodFrom.EditValue = "";
            this.txtTransPeriodFrom.EnterMoveNextControl = true;
            this.txtTransPeriodFrom.Location = new System.Drawing.Point(135, 207);
            this.txtTransPeriodFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTransPeriodFrom.Name = "txtTransPeriodFrom";
            this.txtTransPeriodFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtTransPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTransPeriodFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtTransPeriodFrom.Properties.MaxLength = 30;
            this.txtTransPeriodFrom.Size = new System.Drawing.Size(131, 23);
            this.txtTransPeriodFrom.TabIndex = 9;
            this.txtTransPeriodFrom.Leave += new System.EventHandler(this.txtTransPeriodFrom_Leave);
            this.txtTransPeriodFrom.Validating += new System.ComponentModel.CancelEventHandler(this.txtTransPeriodFrom_Validating);
            // 
            // lblTransactionPeriod
            // 
            this.lblTransactionPeriod.Location = new System.Drawing.Point(10, 210);
            this.lblTransactionPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTransactionPeriod.Name = "lblTransactionPeriod";
            this.lblTransactionPeriod.Size = new System.Drawing.Size(107, 16);
            this.lblTransactionPeriod.TabIndex = 42;
            this.lblTransactionPeriod.Text = "Transaction Period";
            // 
            // lblTransactionDate
            // 
            this.lblTransactionDate.Location = new System.Drawing.Point(10, 249);
            this.lblTransactionDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTransactionDate.Name = "lblTransactionDate";
            this.lblTransactionDate.Size = new System.Drawing.Size(97, 16);
            this.lblTransactionDate.TabIndex = 38;
            this.lblTransactionDate.Text = "Transaction Date";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 133);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 16);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "Select By ";
            // 
            // chkDate
            // 
            this.chkDate.EnterMoveNextControl = true;
            this.chkDate.Location = new System.Drawing.Point(329, 129);
            this.chkDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDate.Name = "chkDate";
            this.chkDate.Properties.Caption = "Date";
            this.chkDate.Size = new System.Drawing.Size(61, 20);
            this.chkDate.TabIndex = 6;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // chkPeriod
            // 
            this.chkPeriod.EnterMoveNextControl = true;
            this.chkPeriod.Location = new System.Drawing.Point(255, 129);
            this.chkPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPeriod.Name = "chkPeriod";
            this.chkPeriod.Properties.Caption = "Period";
            this.chkPeriod.Size = new System.Drawing.Size(79, 20);
            this.chkPeriod.TabIndex = 5;
            this.chkPeriod.CheckedChanged += new System.EventHandler(this.chkPeriod_CheckedChanged);
            // 
            // chkTransactionNo
            // 
            this.chkTransactionNo.EnterMoveNextControl = true;
            this.chkTransactionNo.Location = new System.Drawing.Point(135, 129);
            this.chkTransactionNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTransactionNo.Name = "chkTransactionNo";
            this.chkTransactionNo.Properties.Caption = "Transaction No";
            this.chkTransactionNo.Size = new System.Drawing.Size(113, 20);
            this.chkTransactionNo.TabIndex = 4;
            this.chkTransactionNo.CheckedChanged += new System.EventHandler(this.chkTransactionNo_CheckedChanged);
            // 
            // cmbTransactionType
            // 
            this.cmbTransactionType.EditValue = "All Transactions";
            this.cmbTransactionType.EnterMoveNextControl = true;
            this.cmbTransactionType.Location = new System.Drawing.Point(135, 91);
            this.cmbTransactionType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbTransactionType.Name = "cmbTransactionType";
            this.cmbTransactionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTransactionType.Properties.Items.AddRange(new object[] {
            "All Transactions",
            "Invoices",
            "Payments Received",
            "Credit Notes",
            "Invoices Adjustment",
            "Payments Adjustment",
            "Post Dated Cheques"});
            this.cmbTransactionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTransactionType.Size = new System.Drawing.Size(149, 23);
            this.cmbTransactionType.TabIndex = 3;
            this.cmbTransactionType.SelectedIndexChanged += new System.EventHandler(this.cmbTransactionType_SelectedIndexChanged);
            // 
            // lblTransaction
            // 
            this.lblTransaction.Location = new System.Drawing.Point(10, 95);
            this.lblTransaction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTransaction.Name = "lblTransaction";
            this.lblTransaction.Size = new System.Drawing.Size(103, 16);
            this.lblTransaction.TabIndex = 28;
            this.lblTransaction.Text = "Transaction Type ";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(351, 399);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(257, 399);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 28);
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // AuditTrailOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 433);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AuditTrailOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Audit Trail - Options";
            this.Load += new System.EventHandler(this.AuditTrailOptions_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportGroupType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFCAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datTransDateForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTransactionNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransactionType.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
