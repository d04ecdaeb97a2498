namespace ZalmeNia.Presentation_Layar
{
    partial class SalesAnalysisByValue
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAnalysisByValue));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.chkVertLine = new DevExpress.XtraEditors.CheckEdit();
            this.lblVertLine = new DevExpress.XtraEditors.LabelControl();
            this.btnStockCatTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnStockCatFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtStockCatTo = new DevExpress.XtraEditors.TextEdit();
            this.txtStockCatFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCategory = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblProdTo = new DevExpress.XtraEditors.LabelControl();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.grpGroupingOptions = new DevExpress.XtraEditors.GroupControl();
            this.chkMargin = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnToCustClass = new DevExpress.XtraEditors.SimpleButton();
            this.btnToCustAcc = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCustClass = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCustAcc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtToCustClass = new DevExpress.XtraEditors.TextEdit();
            this.txtToCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnFromCustClass = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.txtFromCustClass = new DevExpress.XtraEditors.TextEdit();
            this.btnFromCustAcc = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustomerAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtFromCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.cmbProdCat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVertLine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupingOptions)).BeginInit();
            this.grpGroupingOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProdCat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtFromPeriod);
            this.panelControl1.Controls.Add(this.txtToPeriod);
            this.panelControl1.Controls.Add(this.lblPeriodTo);
            this.panelControl1.Controls.Add(this.lblPeriod);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(512, 50);
            this.panelControl1.TabIndex = 1;
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.EnterMoveNextControl = true;
            this.txtFromPeriod.Location = new System.Drawing.Point(70, 16);
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtFromPeriod.TabIndex = 1;
            this.txtFromPeriod.Leave += new System.EventHandler(this.txtFromPeriod_Leave);
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.EnterMoveNextControl = true;
            this.txtToPeriod.Location = new System.Drawing.Point(194, 16);
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtToPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtToPeriod.TabIndex = 2;
            this.txtToPeriod.Leave += new System.EventHandler(this.txtToPeriod_Leave);
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.Location = new System.Drawing.Point(176, 19);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodTo.TabIndex = 84;
            this.lblPeriodTo.Text = "To";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(15, 19);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 83;
            this.lblPeriod.Text = "Period";
            // 
            // chkVertLine
            // 
            this.chkVertLine.EditValue = true;
            this.chkVertLine.EnterMoveNextControl = true;
            this.chkVertLine.Location = new System.Drawing.Point(122, 176);
            this.chkVertLine.Name = "chkVertLine";
            this.chkVertLine.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkVertLine.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkVertLine.Properties.Caption = "Yes";
            this.chkVertLine.Size = new System.Drawing.Size(46, 19);
            this.chkVertLine.TabIndex = 22;
            this.chkVertLine.CheckedChanged += new System.EventHandler(this.chkVertLine_CheckedChanged);
            // 
            // lblVertLine
            // 
            this.lblVertLine.Location = new System.Drawing.Point(13, 179);
            this.lblVertLine.Name = "lblVertLine";
            this.lblVertLine.Size = new System.Drawing.Size(96, 13);
            this.lblVertLine.TabIndex = 94;
            this.lblVertLine.Text = "Show Vertical Lines?";
            // 
            // btnStockCatTo
            // 
            this.btnStockCatTo.ImageOptions.ImageIndex = 0;
            this.btnStockCatTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnStockCatTo.Location = new System.Drawing.Point(398, 65);
            this.btnStockCatTo.Name = "btnStockCatTo";
            this.btnStockCatTo.Size = new System.Drawing.Size(25, 20);
            this.btnStockCatTo.TabIndex = 10;
            this.btnStockCatTo.TabStop = false;
            this.btnStockCatTo.Click += new System.EventHandler(this.btnStockCatTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnStockCatFrom
            // 
            this.btnStockCatFrom.ImageOptions.ImageIndex = 0;
            this.btnStockCatFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnStockCatFrom.Location = new System.Drawing.Point(238, 64);
            this.btnStockCatFrom.Name = "btnStockCatFrom";
            this.btnStockCatFrom.Size = new System.Drawing.Size(25, 20);
            this.btnStockCatFrom.TabIndex = 8;
            this.btnStockCatFrom.TabStop = false;
            this.btnStockCatFrom.Click += new System.EventHandler(this.btnStockCatFrom_Click);
            // 
            // txtStockCatTo
            // 
            this.txtStockCatTo.EnterMoveNextControl = true;
            this.txtStockCatTo.Location = new System.Drawing.Point(291, 64);
            this.txtStockCatTo.Name = "txtStockCatTo";
            this.txtStockCatTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStockCatTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtStockCatTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStockCatTo.Size = new System.Drawing.Size(100, 20);
            this.txtStockCatTo.TabIndex = 9;
            this.txtStockCatTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockCatTo_KeyDown);
            this.txtStockCatTo.Leave += new System.EventHandler(this.txtStockCatTo_Leave);
            // 
            // txtStockCatFrom
            // 
            this.txtStockCatFrom.EnterMoveNextControl = true;
            this.txtStockCatFrom.Location = new System.Drawing.Point(132, 64);
            this.txtStockCatFrom.Name = "txtStockCatFrom";
            this.txtStockCatFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStockCatFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtStockCatFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStockCatFrom.Size = new System.Drawing.Size(100, 20);
            this.txtStockCatFrom.TabIndex = 7;
            this.txtStockCatFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockCatFrom_KeyDown);
            this.txtStockCatFrom.Leave += new System.EventHandler(this.txtStockCatFrom_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(269, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 13);
            this.labelControl3.TabIndex = 93;
            this.labelControl3.Text = "To";
            // 
            // lblStockCategory
            // 
            this.lblStockCategory.Location = new System.Drawing.Point(13, 67);
            this.lblStockCategory.Name = "lblStockCategory";
            this.lblStockCategory.Size = new System.Drawing.Size(85, 13);
            this.lblStockCategory.TabIndex = 92;
            this.lblStockCategory.Text = "Product Category";
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new System.Drawing.Point(398, 33);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(25, 20);
            this.btnSearchTo.TabIndex = 6;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new System.Drawing.Point(238, 33);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(25, 20);
            this.btnSearchFrom.TabIndex = 4;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // lblProdTo
            // 
            this.lblProdTo.Location = new System.Drawing.Point(268, 36);
            this.lblProdTo.Name = "lblProdTo";
            this.lblProdTo.Size = new System.Drawing.Size(12, 13);
            this.lblProdTo.TabIndex = 91;
            this.lblProdTo.Text = "To";
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new System.Drawing.Point(132, 33);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductFrom.Size = new System.Drawing.Size(100, 20);
            this.txtProductFrom.TabIndex = 3;
            this.txtProductFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductFrom.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            // 
            // txtProductTo
            // 
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new System.Drawing.Point(291, 33);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductTo.TabIndex = 5;
            this.txtProductTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductTo_KeyDown);
            this.txtProductTo.Leave += new System.EventHandler(this.txtProductTo_Leave);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(13, 36);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 90;
            this.lblProduct.Text = "Product";
            // 
            // grpGroupingOptions
            // 
            this.grpGroupingOptions.Controls.Add(this.chkMargin);
            this.grpGroupingOptions.Controls.Add(this.labelControl1);
            this.grpGroupingOptions.Controls.Add(this.btnToCustClass);
            this.grpGroupingOptions.Controls.Add(this.chkVertLine);
            this.grpGroupingOptions.Controls.Add(this.btnToCustAcc);
            this.grpGroupingOptions.Controls.Add(this.lblVertLine);
            this.grpGroupingOptions.Controls.Add(this.cmbCustClass);
            this.grpGroupingOptions.Controls.Add(this.cmbCustAcc);
            this.grpGroupingOptions.Controls.Add(this.txtToCustClass);
            this.grpGroupingOptions.Controls.Add(this.txtToCustAcc);
            this.grpGroupingOptions.Controls.Add(this.labelControl9);
            this.grpGroupingOptions.Controls.Add(this.labelControl8);
            this.grpGroupingOptions.Controls.Add(this.btnFromCustClass);
            this.grpGroupingOptions.Controls.Add(this.lblCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.txtFromCustClass);
            this.grpGroupingOptions.Controls.Add(this.btnFromCustAcc);
            this.grpGroupingOptions.Controls.Add(this.lblCustomerAcc);
            this.grpGroupingOptions.Controls.Add(this.txtFromCustAcc);
            this.grpGroupingOptions.Controls.Add(this.btnStockCatTo);
            this.grpGroupingOptions.Controls.Add(this.btnStockCatFrom);
            this.grpGroupingOptions.Controls.Add(this.txtStockCatTo);
            this.grpGroupingOptions.Controls.Add(this.txtStockCatFrom);
            this.grpGroupingOptions.Controls.Add(this.labelControl3);
            this.grpGroupingOptions.Controls.Add(this.lblStockCategory);
            this.grpGroupingOptions.Controls.Add(this.btnSearchTo);
            this.grpGroupingOptions.Controls.Add(this.btnSearchFrom);
            this.grpGroupingOptions.Controls.Add(this.lblProdTo);
            this.grpGroupingOptions.Controls.Add(this.txtProductFrom);
            this.grpGroupingOptions.Controls.Add(this.txtProductTo);
            this.grpGroupingOptions.Controls.Add(this.cmbProdCat);
            this.grpGroupingOptions.Controls.Add(this.lblProduct);
            this.grpGroupingOptions.Location = new System.Drawing.Point(2, 52);
            this.grpGroupingOptions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpGroupingOptions.Name = "grpGroupingOptions";
            this.grpGroupingOptions.Size = new System.Drawing.Size(509, 233);
            this.grpGroupingOptions.TabIndex = 2;
            this.grpGroupingOptions.Text = "Grouping Options                                                                                                            Grouping Levels";
            // 
            // chkMargin
            // 
            this.chkMargin.EditValue = true;
            this.chkMargin.EnterMoveNextControl = true;
            this.chkMargin.Location = new System.Drawing.Point(122, 204);
            this.chkMargin.Name = "chkMargin";
            this.chkMargin.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkMargin.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkMargin.Properties.Caption = "Yes";
            this.chkMargin.Size = new System.Drawing.Size(46, 19);
            this.chkMargin.TabIndex = 23;
            this.chkMargin.CheckedChanged += new System.EventHandler(this.chkMargin_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 207);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 829;
            this.labelControl1.Text = "Show Margin?";
            // 
            // btnToCustClass
            // 
            this.btnToCustClass.ImageOptions.ImageIndex = 0;
            this.btnToCustClass.ImageOptions.ImageList = this.imageCollection1;
            this.btnToCustClass.Location = new System.Drawing.Point(398, 136);
            this.btnToCustClass.Name = "btnToCustClass";
            this.btnToCustClass.Size = new System.Drawing.Size(25, 20);
            this.btnToCustClass.TabIndex = 20;
            this.btnToCustClass.TabStop = false;
            this.btnToCustClass.Click += new System.EventHandler(this.btnToCustClass_Click);
            // 
            // btnToCustAcc
            // 
            this.btnToCustAcc.ImageOptions.ImageIndex = 0;
            this.btnToCustAcc.ImageOptions.ImageList = this.imageCollection1;
            this.btnToCustAcc.Location = new System.Drawing.Point(398, 102);
            this.btnToCustAcc.Name = "btnToCustAcc";
            this.btnToCustAcc.Size = new System.Drawing.Size(25, 20);
            this.btnToCustAcc.TabIndex = 15;
            this.btnToCustAcc.TabStop = false;
            this.btnToCustAcc.Click += new System.EventHandler(this.btnToCustAcc_Click);
            // 
            // cmbCustClass
            // 
            this.cmbCustClass.EditValue = "0";
            this.cmbCustClass.EnterMoveNextControl = true;
            this.cmbCustClass.Location = new System.Drawing.Point(440, 137);
            this.cmbCustClass.Name = "cmbCustClass";
            this.cmbCustClass.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbCustClass.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCustClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustClass.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbCustClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustClass.Size = new System.Drawing.Size(42, 20);
            this.cmbCustClass.TabIndex = 21;
            // 
            // cmbCustAcc
            // 
            this.cmbCustAcc.EditValue = "0";
            this.cmbCustAcc.EnterMoveNextControl = true;
            this.cmbCustAcc.Location = new System.Drawing.Point(440, 101);
            this.cmbCustAcc.Name = "cmbCustAcc";
            this.cmbCustAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbCustAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCustAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustAcc.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbCustAcc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCustAcc.Size = new System.Drawing.Size(42, 20);
            this.cmbCustAcc.TabIndex = 16;
            // 
            // txtToCustClass
            // 
            this.txtToCustClass.EnterMoveNextControl = true;
            this.txtToCustClass.Location = new System.Drawing.Point(291, 137);
            this.txtToCustClass.Name = "txtToCustClass";
            this.txtToCustClass.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToCustClass.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToCustClass.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCustClass.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtToCustClass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToCustClass.Size = new System.Drawing.Size(100, 20);
            this.txtToCustClass.TabIndex = 19;
            this.txtToCustClass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToCustClass_KeyDown);
            this.txtToCustClass.Leave += new System.EventHandler(this.txtToCustClass_Leave);
            // 
            // txtToCustAcc
            // 
            this.txtToCustAcc.EnterMoveNextControl = true;
            this.txtToCustAcc.Location = new System.Drawing.Point(291, 102);
            this.txtToCustAcc.Name = "txtToCustAcc";
            this.txtToCustAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToCustAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToCustAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCustAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtToCustAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToCustAcc.Size = new System.Drawing.Size(100, 20);
            this.txtToCustAcc.TabIndex = 14;
            this.txtToCustAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToCustAcc_KeyDown);
            this.txtToCustAcc.Leave += new System.EventHandler(this.txtToCustAcc_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(269, 139);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(12, 13);
            this.labelControl9.TabIndex = 827;
            this.labelControl9.Text = "To";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(269, 103);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 13);
            this.labelControl8.TabIndex = 826;
            this.labelControl8.Text = "To";
            // 
            // btnFromCustClass
            // 
            this.btnFromCustClass.ImageOptions.ImageIndex = 0;
            this.btnFromCustClass.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromCustClass.Location = new System.Drawing.Point(238, 136);
            this.btnFromCustClass.Name = "btnFromCustClass";
            this.btnFromCustClass.Size = new System.Drawing.Size(25, 20);
            this.btnFromCustClass.TabIndex = 18;
            this.btnFromCustClass.TabStop = false;
            this.btnFromCustClass.Click += new System.EventHandler(this.btnFromCustClass_Click);
            // 
            // lblCustAnalysis
            // 
            this.lblCustAnalysis.Location = new System.Drawing.Point(13, 139);
            this.lblCustAnalysis.Name = "lblCustAnalysis";
            this.lblCustAnalysis.Size = new System.Drawing.Size(111, 13);
            this.lblCustAnalysis.TabIndex = 825;
            this.lblCustAnalysis.Text = "Customer Classification";
            // 
            // txtFromCustClass
            // 
            this.txtFromCustClass.EnterMoveNextControl = true;
            this.txtFromCustClass.Location = new System.Drawing.Point(132, 136);
            this.txtFromCustClass.Name = "txtFromCustClass";
            this.txtFromCustClass.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromCustClass.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromCustClass.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCustClass.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFromCustClass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromCustClass.Size = new System.Drawing.Size(100, 20);
            this.txtFromCustClass.TabIndex = 17;
            this.txtFromCustClass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromCustClass_KeyDown);
            this.txtFromCustClass.Leave += new System.EventHandler(this.txtFromCustClass_Leave);
            // 
            // btnFromCustAcc
            // 
            this.btnFromCustAcc.ImageOptions.ImageIndex = 0;
            this.btnFromCustAcc.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromCustAcc.Location = new System.Drawing.Point(238, 100);
            this.btnFromCustAcc.Name = "btnFromCustAcc";
            this.btnFromCustAcc.Size = new System.Drawing.Size(25, 20);
            this.btnFromCustAcc.TabIndex = 13;
            this.btnFromCustAcc.TabStop = false;
            this.btnFromCustAcc.Click += new System.EventHandler(this.btnFromCustAcc_Click);
            // 
            // lblCustomerAcc
            // 
            this.lblCustomerAcc.Location = new System.Drawing.Point(13, 102);
            this.lblCustomerAcc.Name = "lblCustomerAcc";
            this.lblCustomerAcc.Size = new System.Drawing.Size(88, 13);
            this.lblCustomerAcc.TabIndex = 824;
            this.lblCustomerAcc.Text = "Customer Account";
            // 
            // txtFromCustAcc
            // 
            this.txtFromCustAcc.EnterMoveNextControl = true;
            this.txtFromCustAcc.Location = new System.Drawing.Point(132, 100);
            this.txtFromCustAcc.Name = "txtFromCustAcc";
            this.txtFromCustAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromCustAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromCustAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCustAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFromCustAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromCustAcc.Size = new System.Drawing.Size(100, 20);
            this.txtFromCustAcc.TabIndex = 12;
            this.txtFromCustAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromCustAcc_KeyDown);
            this.txtFromCustAcc.Leave += new System.EventHandler(this.txtFromCustAcc_Leave);
            // 
            // cmbProdCat
            // 
            this.cmbProdCat.EditValue = "1";
            this.cmbProdCat.Location = new System.Drawing.Point(440, 65);
            this.cmbProdCat.Name = "cmbProdCat";
            this.cmbProdCat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProdCat.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbProdCat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbProdCat.Size = new System.Drawing.Size(42, 20);
            this.cmbProdCat.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(432, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 25;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(351, 290);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 24;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // SalesAnalysisByValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 317);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpGroupingOptions);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesAnalysisByValue";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Analysis By Value";
            this.Load += new System.EventHandler(this.SalesAnalysisByValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVertLine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupingOptions)).EndInit();
            this.grpGroupingOptions.ResumeLayout(false);
            this.grpGroupingOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProdCat.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.CheckEdit chkVertLine;
        private DevExpress.XtraEditors.LabelControl lblVertLine;
        private DevExpress.XtraEditors.SimpleButton btnStockCatTo;
        private DevExpress.XtraEditors.SimpleButton btnStockCatFrom;
        private DevExpress.XtraEditors.TextEdit txtStockCatTo;
        private DevExpress.XtraEditors.TextEdit txtStockCatFrom;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblStockCategory;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
        private DevExpress.XtraEditors.LabelControl lblProdTo;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.GroupControl grpGroupingOptions;
        private DevExpress.XtraEditors.ComboBoxEdit cmbProdCat;
        private DevExpress.XtraEditors.SimpleButton btnToCustClass;
        private DevExpress.XtraEditors.SimpleButton btnToCustAcc;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCustClass;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCustAcc;
        private DevExpress.XtraEditors.TextEdit txtToCustClass;
        private DevExpress.XtraEditors.TextEdit txtToCustAcc;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnFromCustClass;
        private DevExpress.XtraEditors.LabelControl lblCustAnalysis;
        private DevExpress.XtraEditors.TextEdit txtFromCustClass;
        private DevExpress.XtraEditors.SimpleButton btnFromCustAcc;
        private DevExpress.XtraEditors.LabelControl lblCustomerAcc;
        private DevExpress.XtraEditors.TextEdit txtFromCustAcc;
        private DevExpress.XtraEditors.CheckEdit chkMargin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
