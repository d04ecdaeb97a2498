namespace ZalmeNia.Presentation_Layar {
    partial class ProfitPurSalesAnalysisFilter {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProfitPurSalesAnalysisFilter));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbReportTtype = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelect = new DevExpress.XtraEditors.LabelControl();
            this.cboSelectPeriodOrDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIncNonDorrevikItems = new DevExpress.XtraEditors.CheckEdit();
            this.lblNonStock = new DevExpress.XtraEditors.LabelControl();
            this.cboFirstLevGr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnToClassCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromClassCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtToClassCode = new DevExpress.XtraEditors.TextEdit();
            this.txtFromClassCode = new DevExpress.XtraEditors.TextEdit();
            this.lblToClassCode = new DevExpress.XtraEditors.LabelControl();
            this.lblCustClassCode = new DevExpress.XtraEditors.LabelControl();
            this.btnSalesmanTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalesmanFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtSalesmanTo = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesmanFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblToSalesMan = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesman = new DevExpress.XtraEditors.LabelControl();
            this.btnCustomerTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustomerFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustAccTo = new DevExpress.XtraEditors.TextEdit();
            this.txtCustAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblToCustAcc = new DevExpress.XtraEditors.LabelControl();
            this.lblCustAcc = new DevExpress.XtraEditors.LabelControl();
            this.btnStockCatTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockCatFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtStockCatTo = new DevExpress.XtraEditors.TextEdit();
            this.txtStockCatFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCategory = new DevExpress.XtraEditors.LabelControl();
            this.txtFromDate = new DevExpress.XtraEditors.TextEdit();
            this.txtToDate = new DevExpress.XtraEditors.TextEdit();
            this.btnWHTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnWHFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtWHTo = new DevExpress.XtraEditors.TextEdit();
            this.lblWHTo = new DevExpress.XtraEditors.LabelControl();
            this.txtWHFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblWH = new DevExpress.XtraEditors.LabelControl();
            this.datToPeriod = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.datFromPeriod = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblProdTo = new DevExpress.XtraEditors.LabelControl();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lblMovTo = new DevExpress.XtraEditors.LabelControl();
            this.txtMovNoTo = new DevExpress.XtraEditors.TextEdit();
            this.txtMovNoFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblMovNo = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.chkUnitPrice = new DevExpress.XtraEditors.CheckEdit();
            this.lblUnitPrice = new DevExpress.XtraEditors.LabelControl();
            this.cboSecLevGr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportTtype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectPeriodOrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncNonDorrevikItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFirstLevGr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToClassCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromClassCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSecLevGr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.cmbReportTtype);
            this.panelControl1.Controls.Add(this.lblSelect);
            this.panelControl1.Controls.Add(this.cboSelectPeriodOrDate);
            this.panelControl1.Location = new System.Drawing.Point(1, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(465, 41);
            this.panelControl1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(240, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Report Type";
            // 
            // cmbReportTtype
            // 
            this.cmbReportTtype.EditValue = "Detailed";
            this.cmbReportTtype.EnterMoveNextControl = true;
            this.cmbReportTtype.Location = new System.Drawing.Point(312, 9);
            this.cmbReportTtype.Name = "cmbReportTtype";
            this.cmbReportTtype.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbReportTtype.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbReportTtype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cmbReportTtype.Properties.Items.AddRange(new object[] {
            "Detailed",
            "Summary"});
            this.cmbReportTtype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReportTtype.Size = new System.Drawing.Size(104, 20);
            this.cmbReportTtype.TabIndex = 2;
            // 
            // lblSelect
            // 
            this.lblSelect.Location = new System.Drawing.Point(13, 12);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(29, 13);
            this.lblSelect.TabIndex = 3;
            this.lblSelect.Text = "Select";
            // 
            // cboSelectPeriodOrDate
            // 
            this.cboSelectPeriodOrDate.EditValue = "Period";
            this.cboSelectPeriodOrDate.EnterMoveNextControl = true;
            this.cboSelectPeriodOrDate.Location = new System.Drawing.Point(58, 9);
            this.cboSelectPeriodOrDate.Name = "cboSelectPeriodOrDate";
            this.cboSelectPeriodOrDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSelectPeriodOrDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSelectPeriodOrDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cboSelectPeriodOrDate.Properties.Items.AddRange(new object[] {
            "Period",
            "Date"});
            this.cboSelectPeriodOrDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSelectPeriodOrDate.Size = new System.Drawing.Size(104, 20);
            this.cboSelectPeriodOrDate.TabIndex = 1;
            this.cboSelectPeriodOrDate.SelectedIndexChanged += new System.EventHandler(this.cboSelectPeriodOrDate_SelectedIndexChanged);
            // 
            // chkIncNonDorrevikItems
            // 
            this.chkIncNonDorrevikItems.EnterMoveNextControl = true;
            this.chkIncNonDorrevikItems.Location = new System.Drawing.Point(418, 10);
            this.chkIncNonDorrevikItems.Name = "chkIncNonDorrevikItems";
            this.chkIncNonDorrevikItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIncNonDorrevikItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIncNonDorrevikItems.Properties.Caption = "No";
            this.chkIncNonDorrevikItems.Size = new System.Drawing.Size(42, 19);
            this.chkIncNonDorrevikItems.TabIndex = 35;
            this.chkIncNonDorrevikItems.CheckedChanged += new System.EventHandler(this.chkIncNonDorrevikItems_CheckedChanged);
            // 
            // lblNonStock
            // 
            this.lblNonStock.Location = new System.Drawing.Point(268, 12);
            this.lblNonStock.Name = "lblNonStock";
            this.lblNonStock.Size = new System.Drawing.Size(129, 13);
            this.lblNonStock.TabIndex = 4;
            this.lblNonStock.Text = "Include Non Stock Item(s)?";
            // 
            // cboFirstLevGr
            // 
            this.cboFirstLevGr.EditValue = "S/L Account";
            this.cboFirstLevGr.EnterMoveNextControl = true;
            this.cboFirstLevGr.Location = new System.Drawing.Point(136, 9);
            this.cboFirstLevGr.Name = "cboFirstLevGr";
            this.cboFirstLevGr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cboFirstLevGr.Properties.Items.AddRange(new object[] {
            "S/L Account",
            "Warehouse",
            "Product Category",
            "S/L Product Group",
            "Movement Code",
            "Customer Classification"});
            this.cboFirstLevGr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFirstLevGr.Size = new System.Drawing.Size(101, 20);
            this.cboFirstLevGr.TabIndex = 33;
            this.cboFirstLevGr.SelectedIndexChanged += new System.EventHandler(this.cboFirstLevGr_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "First Level Grouping";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnToClassCode);
            this.groupControl1.Controls.Add(this.btnFromClassCode);
            this.groupControl1.Controls.Add(this.txtToClassCode);
            this.groupControl1.Controls.Add(this.txtFromClassCode);
            this.groupControl1.Controls.Add(this.lblToClassCode);
            this.groupControl1.Controls.Add(this.lblCustClassCode);
            this.groupControl1.Controls.Add(this.btnSalesmanTo);
            this.groupControl1.Controls.Add(this.btnSalesmanFrom);
            this.groupControl1.Controls.Add(this.txtSalesmanTo);
            this.groupControl1.Controls.Add(this.txtSalesmanFrom);
            this.groupControl1.Controls.Add(this.lblToSalesMan);
            this.groupControl1.Controls.Add(this.lblSalesman);
            this.groupControl1.Controls.Add(this.btnCustomerTo);
            this.groupControl1.Controls.Add(this.btnCustomerFrom);
            this.groupControl1.Controls.Add(this.txtCustAccTo);
            this.groupControl1.Controls.Add(this.txtCustAccFrom);
            this.groupControl1.Controls.Add(this.lblToCustAcc);
            this.groupControl1.Controls.Add(this.lblCustAcc);
            this.groupControl1.Controls.Add(this.btnStockCatTo);
            this.groupControl1.Controls.Add(this.btnStockCatFrom);
            this.groupControl1.Controls.Add(this.txtStockCatTo);
            this.groupControl1.Controls.Add(this.txtStockCatFrom);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.lblStockCategory);
            this.groupControl1.Controls.Add(this.txtFromDate);
            this.groupControl1.Controls.Add(this.txtToDate);
            this.groupControl1.Controls.Add(this.btnWHTo);
            this.groupControl1.Controls.Add(this.btnWHFrom);
            this.groupControl1.Controls.Add(this.txtWHTo);
            this.groupControl1.Controls.Add(this.lblWHTo);
            this.groupControl1.Controls.Add(this.txtWHFrom);
            this.groupControl1.Controls.Add(this.lblWH);
            this.groupControl1.Controls.Add(this.datToPeriod);
            this.groupControl1.Controls.Add(this.lblPeriodTo);
            this.groupControl1.Controls.Add(this.datFromPeriod);
            this.groupControl1.Controls.Add(this.lblPeriod);
            this.groupControl1.Controls.Add(this.btnSearchTo);
            this.groupControl1.Controls.Add(this.btnSearchFrom);
            this.groupControl1.Controls.Add(this.lblProdTo);
            this.groupControl1.Controls.Add(this.txtProductFrom);
            this.groupControl1.Controls.Add(this.txtProductTo);
            this.groupControl1.Controls.Add(this.lblProduct);
            this.groupControl1.Controls.Add(this.lblMovTo);
            this.groupControl1.Controls.Add(this.txtMovNoTo);
            this.groupControl1.Controls.Add(this.txtMovNoFrom);
            this.groupControl1.Controls.Add(this.lblMovNo);
            this.groupControl1.Location = new System.Drawing.Point(1, 47);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(465, 270);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Select Range";
            // 
            // btnToClassCode
            // 
            this.btnToClassCode.ImageOptions.ImageIndex = 0;
            this.btnToClassCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnToClassCode.Location = new System.Drawing.Point(420, 240);
            this.btnToClassCode.Name = "btnToClassCode";
            this.btnToClassCode.Size = new System.Drawing.Size(23, 20);
            this.btnToClassCode.TabIndex = 31;
            this.btnToClassCode.TabStop = false;
            this.btnToClassCode.Click += new System.EventHandler(this.btnToClassCode_Click);
            // 
            // btnFromClassCode
            // 
            this.btnFromClassCode.ImageOptions.ImageIndex = 0;
            this.btnFromClassCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromClassCode.Location = new System.Drawing.Point(243, 240);
            this.btnFromClassCode.Name = "btnFromClassCode";
            this.btnFromClassCode.Size = new System.Drawing.Size(23, 20);
            this.btnFromClassCode.TabIndex = 29;
            this.btnFromClassCode.TabStop = false;
            this.btnFromClassCode.Click += new System.EventHandler(this.btnFromClassCode_Click);
            // 
            // txtToClassCode
            // 
            this.txtToClassCode.EnterMoveNextControl = true;
            this.txtToClassCode.Location = new System.Drawing.Point(312, 240);
            this.txtToClassCode.Name = "txtToClassCode";
            this.txtToClassCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToClassCode.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtToClassCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToClassCode.Size = new System.Drawing.Size(100, 20);
            this.txtToClassCode.TabIndex = 30;
            this.txtToClassCode.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtToClassCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtToClassCode.Leave += new System.EventHandler(this.txtToClassCode_Leave);
            this.txtToClassCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtToClassCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtFromClassCode
            // 
            this.txtFromClassCode.EnterMoveNextControl = true;
            this.txtFromClassCode.Location = new System.Drawing.Point(136, 240);
            this.txtFromClassCode.Name = "txtFromClassCode";
            this.txtFromClassCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromClassCode.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtFromClassCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromClassCode.Size = new System.Drawing.Size(100, 20);
            this.txtFromClassCode.TabIndex = 28;
            this.txtFromClassCode.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtFromClassCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtFromClassCode.Leave += new System.EventHandler(this.txtFromClassCode_Leave);
            this.txtFromClassCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtFromClassCode.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblToClassCode
            // 
            this.lblToClassCode.Location = new System.Drawing.Point(288, 243);
            this.lblToClassCode.Name = "lblToClassCode";
            this.lblToClassCode.Size = new System.Drawing.Size(12, 13);
            this.lblToClassCode.TabIndex = 71;
            this.lblToClassCode.Text = "To";
            // 
            // lblCustClassCode
            // 
            this.lblCustClassCode.Location = new System.Drawing.Point(13, 243);
            this.lblCustClassCode.Name = "lblCustClassCode";
            this.lblCustClassCode.Size = new System.Drawing.Size(111, 13);
            this.lblCustClassCode.TabIndex = 70;
            this.lblCustClassCode.Text = "Customer Classification";
            // 
            // btnSalesmanTo
            // 
            this.btnSalesmanTo.ImageOptions.ImageIndex = 0;
            this.btnSalesmanTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSalesmanTo.Location = new System.Drawing.Point(420, 209);
            this.btnSalesmanTo.Name = "btnSalesmanTo";
            this.btnSalesmanTo.Size = new System.Drawing.Size(23, 20);
            this.btnSalesmanTo.TabIndex = 27;
            this.btnSalesmanTo.TabStop = false;
            this.btnSalesmanTo.Click += new System.EventHandler(this.btnSalesmanTo_Click);
            // 
            // btnSalesmanFrom
            // 
            this.btnSalesmanFrom.ImageOptions.ImageIndex = 0;
            this.btnSalesmanFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSalesmanFrom.Location = new System.Drawing.Point(243, 209);
            this.btnSalesmanFrom.Name = "btnSalesmanFrom";
            this.btnSalesmanFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSalesmanFrom.TabIndex = 25;
            this.btnSalesmanFrom.TabStop = false;
            this.btnSalesmanFrom.Click += new System.EventHandler(this.btnSalesmanFrom_Click);
            // 
            // txtSalesmanTo
            // 
            this.txtSalesmanTo.EnterMoveNextControl = true;
            this.txtSalesmanTo.Location = new System.Drawing.Point(312, 209);
            this.txtSalesmanTo.Name = "txtSalesmanTo";
            this.txtSalesmanTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalesmanTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesmanTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesmanTo.Size = new System.Drawing.Size(100, 20);
            this.txtSalesmanTo.TabIndex = 26;
            this.txtSalesmanTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtSalesmanTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtSalesmanTo.Leave += new System.EventHandler(this.txtSalesmanFrom_Leave);
            this.txtSalesmanTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtSalesmanTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtSalesmanFrom
            // 
            this.txtSalesmanFrom.EnterMoveNextControl = true;
            this.txtSalesmanFrom.Location = new System.Drawing.Point(136, 209);
            this.txtSalesmanFrom.Name = "txtSalesmanFrom";
            this.txtSalesmanFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalesmanFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesmanFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesmanFrom.Size = new System.Drawing.Size(100, 20);
            this.txtSalesmanFrom.TabIndex = 24;
            this.txtSalesmanFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtSalesmanFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtSalesmanFrom.Leave += new System.EventHandler(this.txtSalesmanFrom_Leave);
            this.txtSalesmanFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtSalesmanFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblToSalesMan
            // 
            this.lblToSalesMan.Location = new System.Drawing.Point(288, 212);
            this.lblToSalesMan.Name = "lblToSalesMan";
            this.lblToSalesMan.Size = new System.Drawing.Size(12, 13);
            this.lblToSalesMan.TabIndex = 65;
            this.lblToSalesMan.Text = "To";
            // 
            // lblSalesman
            // 
            this.lblSalesman.Location = new System.Drawing.Point(13, 212);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(45, 13);
            this.lblSalesman.TabIndex = 64;
            this.lblSalesman.Text = "Salesman";
            // 
            // btnCustomerTo
            // 
            this.btnCustomerTo.ImageOptions.ImageIndex = 0;
            this.btnCustomerTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustomerTo.Location = new System.Drawing.Point(420, 183);
            this.btnCustomerTo.Name = "btnCustomerTo";
            this.btnCustomerTo.Size = new System.Drawing.Size(23, 20);
            this.btnCustomerTo.TabIndex = 23;
            this.btnCustomerTo.TabStop = false;
            this.btnCustomerTo.Click += new System.EventHandler(this.btnCustomerTo_Click);
            // 
            // btnCustomerFrom
            // 
            this.btnCustomerFrom.ImageOptions.ImageIndex = 0;
            this.btnCustomerFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustomerFrom.Location = new System.Drawing.Point(243, 183);
            this.btnCustomerFrom.Name = "btnCustomerFrom";
            this.btnCustomerFrom.Size = new System.Drawing.Size(23, 20);
            this.btnCustomerFrom.TabIndex = 21;
            this.btnCustomerFrom.TabStop = false;
            this.btnCustomerFrom.Click += new System.EventHandler(this.btnCustomerFrom_Click);
            // 
            // txtCustAccTo
            // 
            this.txtCustAccTo.EnterMoveNextControl = true;
            this.txtCustAccTo.Location = new System.Drawing.Point(312, 183);
            this.txtCustAccTo.Name = "txtCustAccTo";
            this.txtCustAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAccTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAccTo.Size = new System.Drawing.Size(100, 20);
            this.txtCustAccTo.TabIndex = 22;
            this.txtCustAccTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtCustAccTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtCustAccTo.Leave += new System.EventHandler(this.txtCustAccFrom_Leave);
            this.txtCustAccTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtCustAccTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtCustAccFrom
            // 
            this.txtCustAccFrom.EnterMoveNextControl = true;
            this.txtCustAccFrom.Location = new System.Drawing.Point(136, 183);
            this.txtCustAccFrom.Name = "txtCustAccFrom";
            this.txtCustAccFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAccFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustAccFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAccFrom.Size = new System.Drawing.Size(100, 20);
            this.txtCustAccFrom.TabIndex = 20;
            this.txtCustAccFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtCustAccFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtCustAccFrom.Leave += new System.EventHandler(this.txtCustAccFrom_Leave);
            this.txtCustAccFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtCustAccFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblToCustAcc
            // 
            this.lblToCustAcc.Location = new System.Drawing.Point(288, 186);
            this.lblToCustAcc.Name = "lblToCustAcc";
            this.lblToCustAcc.Size = new System.Drawing.Size(12, 13);
            this.lblToCustAcc.TabIndex = 59;
            this.lblToCustAcc.Text = "To";
            // 
            // lblCustAcc
            // 
            this.lblCustAcc.Location = new System.Drawing.Point(13, 186);
            this.lblCustAcc.Name = "lblCustAcc";
            this.lblCustAcc.Size = new System.Drawing.Size(88, 13);
            this.lblCustAcc.TabIndex = 58;
            this.lblCustAcc.Text = "Customer Account";
            // 
            // btnStockCatTo
            // 
            this.btnStockCatTo.ImageOptions.ImageIndex = 0;
            this.btnStockCatTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnStockCatTo.Location = new System.Drawing.Point(420, 151);
            this.btnStockCatTo.Name = "btnStockCatTo";
            this.btnStockCatTo.Size = new System.Drawing.Size(23, 20);
            this.btnStockCatTo.TabIndex = 19;
            this.btnStockCatTo.TabStop = false;
            this.btnStockCatTo.Click += new System.EventHandler(this.btnStockCatTo_Click);
            // 
            // btnStockCatFrom
            // 
            this.btnStockCatFrom.ImageOptions.ImageIndex = 0;
            this.btnStockCatFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnStockCatFrom.Location = new System.Drawing.Point(243, 151);
            this.btnStockCatFrom.Name = "btnStockCatFrom";
            this.btnStockCatFrom.Size = new System.Drawing.Size(23, 20);
            this.btnStockCatFrom.TabIndex = 17;
            this.btnStockCatFrom.TabStop = false;
            this.btnStockCatFrom.Click += new System.EventHandler(this.btnStockCatFrom_Click);
            // 
            // txtStockCatTo
            // 
            this.txtStockCatTo.EnterMoveNextControl = true;
            this.txtStockCatTo.Location = new System.Drawing.Point(312, 151);
            this.txtStockCatTo.Name = "txtStockCatTo";
            this.txtStockCatTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStockCatTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtStockCatTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStockCatTo.Size = new System.Drawing.Size(100, 20);
            this.txtStockCatTo.TabIndex = 18;
            this.txtStockCatTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtStockCatTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtStockCatTo.Leave += new System.EventHandler(this.txtStockCatFrom_Leave);
            this.txtStockCatTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtStockCatTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtStockCatFrom
            // 
            this.txtStockCatFrom.EnterMoveNextControl = true;
            this.txtStockCatFrom.Location = new System.Drawing.Point(136, 151);
            this.txtStockCatFrom.Name = "txtStockCatFrom";
            this.txtStockCatFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStockCatFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtStockCatFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStockCatFrom.Size = new System.Drawing.Size(100, 20);
            this.txtStockCatFrom.TabIndex = 16;
            this.txtStockCatFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtStockCatFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtStockCatFrom.Leave += new System.EventHandler(this.txtStockCatFrom_Leave);
            this.txtStockCatFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtStockCatFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(288, 154);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 13);
            this.labelControl3.TabIndex = 53;
            this.labelControl3.Text = "To";
            // 
            // lblStockCategory
            // 
            this.lblStockCategory.Location = new System.Drawing.Point(13, 154);
            this.lblStockCategory.Name = "lblStockCategory";
            this.lblStockCategory.Size = new System.Drawing.Size(74, 13);
            this.lblStockCategory.TabIndex = 52;
            this.lblStockCategory.Text = "Stock Category";
            // 
            // txtFromDate
            // 
            this.txtFromDate.EnterMoveNextControl = true;
            this.txtFromDate.Location = new System.Drawing.Point(136, 90);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromDate.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 10;
            this.txtFromDate.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtFromDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtFromDate.Leave += new System.EventHandler(this.txtFromDate_Leave);
            this.txtFromDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtFromDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            this.txtFromDate.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromDate_Validating);
            // 
            // txtToDate
            // 
            this.txtToDate.EnterMoveNextControl = true;
            this.txtToDate.Location = new System.Drawing.Point(312, 90);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToDate.Properties.Mask.ShowPlaceHolders = false;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 11;
            this.txtToDate.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtToDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtToDate.Leave += new System.EventHandler(this.txtToDate_Leave);
            this.txtToDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtToDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            this.txtToDate.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromDate_Validating);
            // 
            // btnWHTo
            // 
            this.btnWHTo.ImageOptions.ImageIndex = 0;
            this.btnWHTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHTo.Location = new System.Drawing.Point(420, 120);
            this.btnWHTo.Name = "btnWHTo";
            this.btnWHTo.Size = new System.Drawing.Size(23, 20);
            this.btnWHTo.TabIndex = 15;
            this.btnWHTo.TabStop = false;
            this.btnWHTo.Click += new System.EventHandler(this.btnWHTo_Click);
            // 
            // btnWHFrom
            // 
            this.btnWHFrom.ImageOptions.ImageIndex = 0;
            this.btnWHFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHFrom.Location = new System.Drawing.Point(243, 120);
            this.btnWHFrom.Name = "btnWHFrom";
            this.btnWHFrom.Size = new System.Drawing.Size(23, 20);
            this.btnWHFrom.TabIndex = 13;
            this.btnWHFrom.TabStop = false;
            this.btnWHFrom.Click += new System.EventHandler(this.btnWHFrom_Click);
            // 
            // txtWHTo
            // 
            this.txtWHTo.EnterMoveNextControl = true;
            this.txtWHTo.Location = new System.Drawing.Point(312, 120);
            this.txtWHTo.Name = "txtWHTo";
            this.txtWHTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtWHTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHTo.Size = new System.Drawing.Size(100, 20);
            this.txtWHTo.TabIndex = 14;
            this.txtWHTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtWHTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtWHTo.Leave += new System.EventHandler(this.txtWHFrom_Leave);
            this.txtWHTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtWHTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblWHTo
            // 
            this.lblWHTo.Location = new System.Drawing.Point(288, 123);
            this.lblWHTo.Name = "lblWHTo";
            this.lblWHTo.Size = new System.Drawing.Size(12, 13);
            this.lblWHTo.TabIndex = 48;
            this.lblWHTo.Text = "To";
            // 
            // txtWHFrom
            // 
            this.txtWHFrom.EnterMoveNextControl = true;
            this.txtWHFrom.Location = new System.Drawing.Point(136, 120);
            this.txtWHFrom.Name = "txtWHFrom";
            this.txtWHFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtWHFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHFrom.Size = new System.Drawing.Size(100, 20);
            this.txtWHFrom.TabIndex = 12;
            this.txtWHFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtWHFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtWHFrom.Leave += new System.EventHandler(this.txtWHFrom_Leave);
            this.txtWHFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtWHFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblWH
            // 
            this.lblWH.Location = new System.Drawing.Point(13, 123);
            this.lblWH.Name = "lblWH";
            this.lblWH.Size = new System.Drawing.Size(55, 13);
            this.lblWH.TabIndex = 46;
            this.lblWH.Text = "Warehouse";
            // 
            // datToPeriod
            // 
            this.datToPeriod.EditValue = null;
            this.datToPeriod.EnterMoveNextControl = true;
            this.datToPeriod.Location = new System.Drawing.Point(312, 90);
            this.datToPeriod.Name = "datToPeriod";
            this.datToPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datToPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datToPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.datToPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datToPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.datToPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datToPeriod.Size = new System.Drawing.Size(100, 20);
            this.datToPeriod.TabIndex = 11;
            this.datToPeriod.Visible = false;
            this.datToPeriod.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.datToPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.datToPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.Location = new System.Drawing.Point(288, 93);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodTo.TabIndex = 44;
            this.lblPeriodTo.Text = "To";
            // 
            // datFromPeriod
            // 
            this.datFromPeriod.EditValue = null;
            this.datFromPeriod.EnterMoveNextControl = true;
            this.datFromPeriod.Location = new System.Drawing.Point(136, 90);
            this.datFromPeriod.Name = "datFromPeriod";
            this.datFromPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datFromPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datFromPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.datFromPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datFromPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.datFromPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.datFromPeriod.TabIndex = 10;
            this.datFromPeriod.Visible = false;
            this.datFromPeriod.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.datFromPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.datFromPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(13, 93);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 42;
            this.lblPeriod.Text = "Period";
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new System.Drawing.Point(420, 30);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(23, 20);
            this.btnSearchTo.TabIndex = 7;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new System.Drawing.Point(243, 30);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSearchFrom.TabIndex = 5;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // lblProdTo
            // 
            this.lblProdTo.Location = new System.Drawing.Point(288, 33);
            this.lblProdTo.Name = "lblProdTo";
            this.lblProdTo.Size = new System.Drawing.Size(12, 13);
            this.lblProdTo.TabIndex = 37;
            this.lblProdTo.Text = "To";
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new System.Drawing.Point(136, 30);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtProductFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductFrom.Size = new System.Drawing.Size(100, 20);
            this.txtProductFrom.TabIndex = 4;
            this.txtProductFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductFrom.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            this.txtProductFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtProductTo
            // 
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new System.Drawing.Point(312, 30);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtProductTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductTo.TabIndex = 6;
            this.txtProductTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductTo.Leave += new System.EventHandler(this.txtProductTo_Leave);
            this.txtProductTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(13, 33);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 4;
            this.lblProduct.Text = "Product";
            // 
            // lblMovTo
            // 
            this.lblMovTo.Location = new System.Drawing.Point(288, 62);
            this.lblMovTo.Name = "lblMovTo";
            this.lblMovTo.Size = new System.Drawing.Size(12, 13);
            this.lblMovTo.TabIndex = 3;
            this.lblMovTo.Text = "To";
            // 
            // txtMovNoTo
            // 
            this.txtMovNoTo.EnterMoveNextControl = true;
            this.txtMovNoTo.Location = new System.Drawing.Point(312, 59);
            this.txtMovNoTo.Name = "txtMovNoTo";
            this.txtMovNoTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMovNoTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMovNoTo.Properties.Mask.EditMask = "[0-9]*";
            this.txtMovNoTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovNoTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtMovNoTo.Size = new System.Drawing.Size(100, 20);
            this.txtMovNoTo.TabIndex = 9;
            this.txtMovNoTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtMovNoTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtMovNoTo.Leave += new System.EventHandler(this.txtMovNoFrom_Leave);
            this.txtMovNoTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtMovNoTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtMovNoFrom
            // 
            this.txtMovNoFrom.EnterMoveNextControl = true;
            this.txtMovNoFrom.Location = new System.Drawing.Point(136, 59);
            this.txtMovNoFrom.Name = "txtMovNoFrom";
            this.txtMovNoFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMovNoFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMovNoFrom.Properties.Mask.EditMask = "[0-9]*";
            this.txtMovNoFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovNoFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtMovNoFrom.Size = new System.Drawing.Size(100, 20);
            this.txtMovNoFrom.TabIndex = 8;
            this.txtMovNoFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtMovNoFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtMovNoFrom.Leave += new System.EventHandler(this.txtMovNoFrom_Leave);
            this.txtMovNoFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtMovNoFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblMovNo
            // 
            this.lblMovNo.Location = new System.Drawing.Point(13, 62);
            this.lblMovNo.Name = "lblMovNo";
            this.lblMovNo.Size = new System.Drawing.Size(90, 13);
            this.lblMovNo.TabIndex = 0;
            this.lblMovNo.Text = "Movement Number";
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnOk);
            this.panelControl3.Location = new System.Drawing.Point(1, 387);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(465, 39);
            this.panelControl3.TabIndex = 36;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(368, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 38;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(282, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 37;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.chkUnitPrice);
            this.panelControl2.Controls.Add(this.lblUnitPrice);
            this.panelControl2.Controls.Add(this.chkIncNonDorrevikItems);
            this.panelControl2.Controls.Add(this.lblNonStock);
            this.panelControl2.Controls.Add(this.cboSecLevGr);
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.cboFirstLevGr);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Location = new System.Drawing.Point(1, 323);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(465, 61);
            this.panelControl2.TabIndex = 32;
            // 
            // chkUnitPrice
            // 
            this.chkUnitPrice.Location = new System.Drawing.Point(418, 35);
            this.chkUnitPrice.Name = "chkUnitPrice";
            this.chkUnitPrice.Properties.Caption = "No";
            this.chkUnitPrice.Size = new System.Drawing.Size(42, 19);
            this.chkUnitPrice.TabIndex = 37;
            this.chkUnitPrice.CheckedChanged += new System.EventHandler(this.chkUnitPrice_CheckedChanged);
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.Location = new System.Drawing.Point(268, 38);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new System.Drawing.Size(144, 13);
            this.lblUnitPrice.TabIndex = 36;
            this.lblUnitPrice.Text = "Show unit price and Doc. Ref?";
            // 
            // cboSecLevGr
            // 
            this.cboSecLevGr.EditValue = "Movement Code";
            this.cboSecLevGr.EnterMoveNextControl = true;
            this.cboSecLevGr.Location = new System.Drawing.Point(136, 35);
            this.cboSecLevGr.Name = "cboSecLevGr";
            this.cboSecLevGr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.cboSecLevGr.Properties.Items.AddRange(new object[] {
            "Warehouse",
            "Product Category",
            "S/L Product Group",
            "Movement Code",
            "Customer Classification"});
            this.cboSecLevGr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSecLevGr.Size = new System.Drawing.Size(101, 20);
            this.cboSecLevGr.TabIndex = 34;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(13, 38);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(109, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Second Level Grouping";
            // 
            // ProfitPurSalesAnalysisFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 430);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProfitPurSalesAnalysisFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Profit Analysis-Options";
            this.Load += new System.EventHandler(this.AdjustmentAnalysisFilter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProfitPurSalesAnalysisFilter_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportTtype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectPeriodOrDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncNonDorrevikItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFirstLevGr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToClassCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromClassCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSecLevGr.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
        private DevExpress.XtraEditors.LabelControl lblProdTo;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl lblMovTo;
        private DevExpress.XtraEditors.TextEdit txtMovNoTo;
        private DevExpress.XtraEditors.TextEdit txtMovNoFrom;
        private DevExpress.XtraEditors.LabelControl lblMovNo;
        private DevExpress.XtraEditors.DateEdit datToPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.DateEdit datFromPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblNonStock;
        private DevExpress.XtraEditors.CheckEdit chkIncNonDorrevikItems;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportTtype;
        private DevExpress.XtraEditors.LabelControl lblSelect;
        private DevExpress.XtraEditors.ComboBoxEdit cboSelectPeriodOrDate;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnWHTo;
        private DevExpress.XtraEditors.SimpleButton btnWHFrom;
        private DevExpress.XtraEditors.TextEdit txtWHTo;
        private DevExpress.XtraEditors.LabelControl lblWHTo;
        private DevExpress.XtraEditors.TextEdit txtWHFrom;
        private DevExpress.XtraEditors.LabelControl lblWH;
        private DevExpress.XtraEditors.TextEdit txtToDate;
        private DevExpress.XtraEditors.TextEdit txtFromDate;
        private DevExpress.XtraEditors.SimpleButton btnStockCatTo;
        private DevExpress.XtraEditors.SimpleButton btnStockCatFrom;
        private DevExpress.XtraEditors.TextEdit txtStockCatTo;
        private DevExpress.XtraEditors.TextEdit txtStockCatFrom;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblStockCategory;
        private DevExpress.XtraEditors.SimpleButton btnCustomerTo;
        private DevExpress.XtraEditors.SimpleButton btnCustomerFrom;
        private DevExpress.XtraEditors.TextEdit txtCustAccTo;
        private DevExpress.XtraEditors.TextEdit txtCustAccFrom;
        private DevExpress.XtraEditors.LabelControl lblToCustAcc;
        private DevExpress.XtraEditors.LabelControl lblCustAcc;
        private DevExpress.XtraEditors.SimpleButton btnSalesmanTo;
        private DevExpress.XtraEditors.SimpleButton btnSalesmanFrom;
        private DevExpress.XtraEditors.TextEdit txtSalesmanTo;
        private DevExpress.XtraEditors.TextEdit txtSalesmanFrom;
        private DevExpress.XtraEditors.LabelControl lblToSalesMan;
        private DevExpress.XtraEditors.LabelControl lblSalesman;
        private DevExpress.XtraEditors.SimpleButton btnToClassCode;
        private DevExpress.XtraEditors.SimpleButton btnFromClassCode;
        private DevExpress.XtraEditors.TextEdit txtToClassCode;
        private DevExpress.XtraEditors.TextEdit txtFromClassCode;
        private DevExpress.XtraEditors.LabelControl lblToClassCode;
        private DevExpress.XtraEditors.LabelControl lblCustClassCode;
        private DevExpress.XtraEditors.CheckEdit chkUnitPrice;
        private DevExpress.XtraEditors.LabelControl lblUnitPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cboSecLevGr;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ComboBoxEdit cboFirstLevGr;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
