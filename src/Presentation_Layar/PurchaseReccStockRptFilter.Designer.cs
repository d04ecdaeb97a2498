namespace ZalmeNia.Presentation_Layar
{
    partial class PurchaseReccStockRptFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseReccStockRptFilter));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblBasMaxQty = new DevExpress.XtraEditors.LabelControl();
            this.chkMinQtyLevel = new DevExpress.XtraEditors.CheckEdit();
            this.lblMinQtyLevel = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkIncZeroActQty = new DevExpress.XtraEditors.CheckEdit();
            this.lblInclzeroAction = new DevExpress.XtraEditors.LabelControl();
            this.btnSuppTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSuppFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtSuppTo = new DevExpress.XtraEditors.TextEdit();
            this.txtSuppFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblToSalesMan = new DevExpress.XtraEditors.LabelControl();
            this.lblSalesman = new DevExpress.XtraEditors.LabelControl();
            this.btnWHTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnWHFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtWHTo = new DevExpress.XtraEditors.TextEdit();
            this.lblWHTo = new DevExpress.XtraEditors.LabelControl();
            this.txtWHFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblWH = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblHeader = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinQtyLevel.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncZeroActQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblBasMaxQty);
            this.groupBox1.Controls.Add(this.chkMinQtyLevel);
            this.groupBox1.Controls.Add(this.lblMinQtyLevel);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.chkIncZeroActQty);
            this.groupBox1.Controls.Add(this.lblInclzeroAction);
            this.groupBox1.Controls.Add(this.btnSuppTo);
            this.groupBox1.Controls.Add(this.btnSuppFrom);
            this.groupBox1.Controls.Add(this.txtSuppTo);
            this.groupBox1.Controls.Add(this.txtSuppFrom);
            this.groupBox1.Controls.Add(this.lblToSalesMan);
            this.groupBox1.Controls.Add(this.lblSalesman);
            this.groupBox1.Controls.Add(this.btnWHTo);
            this.groupBox1.Controls.Add(this.btnWHFrom);
            this.groupBox1.Controls.Add(this.txtWHTo);
            this.groupBox1.Controls.Add(this.lblWHTo);
            this.groupBox1.Controls.Add(this.txtWHFrom);
            this.groupBox1.Controls.Add(this.lblWH);
            this.groupBox1.Controls.Add(this.btnSearchTo);
            this.groupBox1.Controls.Add(this.btnSearchFrom);
            this.groupBox1.Controls.Add(this.txtProductTo);
            this.groupBox1.Controls.Add(this.txtProductFrom);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.lblProduct);
            this.groupBox1.Location = new System.Drawing.Point(5, 55);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(477, 240);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Range";
            // 
            // lblBasMaxQty
            // 
            this.lblBasMaxQty.Location = new System.Drawing.Point(16, 133);
            this.lblBasMaxQty.Name = "lblBasMaxQty";
            this.lblBasMaxQty.Size = new System.Drawing.Size(116, 13);
            this.lblBasMaxQty.TabIndex = 81;
            this.lblBasMaxQty.Text = "Based on Max Qty Level";
            this.lblBasMaxQty.Visible = false;
            // 
            // chkMinQtyLevel
            // 
            this.chkMinQtyLevel.EnterMoveNextControl = true;
            this.chkMinQtyLevel.Location = new System.Drawing.Point(186, 149);
            this.chkMinQtyLevel.Name = "chkMinQtyLevel";
            this.chkMinQtyLevel.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkMinQtyLevel.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkMinQtyLevel.Properties.Caption = "No";
            this.chkMinQtyLevel.Size = new System.Drawing.Size(46, 19);
            this.chkMinQtyLevel.TabIndex = 14;
            this.chkMinQtyLevel.Visible = false;
            this.chkMinQtyLevel.CheckedChanged += new System.EventHandler(this.chkMinQtyLevel_CheckedChanged);
            // 
            // lblMinQtyLevel
            // 
            this.lblMinQtyLevel.Location = new System.Drawing.Point(16, 150);
            this.lblMinQtyLevel.Name = "lblMinQtyLevel";
            this.lblMinQtyLevel.Size = new System.Drawing.Size(112, 13);
            this.lblMinQtyLevel.TabIndex = 79;
            this.lblMinQtyLevel.Text = "Based on Min Qty Level";
            this.lblMinQtyLevel.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbSortBy);
            this.groupBox2.Controls.Add(this.labelControl1);
            this.groupBox2.Location = new System.Drawing.Point(7, 182);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(464, 52);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sort By";
            // 
            // cmbSortBy
            // 
            this.cmbSortBy.EditValue = "Stock Code";
            this.cmbSortBy.EnterMoveNextControl = true;
            this.cmbSortBy.Location = new System.Drawing.Point(64, 18);
            this.cmbSortBy.Name = "cmbSortBy";
            this.cmbSortBy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbSortBy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortBy.Properties.Items.AddRange(new object[] {
            "Stock Code",
            "Supplier",
            "Warehouse"});
            this.cmbSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSortBy.Size = new System.Drawing.Size(122, 20);
            this.cmbSortBy.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 13);
            this.labelControl1.TabIndex = 77;
            this.labelControl1.Text = "select";
            // 
            // chkIncZeroActQty
            // 
            this.chkIncZeroActQty.EnterMoveNextControl = true;
            this.chkIncZeroActQty.Location = new System.Drawing.Point(186, 131);
            this.chkIncZeroActQty.Name = "chkIncZeroActQty";
            this.chkIncZeroActQty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIncZeroActQty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIncZeroActQty.Properties.Caption = "No";
            this.chkIncZeroActQty.Size = new System.Drawing.Size(46, 19);
            this.chkIncZeroActQty.TabIndex = 13;
            this.chkIncZeroActQty.CheckedChanged += new System.EventHandler(this.chkIncZeroActQty_CheckedChanged);
            // 
            // lblInclzeroAction
            // 
            this.lblInclzeroAction.Location = new System.Drawing.Point(16, 132);
            this.lblInclzeroAction.Name = "lblInclzeroAction";
            this.lblInclzeroAction.Size = new System.Drawing.Size(146, 13);
            this.lblInclzeroAction.TabIndex = 76;
            this.lblInclzeroAction.Text = "Include zero action quantities?";
            // 
            // btnSuppTo
            // 
            this.btnSuppTo.ImageOptions.ImageIndex = 0;
            this.btnSuppTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSuppTo.Location = new System.Drawing.Point(378, 98);
            this.btnSuppTo.Name = "btnSuppTo";
            this.btnSuppTo.Size = new System.Drawing.Size(23, 20);
            this.btnSuppTo.TabIndex = 12;
            this.btnSuppTo.TabStop = false;
            this.btnSuppTo.Click += new System.EventHandler(this.btnSuppTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnSuppFrom
            // 
            this.btnSuppFrom.ImageOptions.ImageIndex = 0;
            this.btnSuppFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSuppFrom.Location = new System.Drawing.Point(188, 98);
            this.btnSuppFrom.Name = "btnSuppFrom";
            this.btnSuppFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSuppFrom.TabIndex = 10;
            this.btnSuppFrom.TabStop = false;
            this.btnSuppFrom.Click += new System.EventHandler(this.btnSuppFrom_Click);
            // 
            // txtSuppTo
            // 
            this.txtSuppTo.EnterMoveNextControl = true;
            this.txtSuppTo.Location = new System.Drawing.Point(269, 98);
            this.txtSuppTo.Name = "txtSuppTo";
            this.txtSuppTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSuppTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSuppTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuppTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSuppTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSuppTo.Size = new System.Drawing.Size(100, 20);
            this.txtSuppTo.TabIndex = 11;
            this.txtSuppTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtSuppTo.Leave += new System.EventHandler(this.txtSuppTo_Leave);
            this.txtSuppTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtSuppTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtSuppFrom
            // 
            this.txtSuppFrom.EnterMoveNextControl = true;
            this.txtSuppFrom.Location = new System.Drawing.Point(78, 98);
            this.txtSuppFrom.Name = "txtSuppFrom";
            this.txtSuppFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSuppFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSuppFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuppFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSuppFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSuppFrom.Size = new System.Drawing.Size(100, 20);
            this.txtSuppFrom.TabIndex = 9;
            this.txtSuppFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtSuppFrom.Leave += new System.EventHandler(this.txtSuppFrom_Leave);
            this.txtSuppFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtSuppFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblToSalesMan
            // 
            this.lblToSalesMan.Location = new System.Drawing.Point(237, 101);
            this.lblToSalesMan.Name = "lblToSalesMan";
            this.lblToSalesMan.Size = new System.Drawing.Size(12, 13);
            this.lblToSalesMan.TabIndex = 71;
            this.lblToSalesMan.Text = "To";
            // 
            // lblSalesman
            // 
            this.lblSalesman.Location = new System.Drawing.Point(16, 100);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Size = new System.Drawing.Size(38, 13);
            this.lblSalesman.TabIndex = 70;
            this.lblSalesman.Text = "Supplier";
            // 
            // btnWHTo
            // 
            this.btnWHTo.ImageOptions.ImageIndex = 0;
            this.btnWHTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHTo.Location = new System.Drawing.Point(379, 63);
            this.btnWHTo.Name = "btnWHTo";
            this.btnWHTo.Size = new System.Drawing.Size(23, 20);
            this.btnWHTo.TabIndex = 8;
            this.btnWHTo.TabStop = false;
            this.btnWHTo.Click += new System.EventHandler(this.btnWHTo_Click);
            // 
            // btnWHFrom
            // 
            this.btnWHFrom.ImageOptions.ImageIndex = 0;
            this.btnWHFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHFrom.Location = new System.Drawing.Point(188, 63);
            this.btnWHFrom.Name = "btnWHFrom";
            this.btnWHFrom.Size = new System.Drawing.Size(23, 20);
            this.btnWHFrom.TabIndex = 6;
            this.btnWHFrom.TabStop = false;
            this.btnWHFrom.Click += new System.EventHandler(this.btnWHFrom_Click);
            // 
            // txtWHTo
            // 
            this.txtWHTo.EnterMoveNextControl = true;
            this.txtWHTo.Location = new System.Drawing.Point(269, 63);
            this.txtWHTo.Name = "txtWHTo";
            this.txtWHTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHTo.Size = new System.Drawing.Size(100, 20);
            this.txtWHTo.TabIndex = 7;
            this.txtWHTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtWHTo.Leave += new System.EventHandler(this.txtWHTo_Leave);
            this.txtWHTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtWHTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblWHTo
            // 
            this.lblWHTo.Location = new System.Drawing.Point(237, 66);
            this.lblWHTo.Name = "lblWHTo";
            this.lblWHTo.Size = new System.Drawing.Size(12, 13);
            this.lblWHTo.TabIndex = 46;
            this.lblWHTo.Text = "To";
            // 
            // txtWHFrom
            // 
            this.txtWHFrom.EnterMoveNextControl = true;
            this.txtWHFrom.Location = new System.Drawing.Point(78, 63);
            this.txtWHFrom.Name = "txtWHFrom";
            this.txtWHFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHFrom.Size = new System.Drawing.Size(100, 20);
            this.txtWHFrom.TabIndex = 5;
            this.txtWHFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtWHFrom.Leave += new System.EventHandler(this.txtWHFrom_Leave);
            this.txtWHFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtWHFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblWH
            // 
            this.lblWH.Location = new System.Drawing.Point(16, 65);
            this.lblWH.Name = "lblWH";
            this.lblWH.Size = new System.Drawing.Size(55, 13);
            this.lblWH.TabIndex = 44;
            this.lblWH.Text = "Warehouse";
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new System.Drawing.Point(379, 28);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(23, 20);
            this.btnSearchTo.TabIndex = 4;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new System.Drawing.Point(188, 29);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSearchFrom.TabIndex = 2;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // txtProductTo
            // 
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new System.Drawing.Point(269, 28);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductTo.TabIndex = 3;
            this.txtProductTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductTo.Leave += new System.EventHandler(this.txtProductTo_Leave);
            this.txtProductTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new System.Drawing.Point(78, 29);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductFrom.Size = new System.Drawing.Size(100, 20);
            this.txtProductFrom.TabIndex = 1;
            this.txtProductFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductFrom.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            this.txtProductFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(237, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 39;
            this.labelControl4.Text = "To";
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(16, 31);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 38;
            this.lblProduct.Text = "Product";
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnOk);
            this.panelControl3.Location = new System.Drawing.Point(5, 299);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(477, 41);
            this.panelControl3.TabIndex = 17;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(379, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(294, 9);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblHeader
            // 
            this.lblHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Appearance.Options.UseFont = true;
            this.lblHeader.Location = new System.Drawing.Point(7, 25);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(202, 13);
            this.lblHeader.TabIndex = 77;
            this.lblHeader.Text = "Detailed Purchase recommendation";
            // 
            // PurchaseReccStockRptFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 348);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PurchaseReccStockRptFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PurchaseReccStockRptFilter";
            this.Load += new System.EventHandler(this.PurchaseReccStockRptFilter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMinQtyLevel.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncZeroActQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.SimpleButton btnWHTo;
        private DevExpress.XtraEditors.SimpleButton btnWHFrom;
        private DevExpress.XtraEditors.TextEdit txtWHTo;
        private DevExpress.XtraEditors.LabelControl lblWHTo;
        private DevExpress.XtraEditors.TextEdit txtWHFrom;
        private DevExpress.XtraEditors.LabelControl lblWH;
        private DevExpress.XtraEditors.SimpleButton btnSuppTo;
        private DevExpress.XtraEditors.SimpleButton btnSuppFrom;
        private DevExpress.XtraEditors.TextEdit txtSuppTo;
        private DevExpress.XtraEditors.TextEdit txtSuppFrom;
        private DevExpress.XtraEditors.LabelControl lblToSalesMan;
        private DevExpress.XtraEditors.LabelControl lblSalesman;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSortBy;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkIncZeroActQty;
        private DevExpress.XtraEditors.LabelControl lblInclzeroAction;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl lblHeader;
        private DevExpress.XtraEditors.CheckEdit chkMinQtyLevel;
        private DevExpress.XtraEditors.LabelControl lblMinQtyLevel;
        private DevExpress.XtraEditors.LabelControl lblBasMaxQty;
    }
}
