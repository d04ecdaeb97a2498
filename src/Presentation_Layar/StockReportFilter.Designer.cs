namespace ZalmeNia.Presentation_Layar
{
    partial class StockReportFilter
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockReportFilter));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtSLProdGrFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtDorrevikCatFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.txtSLProdGrTo = new DevExpress.XtraEditors.TextEdit();
            this.txtDorrevikCatTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.chkNonDorrevikItems = new DevExpress.XtraEditors.CheckEdit();
            this.chkObsoleteDorrevikItems = new DevExpress.XtraEditors.CheckEdit();
            this.chkServiceDorrevikItems = new DevExpress.XtraEditors.CheckEdit();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindSlProdGrpTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindSlProdGrpFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindProdCategTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindProdCategFrom = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkGrpContPrice = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikCatFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikCatTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDorrevikItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObsoleteDorrevikItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceDorrevikItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGrpContPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Product";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(9, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(83, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "SL Product Group";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Stock Category";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(262, 11);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "To";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(262, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "To";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(262, 78);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "To";
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new System.Drawing.Point(112, 8);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtProductFrom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtProductFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductFrom.Size = new System.Drawing.Size(100, 20);
            this.txtProductFrom.TabIndex = 1;
            this.txtProductFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductFrom.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            this.txtProductFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtSLProdGrFrom
            // 
            this.txtSLProdGrFrom.EnterMoveNextControl = true;
            this.txtSLProdGrFrom.Location = new System.Drawing.Point(112, 40);
            this.txtSLProdGrFrom.Name = "txtSLProdGrFrom";
            this.txtSLProdGrFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLProdGrFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLProdGrFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSLProdGrFrom.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtSLProdGrFrom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSLProdGrFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSLProdGrFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLProdGrFrom.Size = new System.Drawing.Size(100, 20);
            this.txtSLProdGrFrom.TabIndex = 5;
            this.txtSLProdGrFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtSLProdGrFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtSLProdGrFrom.Leave += new System.EventHandler(this.txtSLProdGrFrom_Leave);
            this.txtSLProdGrFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtSLProdGrFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtDorrevikCatFrom
            // 
            this.txtDorrevikCatFrom.EnterMoveNextControl = true;
            this.txtDorrevikCatFrom.Location = new System.Drawing.Point(112, 75);
            this.txtDorrevikCatFrom.Name = "txtDorrevikCatFrom";
            this.txtDorrevikCatFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDorrevikCatFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDorrevikCatFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDorrevikCatFrom.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtDorrevikCatFrom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtDorrevikCatFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDorrevikCatFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDorrevikCatFrom.Size = new System.Drawing.Size(100, 20);
            this.txtDorrevikCatFrom.TabIndex = 9;
            this.txtDorrevikCatFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtDorrevikCatFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtDorrevikCatFrom.Leave += new System.EventHandler(this.txtDorrevikCatFrom_Leave);
            this.txtDorrevikCatFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtDorrevikCatFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtProductTo
            // 
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new System.Drawing.Point(291, 8);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtProductTo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtProductTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductTo.TabIndex = 3;
            this.txtProductTo.TextChanged += new System.EventHandler(this.txtProductTo_TextChanged);
            this.txtProductTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductTo.Leave += new System.EventHandler(this.txtProductTo_Leave);
            this.txtProductTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtSLProdGrTo
            // 
            this.txtSLProdGrTo.EnterMoveNextControl = true;
            this.txtSLProdGrTo.Location = new System.Drawing.Point(291, 40);
            this.txtSLProdGrTo.Name = "txtSLProdGrTo";
            this.txtSLProdGrTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLProdGrTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLProdGrTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSLProdGrTo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtSLProdGrTo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSLProdGrTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSLProdGrTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLProdGrTo.Size = new System.Drawing.Size(100, 20);
            this.txtSLProdGrTo.TabIndex = 7;
            this.txtSLProdGrTo.TextChanged += new System.EventHandler(this.txtProductTo_TextChanged);
            this.txtSLProdGrTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtSLProdGrTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtSLProdGrTo.Leave += new System.EventHandler(this.txtSLProdGrTo_Leave);
            this.txtSLProdGrTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtSLProdGrTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtDorrevikCatTo
            // 
            this.txtDorrevikCatTo.EnterMoveNextControl = true;
            this.txtDorrevikCatTo.Location = new System.Drawing.Point(291, 75);
            this.txtDorrevikCatTo.Name = "txtDorrevikCatTo";
            this.txtDorrevikCatTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDorrevikCatTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDorrevikCatTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDorrevikCatTo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtDorrevikCatTo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtDorrevikCatTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDorrevikCatTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDorrevikCatTo.Size = new System.Drawing.Size(100, 20);
            this.txtDorrevikCatTo.TabIndex = 11;
            this.txtDorrevikCatTo.TextChanged += new System.EventHandler(this.txtProductTo_TextChanged);
            this.txtDorrevikCatTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtDorrevikCatTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtDorrevikCatTo.Leave += new System.EventHandler(this.txtDorrevikCatTo_Leave);
            this.txtDorrevikCatTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtDorrevikCatTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 9);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(121, 13);
            this.labelControl7.TabIndex = 12;
            this.labelControl7.Text = "Include Non Stock Items?";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(9, 40);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(116, 13);
            this.labelControl8.TabIndex = 13;
            this.labelControl8.Text = "Include Obsolete Items?";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(9, 67);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(108, 13);
            this.labelControl9.TabIndex = 14;
            this.labelControl9.Text = "Include Service Items?";
            // 
            // chkNonDorrevikItems
            // 
            this.chkNonDorrevikItems.EnterMoveNextControl = true;
            this.chkNonDorrevikItems.Location = new System.Drawing.Point(145, 7);
            this.chkNonDorrevikItems.Name = "chkNonDorrevikItems";
            this.chkNonDorrevikItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkNonDorrevikItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkNonDorrevikItems.Properties.Caption = "No";
            this.chkNonDorrevikItems.Size = new System.Drawing.Size(50, 19);
            this.chkNonDorrevikItems.TabIndex = 14;
            this.chkNonDorrevikItems.CheckedChanged += new System.EventHandler(this.chkNonDorrevikItems_CheckedChanged);
            // 
            // chkObsoleteDorrevikItems
            // 
            this.chkObsoleteDorrevikItems.EnterMoveNextControl = true;
            this.chkObsoleteDorrevikItems.Location = new System.Drawing.Point(145, 38);
            this.chkObsoleteDorrevikItems.Name = "chkObsoleteDorrevikItems";
            this.chkObsoleteDorrevikItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkObsoleteDorrevikItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkObsoleteDorrevikItems.Properties.Caption = "No";
            this.chkObsoleteDorrevikItems.Size = new System.Drawing.Size(50, 19);
            this.chkObsoleteDorrevikItems.TabIndex = 15;
            this.chkObsoleteDorrevikItems.CheckedChanged += new System.EventHandler(this.chkObsoleteDorrevikItems_CheckedChanged);
            // 
            // chkServiceDorrevikItems
            // 
            this.chkServiceDorrevikItems.EnterMoveNextControl = true;
            this.chkServiceDorrevikItems.Location = new System.Drawing.Point(145, 65);
            this.chkServiceDorrevikItems.Name = "chkServiceDorrevikItems";
            this.chkServiceDorrevikItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkServiceDorrevikItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkServiceDorrevikItems.Properties.Caption = "No";
            this.chkServiceDorrevikItems.Size = new System.Drawing.Size(50, 19);
            this.chkServiceDorrevikItems.TabIndex = 16;
            this.chkServiceDorrevikItems.CheckedChanged += new System.EventHandler(this.chkServiceDorrevikItems_CheckedChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(9, 98);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(23, 13);
            this.lblPrice.TabIndex = 18;
            this.lblPrice.Text = "Price";
            this.lblPrice.Visible = false;
            // 
            // cmbPrice
            // 
            this.cmbPrice.EnterMoveNextControl = true;
            this.cmbPrice.Location = new System.Drawing.Point(147, 95);
            this.cmbPrice.Name = "cmbPrice";
            this.cmbPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbPrice.Size = new System.Drawing.Size(100, 20);
            this.cmbPrice.TabIndex = 17;
            this.cmbPrice.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(359, 283);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(269, 283);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSearchTo);
            this.panelControl1.Controls.Add(this.btnSearchFrom);
            this.panelControl1.Controls.Add(this.btnFindSlProdGrpTo);
            this.panelControl1.Controls.Add(this.btnFindSlProdGrpFrom);
            this.panelControl1.Controls.Add(this.btnFindProdCategTo);
            this.panelControl1.Controls.Add(this.btnFindProdCategFrom);
            this.panelControl1.Controls.Add(this.txtSLProdGrFrom);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.txtProductFrom);
            this.panelControl1.Controls.Add(this.txtDorrevikCatFrom);
            this.panelControl1.Controls.Add(this.txtProductTo);
            this.panelControl1.Controls.Add(this.txtSLProdGrTo);
            this.panelControl1.Controls.Add(this.txtDorrevikCatTo);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(445, 115);
            this.panelControl1.TabIndex = 0;
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new System.Drawing.Point(397, 6);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(23, 20);
            this.btnSearchTo.TabIndex = 4;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new System.Drawing.Point(218, 8);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSearchFrom.TabIndex = 2;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // btnFindSlProdGrpTo
            // 
            this.btnFindSlProdGrpTo.ImageOptions.ImageIndex = 0;
            this.btnFindSlProdGrpTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSlProdGrpTo.Location = new System.Drawing.Point(398, 40);
            this.btnFindSlProdGrpTo.Name = "btnFindSlProdGrpTo";
            this.btnFindSlProdGrpTo.Size = new System.Drawing.Size(23, 20);
            this.btnFindSlProdGrpTo.TabIndex = 8;
            this.btnFindSlProdGrpTo.TabStop = false;
            this.btnFindSlProdGrpTo.Click += new System.EventHandler(this.btnFindSlProdGrpTo_Click);
            // 
            // btnFindSlProdGrpFrom
            // 
            this.btnFindSlProdGrpFrom.ImageOptions.ImageIndex = 0;
            this.btnFindSlProdGrpFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSlProdGrpFrom.Location = new System.Drawing.Point(218, 40);
            this.btnFindSlProdGrpFrom.Name = "btnFindSlProdGrpFrom";
            this.btnFindSlProdGrpFrom.Size = new System.Drawing.Size(23, 20);
            this.btnFindSlProdGrpFrom.TabIndex = 6;
            this.btnFindSlProdGrpFrom.TabStop = false;
            this.btnFindSlProdGrpFrom.Click += new System.EventHandler(this.btnFindSlProdGrpFrom_Click);
            // 
            // btnFindProdCategTo
            // 
            this.btnFindProdCategTo.ImageOptions.ImageIndex = 0;
            this.btnFindProdCategTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindProdCategTo.Location = new System.Drawing.Point(397, 75);
            this.btnFindProdCategTo.Name = "btnFindProdCategTo";
            this.btnFindProdCategTo.Size = new System.Drawing.Size(23, 20);
            this.btnFindProdCategTo.TabIndex = 12;
            this.btnFindProdCategTo.TabStop = false;
            this.btnFindProdCategTo.Click += new System.EventHandler(this.btnFindProdCategTo_Click);
            // 
            // btnFindProdCategFrom
            // 
            this.btnFindProdCategFrom.ImageOptions.ImageIndex = 0;
            this.btnFindProdCategFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindProdCategFrom.Location = new System.Drawing.Point(218, 75);
            this.btnFindProdCategFrom.Name = "btnFindProdCategFrom";
            this.btnFindProdCategFrom.Size = new System.Drawing.Size(23, 20);
            this.btnFindProdCategFrom.TabIndex = 10;
            this.btnFindProdCategFrom.TabStop = false;
            this.btnFindProdCategFrom.Click += new System.EventHandler(this.btnFindProdCategFrom_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl9);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl8);
            this.panelControl2.Controls.Add(this.chkNonDorrevikItems);
            this.panelControl2.Controls.Add(this.cmbPrice);
            this.panelControl2.Controls.Add(this.chkObsoleteDorrevikItems);
            this.panelControl2.Controls.Add(this.lblPrice);
            this.panelControl2.Controls.Add(this.chkServiceDorrevikItems);
            this.panelControl2.Location = new System.Drawing.Point(12, 133);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(260, 133);
            this.panelControl2.TabIndex = 13;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkGrpContPrice);
            this.groupControl1.Location = new System.Drawing.Point(275, 133);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(182, 133);
            this.groupControl1.TabIndex = 18;
            this.groupControl1.Text = "Select Price(Max. 4)";
            this.groupControl1.Visible = false;
            // 
            // chkGrpContPrice
            // 
            this.chkGrpContPrice.Cursor = System.Windows.Forms.Cursors.Default;
            this.chkGrpContPrice.Location = new System.Drawing.Point(5, 24);
            this.chkGrpContPrice.Name = "chkGrpContPrice";
            this.chkGrpContPrice.Size = new System.Drawing.Size(164, 95);
            this.chkGrpContPrice.TabIndex = 19;
            this.chkGrpContPrice.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkGrpContPrice_ItemCheck);
            // 
            // StockReportFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 318);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockReportFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StockReportFilter";
            this.Load += new System.EventHandler(this.StockReportFilter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.StockReportFilter_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikCatFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikCatTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDorrevikItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObsoleteDorrevikItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServiceDorrevikItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkGrpContPrice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.TextEdit txtSLProdGrFrom;
        private DevExpress.XtraEditors.TextEdit txtDorrevikCatFrom;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.TextEdit txtSLProdGrTo;
        private DevExpress.XtraEditors.TextEdit txtDorrevikCatTo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CheckEdit chkNonDorrevikItems;
        private DevExpress.XtraEditors.CheckEdit chkObsoleteDorrevikItems;
        private DevExpress.XtraEditors.CheckEdit chkServiceDorrevikItems;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrice;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckedListBoxControl chkGrpContPrice;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnFindProdCategFrom;
        private DevExpress.XtraEditors.SimpleButton btnFindProdCategTo;
        private DevExpress.XtraEditors.SimpleButton btnFindSlProdGrpFrom;
        private DevExpress.XtraEditors.SimpleButton btnFindSlProdGrpTo;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
    }
}
