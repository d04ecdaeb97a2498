namespace ZalmeNia.Presentation_Layar
{
    partial class rptPendingDocListOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptPendingDocListOptions));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkWithSubTotals = new DevExpress.XtraEditors.CheckEdit();
            this.cboSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReportType = new DevExpress.XtraEditors.LabelControl();
            this.cboDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectBy = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblMovTo = new DevExpress.XtraEditors.LabelControl();
            this.txtMovNoTo = new DevExpress.XtraEditors.TextEdit();
            this.txtMovNoFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFromDate = new DevExpress.XtraEditors.TextEdit();
            this.txtToDate = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.btnCustomerTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnCustomerFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustAccTo = new DevExpress.XtraEditors.TextEdit();
            this.txtCustAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblToCustAcc = new DevExpress.XtraEditors.LabelControl();
            this.lblCustAcc = new DevExpress.XtraEditors.LabelControl();
            this.btnWHTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnWHFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtWHTo = new DevExpress.XtraEditors.TextEdit();
            this.lblWHTo = new DevExpress.XtraEditors.LabelControl();
            this.txtWHFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblWH = new DevExpress.XtraEditors.LabelControl();
            this.btnProdTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnProdFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblProdTo = new DevExpress.XtraEditors.LabelControl();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithSubTotals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkWithSubTotals);
            this.panelControl1.Controls.Add(this.cboSortBy);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.cboReportType);
            this.panelControl1.Controls.Add(this.lblReportType);
            this.panelControl1.Controls.Add(this.cboDocType);
            this.panelControl1.Controls.Add(this.lblSelectBy);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(429, 140);
            this.panelControl1.TabIndex = 0;
            // 
            // chkWithSubTotals
            // 
            this.chkWithSubTotals.EnterMoveNextControl = true;
            this.chkWithSubTotals.Location = new System.Drawing.Point(8, 109);
            this.chkWithSubTotals.Name = "chkWithSubTotals";
            this.chkWithSubTotals.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkWithSubTotals.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkWithSubTotals.Properties.Caption = "With sub-totals ?";
            this.chkWithSubTotals.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkWithSubTotals.Size = new System.Drawing.Size(110, 19);
            this.chkWithSubTotals.TabIndex = 4;
            this.chkWithSubTotals.Visible = false;
            // 
            // cboSortBy
            // 
            this.cboSortBy.EditValue = "Customer";
            this.cboSortBy.EnterMoveNextControl = true;
            this.cboSortBy.Location = new System.Drawing.Point(101, 81);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSortBy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSortBy.Properties.Items.AddRange(new object[] {
            "Customer",
            "Document",
            "Product"});
            this.cboSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSortBy.Size = new System.Drawing.Size(102, 20);
            this.cboSortBy.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Sort On";
            // 
            // cboReportType
            // 
            this.cboReportType.EditValue = "Detailed";
            this.cboReportType.EnterMoveNextControl = true;
            this.cboReportType.Location = new System.Drawing.Point(101, 18);
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboReportType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportType.Properties.Items.AddRange(new object[] {
            "Detailed",
            "Summary"});
            this.cboReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportType.Size = new System.Drawing.Size(102, 20);
            this.cboReportType.TabIndex = 1;
            this.cboReportType.SelectedIndexChanged += new System.EventHandler(this.cboReportType_SelectedIndexChanged);
            // 
            // lblReportType
            // 
            this.lblReportType.Location = new System.Drawing.Point(10, 21);
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Size = new System.Drawing.Size(63, 13);
            this.lblReportType.TabIndex = 16;
            this.lblReportType.Text = "Report Type ";
            // 
            // cboDocType
            // 
            this.cboDocType.EditValue = "Quotations";
            this.cboDocType.EnterMoveNextControl = true;
            this.cboDocType.Location = new System.Drawing.Point(101, 49);
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboDocType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocType.Properties.Items.AddRange(new object[] {
            "Quotations",
            "Proformas",
            "Orders",
            "Dispatches",
            "Invoices"});
            this.cboDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDocType.Size = new System.Drawing.Size(102, 20);
            this.cboDocType.TabIndex = 2;
            // 
            // lblSelectBy
            // 
            this.lblSelectBy.Location = new System.Drawing.Point(10, 52);
            this.lblSelectBy.Name = "lblSelectBy";
            this.lblSelectBy.Size = new System.Drawing.Size(75, 13);
            this.lblSelectBy.TabIndex = 12;
            this.lblSelectBy.Text = "Document Type";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 343);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(429, 41);
            this.panelControl2.TabIndex = 22;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(335, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(238, 11);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblMovTo);
            this.groupControl1.Controls.Add(this.txtMovNoTo);
            this.groupControl1.Controls.Add(this.txtMovNoFrom);
            this.groupControl1.Controls.Add(this.lblDocNo);
            this.groupControl1.Controls.Add(this.txtFromDate);
            this.groupControl1.Controls.Add(this.txtToDate);
            this.groupControl1.Controls.Add(this.lblPeriodTo);
            this.groupControl1.Controls.Add(this.lblPeriod);
            this.groupControl1.Controls.Add(this.btnCustomerTo);
            this.groupControl1.Controls.Add(this.btnCustomerFrom);
            this.groupControl1.Controls.Add(this.txtCustAccTo);
            this.groupControl1.Controls.Add(this.txtCustAccFrom);
            this.groupControl1.Controls.Add(this.lblToCustAcc);
            this.groupControl1.Controls.Add(this.lblCustAcc);
            this.groupControl1.Controls.Add(this.btnWHTo);
            this.groupControl1.Controls.Add(this.btnWHFrom);
            this.groupControl1.Controls.Add(this.txtWHTo);
            this.groupControl1.Controls.Add(this.lblWHTo);
            this.groupControl1.Controls.Add(this.txtWHFrom);
            this.groupControl1.Controls.Add(this.lblWH);
            this.groupControl1.Controls.Add(this.btnProdTo);
            this.groupControl1.Controls.Add(this.btnProdFrom);
            this.groupControl1.Controls.Add(this.lblProdTo);
            this.groupControl1.Controls.Add(this.txtProductFrom);
            this.groupControl1.Controls.Add(this.txtProductTo);
            this.groupControl1.Controls.Add(this.lblProduct);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 140);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(429, 203);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Range Filters";
            // 
            // lblMovTo
            // 
            this.lblMovTo.Location = new System.Drawing.Point(258, 35);
            this.lblMovTo.Name = "lblMovTo";
            this.lblMovTo.Size = new System.Drawing.Size(12, 13);
            this.lblMovTo.TabIndex = 123;
            this.lblMovTo.Text = "To";
            // 
            // txtMovNoTo
            // 
            this.txtMovNoTo.EnterMoveNextControl = true;
            this.txtMovNoTo.Location = new System.Drawing.Point(281, 32);
            this.txtMovNoTo.Name = "txtMovNoTo";
            this.txtMovNoTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMovNoTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMovNoTo.Properties.Mask.EditMask = "[0-9]*";
            this.txtMovNoTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovNoTo.Size = new System.Drawing.Size(100, 20);
            this.txtMovNoTo.TabIndex = 7;
            this.txtMovNoTo.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtMovNoTo.Leave += new System.EventHandler(this.txtMovNoTo_Leave);
            this.txtMovNoTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtMovNoTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // txtMovNoFrom
            // 
            this.txtMovNoFrom.EnterMoveNextControl = true;
            this.txtMovNoFrom.Location = new System.Drawing.Point(101, 32);
            this.txtMovNoFrom.Name = "txtMovNoFrom";
            this.txtMovNoFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMovNoFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMovNoFrom.Properties.Mask.EditMask = "[0-9]*";
            this.txtMovNoFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovNoFrom.Size = new System.Drawing.Size(100, 20);
            this.txtMovNoFrom.TabIndex = 6;
            this.txtMovNoFrom.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtMovNoFrom.Leave += new System.EventHandler(this.txtMovNoFrom_Leave);
            this.txtMovNoFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtMovNoFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // lblDocNo
            // 
            this.lblDocNo.Location = new System.Drawing.Point(14, 35);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.Size = new System.Drawing.Size(64, 13);
            this.lblDocNo.TabIndex = 122;
            this.lblDocNo.Text = "Document No";
            // 
            // txtFromDate
            // 
            this.txtFromDate.EnterMoveNextControl = true;
            this.txtFromDate.Location = new System.Drawing.Point(101, 65);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromDate.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 8;
            this.txtFromDate.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtFromDate.Leave += new System.EventHandler(this.txtFromDate_Leave);
            this.txtFromDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtFromDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // txtToDate
            // 
            this.txtToDate.EnterMoveNextControl = true;
            this.txtToDate.Location = new System.Drawing.Point(281, 65);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToDate.Properties.Mask.ShowPlaceHolders = false;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 9;
            this.txtToDate.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtToDate.Leave += new System.EventHandler(this.txtToDate_Leave);
            this.txtToDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtToDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.Location = new System.Drawing.Point(258, 68);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodTo.TabIndex = 121;
            this.lblPeriodTo.Text = "To";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(14, 68);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 120;
            this.lblPeriod.Text = "Period";
            // 
            // btnCustomerTo
            // 
            this.btnCustomerTo.ImageOptions.ImageIndex = 0;
            this.btnCustomerTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustomerTo.Location = new System.Drawing.Point(388, 164);
            this.btnCustomerTo.Name = "btnCustomerTo";
            this.btnCustomerTo.Size = new System.Drawing.Size(23, 20);
            this.btnCustomerTo.TabIndex = 21;
            this.btnCustomerTo.TabStop = false;
            this.btnCustomerTo.Click += new System.EventHandler(this.btnCustomerTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnCustomerFrom
            // 
            this.btnCustomerFrom.ImageOptions.ImageIndex = 0;
            this.btnCustomerFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustomerFrom.Location = new System.Drawing.Point(207, 164);
            this.btnCustomerFrom.Name = "btnCustomerFrom";
            this.btnCustomerFrom.Size = new System.Drawing.Size(23, 20);
            this.btnCustomerFrom.TabIndex = 19;
            this.btnCustomerFrom.TabStop = false;
            this.btnCustomerFrom.Click += new System.EventHandler(this.btnCustomerFrom_Click);
            // 
            // txtCustAccTo
            // 
            this.txtCustAccTo.EnterMoveNextControl = true;
            this.txtCustAccTo.Location = new System.Drawing.Point(280, 164);
            this.txtCustAccTo.Name = "txtCustAccTo";
            this.txtCustAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAccTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCustAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAccTo.Size = new System.Drawing.Size(100, 20);
            this.txtCustAccTo.TabIndex = 20;
            this.txtCustAccTo.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtCustAccTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtCustAccTo.Leave += new System.EventHandler(this.txtCustAccTo_Leave);
            this.txtCustAccTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtCustAccTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // txtCustAccFrom
            // 
            this.txtCustAccFrom.EnterMoveNextControl = true;
            this.txtCustAccFrom.Location = new System.Drawing.Point(101, 164);
            this.txtCustAccFrom.Name = "txtCustAccFrom";
            this.txtCustAccFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAccFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCustAccFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustAccFrom.Size = new System.Drawing.Size(100, 20);
            this.txtCustAccFrom.TabIndex = 18;
            this.txtCustAccFrom.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtCustAccFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtCustAccFrom.Leave += new System.EventHandler(this.txtCustAccFrom_Leave);
            this.txtCustAccFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtCustAccFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // lblToCustAcc
            // 
            this.lblToCustAcc.Location = new System.Drawing.Point(258, 167);
            this.lblToCustAcc.Name = "lblToCustAcc";
            this.lblToCustAcc.Size = new System.Drawing.Size(12, 13);
            this.lblToCustAcc.TabIndex = 103;
            this.lblToCustAcc.Text = "To";
            // 
            // lblCustAcc
            // 
            this.lblCustAcc.Location = new System.Drawing.Point(14, 167);
            this.lblCustAcc.Name = "lblCustAcc";
            this.lblCustAcc.Size = new System.Drawing.Size(39, 13);
            this.lblCustAcc.TabIndex = 102;
            this.lblCustAcc.Text = "Account";
            // 
            // btnWHTo
            // 
            this.btnWHTo.ImageOptions.ImageIndex = 0;
            this.btnWHTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHTo.Location = new System.Drawing.Point(387, 131);
            this.btnWHTo.Name = "btnWHTo";
            this.btnWHTo.Size = new System.Drawing.Size(23, 20);
            this.btnWHTo.TabIndex = 17;
            this.btnWHTo.TabStop = false;
            this.btnWHTo.Click += new System.EventHandler(this.btnWHTo_Click);
            // 
            // btnWHFrom
            // 
            this.btnWHFrom.ImageOptions.ImageIndex = 0;
            this.btnWHFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHFrom.Location = new System.Drawing.Point(207, 131);
            this.btnWHFrom.Name = "btnWHFrom";
            this.btnWHFrom.Size = new System.Drawing.Size(23, 20);
            this.btnWHFrom.TabIndex = 15;
            this.btnWHFrom.TabStop = false;
            this.btnWHFrom.Click += new System.EventHandler(this.btnWHFrom_Click);
            // 
            // txtWHTo
            // 
            this.txtWHTo.EnterMoveNextControl = true;
            this.txtWHTo.Location = new System.Drawing.Point(280, 131);
            this.txtWHTo.Name = "txtWHTo";
            this.txtWHTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHTo.Size = new System.Drawing.Size(100, 20);
            this.txtWHTo.TabIndex = 16;
            this.txtWHTo.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtWHTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtWHTo.Leave += new System.EventHandler(this.txtWHTo_Leave);
            this.txtWHTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtWHTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // lblWHTo
            // 
            this.lblWHTo.Location = new System.Drawing.Point(258, 134);
            this.lblWHTo.Name = "lblWHTo";
            this.lblWHTo.Size = new System.Drawing.Size(12, 13);
            this.lblWHTo.TabIndex = 99;
            this.lblWHTo.Text = "To";
            // 
            // txtWHFrom
            // 
            this.txtWHFrom.EnterMoveNextControl = true;
            this.txtWHFrom.Location = new System.Drawing.Point(101, 131);
            this.txtWHFrom.Name = "txtWHFrom";
            this.txtWHFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHFrom.Size = new System.Drawing.Size(100, 20);
            this.txtWHFrom.TabIndex = 14;
            this.txtWHFrom.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtWHFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtWHFrom.Leave += new System.EventHandler(this.txtWHFrom_Leave);
            this.txtWHFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtWHFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // lblWH
            // 
            this.lblWH.Location = new System.Drawing.Point(14, 134);
            this.lblWH.Name = "lblWH";
            this.lblWH.Size = new System.Drawing.Size(55, 13);
            this.lblWH.TabIndex = 98;
            this.lblWH.Text = "Warehouse";
            // 
            // btnProdTo
            // 
            this.btnProdTo.ImageOptions.ImageIndex = 0;
            this.btnProdTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnProdTo.Location = new System.Drawing.Point(387, 98);
            this.btnProdTo.Name = "btnProdTo";
            this.btnProdTo.Size = new System.Drawing.Size(23, 20);
            this.btnProdTo.TabIndex = 13;
            this.btnProdTo.TabStop = false;
            this.btnProdTo.Click += new System.EventHandler(this.btnProdTo_Click);
            // 
            // btnProdFrom
            // 
            this.btnProdFrom.ImageOptions.ImageIndex = 0;
            this.btnProdFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnProdFrom.Location = new System.Drawing.Point(208, 98);
            this.btnProdFrom.Name = "btnProdFrom";
            this.btnProdFrom.Size = new System.Drawing.Size(23, 20);
            this.btnProdFrom.TabIndex = 11;
            this.btnProdFrom.TabStop = false;
            this.btnProdFrom.Click += new System.EventHandler(this.btnProdFrom_Click);
            // 
            // lblProdTo
            // 
            this.lblProdTo.Location = new System.Drawing.Point(258, 101);
            this.lblProdTo.Name = "lblProdTo";
            this.lblProdTo.Size = new System.Drawing.Size(12, 13);
            this.lblProdTo.TabIndex = 95;
            this.lblProdTo.Text = "To";
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new System.Drawing.Point(101, 98);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductFrom.Size = new System.Drawing.Size(100, 20);
            this.txtProductFrom.TabIndex = 10;
            this.txtProductFrom.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtProductFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductFrom.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            this.txtProductFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtProductFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // txtProductTo
            // 
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new System.Drawing.Point(281, 98);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductTo.TabIndex = 12;
            this.txtProductTo.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtProductTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductTo.Leave += new System.EventHandler(this.txtProductTo_Leave);
            this.txtProductTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtProductTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(14, 101);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 68;
            this.lblProduct.Text = "Product";
            // 
            // rptPendingDocListOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 384);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptPendingDocListOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pending Document List Options";
            this.Load += new System.EventHandler(this.rptPendingDocListOptions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rptPendingDocListOptions_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithSubTotals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboReportType;
        private DevExpress.XtraEditors.LabelControl lblReportType;
        private DevExpress.XtraEditors.ComboBoxEdit cboDocType;
        private DevExpress.XtraEditors.LabelControl lblSelectBy;
        private DevExpress.XtraEditors.ComboBoxEdit cboSortBy;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.CheckEdit chkWithSubTotals;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCustomerTo;
        private DevExpress.XtraEditors.SimpleButton btnCustomerFrom;
        private DevExpress.XtraEditors.TextEdit txtCustAccTo;
        private DevExpress.XtraEditors.TextEdit txtCustAccFrom;
        private DevExpress.XtraEditors.LabelControl lblToCustAcc;
        private DevExpress.XtraEditors.LabelControl lblCustAcc;
        private DevExpress.XtraEditors.SimpleButton btnWHTo;
        private DevExpress.XtraEditors.SimpleButton btnWHFrom;
        private DevExpress.XtraEditors.TextEdit txtWHTo;
        private DevExpress.XtraEditors.LabelControl lblWHTo;
        private DevExpress.XtraEditors.TextEdit txtWHFrom;
        private DevExpress.XtraEditors.LabelControl lblWH;
        private DevExpress.XtraEditors.SimpleButton btnProdTo;
        private DevExpress.XtraEditors.SimpleButton btnProdFrom;
        private DevExpress.XtraEditors.LabelControl lblProdTo;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl lblMovTo;
        private DevExpress.XtraEditors.TextEdit txtMovNoTo;
        private DevExpress.XtraEditors.TextEdit txtMovNoFrom;
        private DevExpress.XtraEditors.LabelControl lblDocNo;
        private DevExpress.XtraEditors.TextEdit txtFromDate;
        private DevExpress.XtraEditors.TextEdit txtToDate;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
