namespace ZalmeNia.Presentation_Layar
{
    partial class rptFilterStock
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptFilterStock));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnWHTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnWHFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindSlProdGrpTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindSlProdGrpFrom = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindProdCategTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindProdCategFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtNoOfWeeks = new DevExpress.XtraEditors.TextEdit();
            this.lblNoOfWeeks = new DevExpress.XtraEditors.LabelControl();
            this.txtWHTo = new DevExpress.XtraEditors.TextEdit();
            this.lblWHTo = new DevExpress.XtraEditors.LabelControl();
            this.txtWHFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblWH = new DevExpress.XtraEditors.LabelControl();
            this.txtDorrevikCatTo = new DevExpress.XtraEditors.TextEdit();
            this.txtSLProdGrTo = new DevExpress.XtraEditors.TextEdit();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.txtDorrevikCatFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtSLProdGrFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblPCatTo = new DevExpress.XtraEditors.LabelControl();
            this.lblSLTo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCat = new DevExpress.XtraEditors.LabelControl();
            this.lblSLProdGr = new DevExpress.XtraEditors.LabelControl();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.grControlWH = new DevExpress.XtraEditors.GroupControl();
            this.rdgWHType = new DevExpress.XtraEditors.RadioGroup();
            this.grpControlStage = new DevExpress.XtraEditors.GroupControl();
            this.rdgStage = new DevExpress.XtraEditors.RadioGroup();
            this.cmbStage = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkLandscapPrint = new DevExpress.XtraEditors.CheckEdit();
            this.lblPaperKind = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.chkNonMovItems = new DevExpress.XtraEditors.CheckEdit();
            this.lblOnlyNMItems = new DevExpress.XtraEditors.LabelControl();
            this.chkSubTotal = new DevExpress.XtraEditors.CheckEdit();
            this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.chkObsoleteDorrevikItems = new DevExpress.XtraEditors.CheckEdit();
            this.chkOutOfDorrevikItems = new DevExpress.XtraEditors.CheckEdit();
            this.lblIncOblFDorrevik = new DevExpress.XtraEditors.LabelControl();
            this.lblIncOutOFDorrevik = new DevExpress.XtraEditors.LabelControl();
            this.cmbPrice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPrice = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfWeeks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikCatTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikCatFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grControlWH)).BeginInit();
            this.grControlWH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgWHType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlStage)).BeginInit();
            this.grpControlStage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgStage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLandscapPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonMovItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObsoleteDorrevikItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutOfDorrevikItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnWHTo);
            this.groupBox1.Controls.Add(this.btnWHFrom);
            this.groupBox1.Controls.Add(this.btnSearchTo);
            this.groupBox1.Controls.Add(this.btnSearchFrom);
            this.groupBox1.Controls.Add(this.btnFindSlProdGrpTo);
            this.groupBox1.Controls.Add(this.btnFindSlProdGrpFrom);
            this.groupBox1.Controls.Add(this.btnFindProdCategTo);
            this.groupBox1.Controls.Add(this.btnFindProdCategFrom);
            this.groupBox1.Controls.Add(this.txtNoOfWeeks);
            this.groupBox1.Controls.Add(this.lblNoOfWeeks);
            this.groupBox1.Controls.Add(this.txtWHTo);
            this.groupBox1.Controls.Add(this.lblWHTo);
            this.groupBox1.Controls.Add(this.txtWHFrom);
            this.groupBox1.Controls.Add(this.lblWH);
            this.groupBox1.Controls.Add(this.txtDorrevikCatTo);
            this.groupBox1.Controls.Add(this.txtSLProdGrTo);
            this.groupBox1.Controls.Add(this.txtProductTo);
            this.groupBox1.Controls.Add(this.txtDorrevikCatFrom);
            this.groupBox1.Controls.Add(this.txtSLProdGrFrom);
            this.groupBox1.Controls.Add(this.txtProductFrom);
            this.groupBox1.Controls.Add(this.lblPCatTo);
            this.groupBox1.Controls.Add(this.lblSLTo);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.lblStockCat);
            this.groupBox1.Controls.Add(this.lblSLProdGr);
            this.groupBox1.Controls.Add(this.lblProduct);
            this.groupBox1.Controls.Add(this.grControlWH);
            this.groupBox1.Controls.Add(this.grpControlStage);
            this.groupBox1.Controls.Add(this.groupControl1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 391);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Range";
            // 
            // btnWHTo
            // 
            this.btnWHTo.ImageOptions.ImageIndex = 0;
            this.btnWHTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHTo.Location = new System.Drawing.Point(421, 143);
            this.btnWHTo.Name = "btnWHTo";
            this.btnWHTo.Size = new System.Drawing.Size(23, 20);
            this.btnWHTo.TabIndex = 17;
            this.btnWHTo.TabStop = false;
            this.btnWHTo.Click += new System.EventHandler(this.btnWHTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnWHFrom
            // 
            this.btnWHFrom.ImageOptions.ImageIndex = 0;
            this.btnWHFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHFrom.Location = new System.Drawing.Point(235, 143);
            this.btnWHFrom.Name = "btnWHFrom";
            this.btnWHFrom.Size = new System.Drawing.Size(23, 20);
            this.btnWHFrom.TabIndex = 15;
            this.btnWHFrom.TabStop = false;
            this.btnWHFrom.Click += new System.EventHandler(this.btnWHFrom_Click);
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new System.Drawing.Point(421, 45);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(23, 20);
            this.btnSearchTo.TabIndex = 5;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new System.Drawing.Point(235, 45);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSearchFrom.TabIndex = 3;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // btnFindSlProdGrpTo
            // 
            this.btnFindSlProdGrpTo.ImageOptions.ImageIndex = 0;
            this.btnFindSlProdGrpTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSlProdGrpTo.Location = new System.Drawing.Point(421, 77);
            this.btnFindSlProdGrpTo.Name = "btnFindSlProdGrpTo";
            this.btnFindSlProdGrpTo.Size = new System.Drawing.Size(23, 20);
            this.btnFindSlProdGrpTo.TabIndex = 9;
            this.btnFindSlProdGrpTo.TabStop = false;
            this.btnFindSlProdGrpTo.Click += new System.EventHandler(this.btnFindSlProdGrpTo_Click);
            // 
            // btnFindSlProdGrpFrom
            // 
            this.btnFindSlProdGrpFrom.ImageOptions.ImageIndex = 0;
            this.btnFindSlProdGrpFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSlProdGrpFrom.Location = new System.Drawing.Point(235, 77);
            this.btnFindSlProdGrpFrom.Name = "btnFindSlProdGrpFrom";
            this.btnFindSlProdGrpFrom.Size = new System.Drawing.Size(23, 20);
            this.btnFindSlProdGrpFrom.TabIndex = 7;
            this.btnFindSlProdGrpFrom.TabStop = false;
            this.btnFindSlProdGrpFrom.Click += new System.EventHandler(this.btnFindSlProdGrpFrom_Click);
            // 
            // btnFindProdCategTo
            // 
            this.btnFindProdCategTo.ImageOptions.ImageIndex = 0;
            this.btnFindProdCategTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindProdCategTo.Location = new System.Drawing.Point(421, 112);
            this.btnFindProdCategTo.Name = "btnFindProdCategTo";
            this.btnFindProdCategTo.Size = new System.Drawing.Size(23, 20);
            this.btnFindProdCategTo.TabIndex = 13;
            this.btnFindProdCategTo.TabStop = false;
            this.btnFindProdCategTo.Click += new System.EventHandler(this.btnFindProdCategTo_Click);
            // 
            // btnFindProdCategFrom
            // 
            this.btnFindProdCategFrom.ImageOptions.ImageIndex = 0;
            this.btnFindProdCategFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindProdCategFrom.Location = new System.Drawing.Point(235, 112);
            this.btnFindProdCategFrom.Name = "btnFindProdCategFrom";
            this.btnFindProdCategFrom.Size = new System.Drawing.Size(23, 20);
            this.btnFindProdCategFrom.TabIndex = 11;
            this.btnFindProdCategFrom.TabStop = false;
            this.btnFindProdCategFrom.Click += new System.EventHandler(this.btnFindProdCategFrom_Click);
            // 
            // txtNoOfWeeks
            // 
            this.txtNoOfWeeks.EditValue = "1";
            this.txtNoOfWeeks.EnterMoveNextControl = true;
            this.txtNoOfWeeks.Location = new System.Drawing.Point(315, 17);
            this.txtNoOfWeeks.Name = "txtNoOfWeeks";
            this.txtNoOfWeeks.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNoOfWeeks.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNoOfWeeks.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNoOfWeeks.Properties.Mask.EditMask = "n0";
            this.txtNoOfWeeks.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNoOfWeeks.Properties.MaxLength = 2;
            this.txtNoOfWeeks.Size = new System.Drawing.Size(69, 20);
            this.txtNoOfWeeks.TabIndex = 1;
            this.txtNoOfWeeks.Visible = false;
            // 
            // lblNoOfWeeks
            // 
            this.lblNoOfWeeks.Location = new System.Drawing.Point(17, 20);
            this.lblNoOfWeeks.Name = "lblNoOfWeeks";
            this.lblNoOfWeeks.Size = new System.Drawing.Size(217, 13);
            this.lblNoOfWeeks.TabIndex = 28;
            this.lblNoOfWeeks.Text = "Number of weeks for excess stock calculation";
            this.lblNoOfWeeks.Visible = false;
            // 
            // txtWHTo
            // 
            this.txtWHTo.EnterMoveNextControl = true;
            this.txtWHTo.Location = new System.Drawing.Point(315, 143);
            this.txtWHTo.Name = "txtWHTo";
            this.txtWHTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHTo.Size = new System.Drawing.Size(100, 20);
            this.txtWHTo.TabIndex = 16;
            this.txtWHTo.TextChanged += new System.EventHandler(this.txtProductTo_TextChanged);
            this.txtWHTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtWHTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtWHTo.Leave += new System.EventHandler(this.txtWHTo_Leave);
            this.txtWHTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtWHTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblWHTo
            // 
            this.lblWHTo.Location = new System.Drawing.Point(287, 146);
            this.lblWHTo.Name = "lblWHTo";
            this.lblWHTo.Size = new System.Drawing.Size(12, 13);
            this.lblWHTo.TabIndex = 26;
            this.lblWHTo.Text = "To";
            // 
            // txtWHFrom
            // 
            this.txtWHFrom.EnterMoveNextControl = true;
            this.txtWHFrom.Location = new System.Drawing.Point(129, 143);
            this.txtWHFrom.Name = "txtWHFrom";
            this.txtWHFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHFrom.Size = new System.Drawing.Size(100, 20);
            this.txtWHFrom.TabIndex = 14;
            this.txtWHFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtWHFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtWHFrom.Leave += new System.EventHandler(this.txtWHFrom_Leave);
            this.txtWHFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtWHFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblWH
            // 
            this.lblWH.Location = new System.Drawing.Point(17, 146);
            this.lblWH.Name = "lblWH";
            this.lblWH.Size = new System.Drawing.Size(55, 13);
            this.lblWH.TabIndex = 24;
            this.lblWH.Text = "Warehouse";
            // 
            // txtDorrevikCatTo
            // 
            this.txtDorrevikCatTo.EnterMoveNextControl = true;
            this.txtDorrevikCatTo.Location = new System.Drawing.Point(315, 112);
            this.txtDorrevikCatTo.Name = "txtDorrevikCatTo";
            this.txtDorrevikCatTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDorrevikCatTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDorrevikCatTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDorrevikCatTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDorrevikCatTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDorrevikCatTo.Size = new System.Drawing.Size(100, 20);
            this.txtDorrevikCatTo.TabIndex = 12;
            this.txtDorrevikCatTo.TextChanged += new System.EventHandler(this.txtProductTo_TextChanged);
            this.txtDorrevikCatTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtDorrevikCatTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtDorrevikCatTo.Leave += new System.EventHandler(this.txtDorrevikCatTo_Leave);
            this.txtDorrevikCatTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtDorrevikCatTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtSLProdGrTo
            // 
            this.txtSLProdGrTo.EnterMoveNextControl = true;
            this.txtSLProdGrTo.Location = new System.Drawing.Point(315, 77);
            this.txtSLProdGrTo.Name = "txtSLProdGrTo";
            this.txtSLProdGrTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLProdGrTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLProdGrTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSLProdGrTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSLProdGrTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLProdGrTo.Size = new System.Drawing.Size(100, 20);
            this.txtSLProdGrTo.TabIndex = 8;
            this.txtSLProdGrTo.TextChanged += new System.EventHandler(this.txtProductTo_TextChanged);
            this.txtSLProdGrTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtSLProdGrTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtSLProdGrTo.Leave += new System.EventHandler(this.txtSLProdGrTo_Leave);
            this.txtSLProdGrTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtSLProdGrTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtProductTo
            // 
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new System.Drawing.Point(315, 45);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductTo.TabIndex = 4;
            this.txtProductTo.TextChanged += new System.EventHandler(this.txtProductTo_TextChanged);
            this.txtProductTo.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductTo.Leave += new System.EventHandler(this.txtProductTo_Leave);
            this.txtProductTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtDorrevikCatFrom
            // 
            this.txtDorrevikCatFrom.EnterMoveNextControl = true;
            this.txtDorrevikCatFrom.Location = new System.Drawing.Point(129, 112);
            this.txtDorrevikCatFrom.Name = "txtDorrevikCatFrom";
            this.txtDorrevikCatFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDorrevikCatFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDorrevikCatFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDorrevikCatFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDorrevikCatFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDorrevikCatFrom.Size = new System.Drawing.Size(100, 20);
            this.txtDorrevikCatFrom.TabIndex = 10;
            this.txtDorrevikCatFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtDorrevikCatFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtDorrevikCatFrom.Leave += new System.EventHandler(this.txtDorrevikCatFrom_Leave);
            this.txtDorrevikCatFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtDorrevikCatFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtSLProdGrFrom
            // 
            this.txtSLProdGrFrom.EnterMoveNextControl = true;
            this.txtSLProdGrFrom.Location = new System.Drawing.Point(129, 77);
            this.txtSLProdGrFrom.Name = "txtSLProdGrFrom";
            this.txtSLProdGrFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLProdGrFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLProdGrFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSLProdGrFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSLProdGrFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLProdGrFrom.Size = new System.Drawing.Size(100, 20);
            this.txtSLProdGrFrom.TabIndex = 6;
            this.txtSLProdGrFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtSLProdGrFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtSLProdGrFrom.Leave += new System.EventHandler(this.txtSLProdGrFrom_Leave);
            this.txtSLProdGrFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtSLProdGrFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new System.Drawing.Point(129, 45);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductFrom.Size = new System.Drawing.Size(100, 20);
            this.txtProductFrom.TabIndex = 2;
            this.txtProductFrom.Enter += new System.EventHandler(this.txtProductFrom_Enter);
            this.txtProductFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductFrom.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            this.txtProductFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseDown);
            this.txtProductFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProductFrom_MouseUp);
            // 
            // lblPCatTo
            // 
            this.lblPCatTo.Location = new System.Drawing.Point(287, 115);
            this.lblPCatTo.Name = "lblPCatTo";
            this.lblPCatTo.Size = new System.Drawing.Size(12, 13);
            this.lblPCatTo.TabIndex = 17;
            this.lblPCatTo.Text = "To";
            // 
            // lblSLTo
            // 
            this.lblSLTo.Location = new System.Drawing.Point(287, 80);
            this.lblSLTo.Name = "lblSLTo";
            this.lblSLTo.Size = new System.Drawing.Size(12, 13);
            this.lblSLTo.TabIndex = 16;
            this.lblSLTo.Text = "To";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(287, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "To";
            // 
            // lblStockCat
            // 
            this.lblStockCat.Location = new System.Drawing.Point(17, 115);
            this.lblStockCat.Name = "lblStockCat";
            this.lblStockCat.Size = new System.Drawing.Size(74, 13);
            this.lblStockCat.TabIndex = 14;
            this.lblStockCat.Text = "Stock Category";
            // 
            // lblSLProdGr
            // 
            this.lblSLProdGr.Location = new System.Drawing.Point(17, 80);
            this.lblSLProdGr.Name = "lblSLProdGr";
            this.lblSLProdGr.Size = new System.Drawing.Size(83, 13);
            this.lblSLProdGr.TabIndex = 13;
            this.lblSLProdGr.Text = "SL Product Group";
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(17, 48);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 12;
            this.lblProduct.Text = "Product";
            // 
            // grControlWH
            // 
            this.grControlWH.Controls.Add(this.rdgWHType);
            this.grControlWH.Location = new System.Drawing.Point(390, 173);
            this.grControlWH.Name = "grControlWH";
            this.grControlWH.Size = new System.Drawing.Size(128, 212);
            this.grControlWH.TabIndex = 28;
            this.grControlWH.Text = "WH Type";
            // 
            // rdgWHType
            // 
            this.rdgWHType.EnterMoveNextControl = true;
            this.rdgWHType.Location = new System.Drawing.Point(5, 53);
            this.rdgWHType.Name = "rdgWHType";
            this.rdgWHType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.rdgWHType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.rdgWHType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Internal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "External")});
            this.rdgWHType.Size = new System.Drawing.Size(118, 99);
            this.rdgWHType.TabIndex = 29;
            // 
            // grpControlStage
            // 
            this.grpControlStage.Controls.Add(this.rdgStage);
            this.grpControlStage.Controls.Add(this.cmbStage);
            this.grpControlStage.Location = new System.Drawing.Point(228, 173);
            this.grpControlStage.Name = "grpControlStage";
            this.grpControlStage.Size = new System.Drawing.Size(156, 212);
            this.grpControlStage.TabIndex = 25;
            this.grpControlStage.Text = "Stage";
            // 
            // rdgStage
            // 
            this.rdgStage.EnterMoveNextControl = true;
            this.rdgStage.Location = new System.Drawing.Point(15, 53);
            this.rdgStage.Name = "rdgStage";
            this.rdgStage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.rdgStage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.rdgStage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "All"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Raw Material"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "WIP"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Finished Goods")});
            this.rdgStage.Size = new System.Drawing.Size(136, 99);
            this.rdgStage.TabIndex = 27;
            // 
            // cmbStage
            // 
            this.cmbStage.EditValue = "Finished Goods";
            this.cmbStage.EnterMoveNextControl = true;
            this.cmbStage.Location = new System.Drawing.Point(15, 27);
            this.cmbStage.Name = "cmbStage";
            this.cmbStage.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbStage.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbStage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStage.Properties.Items.AddRange(new object[] {
            "All",
            "Raw Materials",
            "Components",
            "Sub-Assembly",
            "Finished Goods",
            "Work-in-progress",
            "Services"});
            this.cmbStage.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStage.Size = new System.Drawing.Size(136, 20);
            this.cmbStage.TabIndex = 26;
            this.cmbStage.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkLandscapPrint);
            this.groupControl1.Controls.Add(this.lblPaperKind);
            this.groupControl1.Controls.Add(this.dateEditDate);
            this.groupControl1.Controls.Add(this.lblFromDate);
            this.groupControl1.Controls.Add(this.chkNonMovItems);
            this.groupControl1.Controls.Add(this.lblOnlyNMItems);
            this.groupControl1.Controls.Add(this.chkSubTotal);
            this.groupControl1.Controls.Add(this.lblSubTotal);
            this.groupControl1.Controls.Add(this.chkObsoleteDorrevikItems);
            this.groupControl1.Controls.Add(this.chkOutOfDorrevikItems);
            this.groupControl1.Controls.Add(this.lblIncOblFDorrevik);
            this.groupControl1.Controls.Add(this.lblIncOutOFDorrevik);
            this.groupControl1.Controls.Add(this.cmbPrice);
            this.groupControl1.Controls.Add(this.lblPrice);
            this.groupControl1.Location = new System.Drawing.Point(6, 172);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(216, 213);
            this.groupControl1.TabIndex = 18;
            // 
            // chkLandscapPrint
            // 
            this.chkLandscapPrint.EditValue = true;
            this.chkLandscapPrint.EnterMoveNextControl = true;
            this.chkLandscapPrint.Location = new System.Drawing.Point(153, 186);
            this.chkLandscapPrint.Name = "chkLandscapPrint";
            this.chkLandscapPrint.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkLandscapPrint.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkLandscapPrint.Properties.Caption = "No";
            this.chkLandscapPrint.Size = new System.Drawing.Size(40, 19);
            this.chkLandscapPrint.TabIndex = 31;
            this.chkLandscapPrint.CheckedChanged += new System.EventHandler(this.chkLandscapPrint_CheckedChanged);
            // 
            // lblPaperKind
            // 
            this.lblPaperKind.Location = new System.Drawing.Point(11, 188);
            this.lblPaperKind.Name = "lblPaperKind";
            this.lblPaperKind.Size = new System.Drawing.Size(102, 13);
            this.lblPaperKind.TabIndex = 32;
            this.lblPaperKind.Text = "Use Landscape paper?";
            // 
            // dateEditDate
            // 
            this.dateEditDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dateEditDate.EditValue = null;
            this.dateEditDate.EnterMoveNextControl = true;
            this.dateEditDate.Location = new System.Drawing.Point(71, 50);
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dateEditDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditDate.Size = new System.Drawing.Size(100, 20);
            this.dateEditDate.TabIndex = 20;
            this.dateEditDate.Visible = false;
            this.dateEditDate.Enter += new System.EventHandler(this.dateEditDate_Enter);
            this.dateEditDate.Leave += new System.EventHandler(this.dateEditDate_Leave);
            this.dateEditDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseDown);
            this.dateEditDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseUp);
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(11, 54);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(50, 13);
            this.lblFromDate.TabIndex = 30;
            this.lblFromDate.Text = "From Date";
            this.lblFromDate.Visible = false;
            // 
            // chkNonMovItems
            // 
            this.chkNonMovItems.EnterMoveNextControl = true;
            this.chkNonMovItems.Location = new System.Drawing.Point(153, 162);
            this.chkNonMovItems.Name = "chkNonMovItems";
            this.chkNonMovItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkNonMovItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkNonMovItems.Properties.Caption = "No";
            this.chkNonMovItems.Size = new System.Drawing.Size(40, 19);
            this.chkNonMovItems.TabIndex = 24;
            this.chkNonMovItems.Visible = false;
            this.chkNonMovItems.CheckedChanged += new System.EventHandler(this.chkNonMovItems_CheckedChanged);
            // 
            // lblOnlyNMItems
            // 
            this.lblOnlyNMItems.Location = new System.Drawing.Point(11, 164);
            this.lblOnlyNMItems.Name = "lblOnlyNMItems";
            this.lblOnlyNMItems.Size = new System.Drawing.Size(111, 13);
            this.lblOnlyNMItems.TabIndex = 28;
            this.lblOnlyNMItems.Text = "Only Non Moving Items";
            this.lblOnlyNMItems.Visible = false;
            // 
            // chkSubTotal
            // 
            this.chkSubTotal.EnterMoveNextControl = true;
            this.chkSubTotal.Location = new System.Drawing.Point(153, 135);
            this.chkSubTotal.Name = "chkSubTotal";
            this.chkSubTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSubTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSubTotal.Properties.Caption = "No";
            this.chkSubTotal.Size = new System.Drawing.Size(40, 19);
            this.chkSubTotal.TabIndex = 23;
            this.chkSubTotal.CheckedChanged += new System.EventHandler(this.chkSubTotal_CheckedChanged);
            // 
            // lblSubTotal
            // 
            this.lblSubTotal.Location = new System.Drawing.Point(11, 137);
            this.lblSubTotal.Name = "lblSubTotal";
            this.lblSubTotal.Size = new System.Drawing.Size(99, 13);
            this.lblSubTotal.TabIndex = 26;
            this.lblSubTotal.Text = "Sub-total on product";
            // 
            // chkObsoleteDorrevikItems
            // 
            this.chkObsoleteDorrevikItems.EditValue = true;
            this.chkObsoleteDorrevikItems.EnterMoveNextControl = true;
            this.chkObsoleteDorrevikItems.Location = new System.Drawing.Point(153, 107);
            this.chkObsoleteDorrevikItems.Name = "chkObsoleteDorrevikItems";
            this.chkObsoleteDorrevikItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkObsoleteDorrevikItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkObsoleteDorrevikItems.Properties.Caption = "Yes";
            this.chkObsoleteDorrevikItems.Size = new System.Drawing.Size(40, 19);
            this.chkObsoleteDorrevikItems.TabIndex = 22;
            this.chkObsoleteDorrevikItems.CheckedChanged += new System.EventHandler(this.chkObsoleteDorrevikItems_CheckedChanged);
            // 
            // chkOutOfDorrevikItems
            // 
            this.chkOutOfDorrevikItems.EditValue = true;
            this.chkOutOfDorrevikItems.EnterMoveNextControl = true;
            this.chkOutOfDorrevikItems.Location = new System.Drawing.Point(153, 76);
            this.chkOutOfDorrevikItems.Name = "chkOutOfDorrevikItems";
            this.chkOutOfDorrevikItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkOutOfDorrevikItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkOutOfDorrevikItems.Properties.Caption = "Yes";
            this.chkOutOfDorrevikItems.Size = new System.Drawing.Size(40, 19);
            this.chkOutOfDorrevikItems.TabIndex = 21;
            this.chkOutOfDorrevikItems.CheckedChanged += new System.EventHandler(this.chkOutOfDorrevikItems_CheckedChanged);
            // 
            // lblIncOblFDorrevik
            // 
            this.lblIncOblFDorrevik.Location = new System.Drawing.Point(11, 109);
            this.lblIncOblFDorrevik.Name = "lblIncOblFDorrevik";
            this.lblIncOblFDorrevik.Size = new System.Drawing.Size(116, 13);
            this.lblIncOblFDorrevik.TabIndex = 23;
            this.lblIncOblFDorrevik.Text = "Include Obsolete Items?";
            // 
            // lblIncOutOFDorrevik
            // 
            this.lblIncOutOFDorrevik.Location = new System.Drawing.Point(11, 78);
            this.lblIncOutOFDorrevik.Name = "lblIncOutOFDorrevik";
            this.lblIncOutOFDorrevik.Size = new System.Drawing.Size(135, 13);
            this.lblIncOutOFDorrevik.TabIndex = 22;
            this.lblIncOutOFDorrevik.Text = "Include Out Of Stock Items?";
            // 
            // cmbPrice
            // 
            this.cmbPrice.EditValue = "Price 1";
            this.cmbPrice.EnterMoveNextControl = true;
            this.cmbPrice.Location = new System.Drawing.Point(71, 24);
            this.cmbPrice.Name = "cmbPrice";
            this.cmbPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrice.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPrice.Size = new System.Drawing.Size(100, 20);
            this.cmbPrice.TabIndex = 19;
            // 
            // lblPrice
            // 
            this.lblPrice.Location = new System.Drawing.Point(11, 27);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(23, 13);
            this.lblPrice.TabIndex = 20;
            this.lblPrice.Text = "Price";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(371, 409);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(461, 409);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rptFilterStock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(549, 442);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptFilterStock";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "rptFilterStock";
            this.Load += new System.EventHandler(this.rptFilterStock_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rptFilterStock_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfWeeks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikCatTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDorrevikCatFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grControlWH)).EndInit();
            this.grControlWH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgWHType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpControlStage)).EndInit();
            this.grpControlStage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdgStage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLandscapPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonMovItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObsoleteDorrevikItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutOfDorrevikItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.GroupControl grControlWH;
        private DevExpress.XtraEditors.GroupControl grpControlStage;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtWHFrom;
        private DevExpress.XtraEditors.LabelControl lblWH;
        private DevExpress.XtraEditors.TextEdit txtDorrevikCatTo;
        private DevExpress.XtraEditors.TextEdit txtSLProdGrTo;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.TextEdit txtDorrevikCatFrom;
        private DevExpress.XtraEditors.TextEdit txtSLProdGrFrom;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.LabelControl lblPCatTo;
        private DevExpress.XtraEditors.LabelControl lblSLTo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblStockCat;
        private DevExpress.XtraEditors.LabelControl lblSLProdGr;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.TextEdit txtWHTo;
        private DevExpress.XtraEditors.LabelControl lblWHTo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPrice;
        private DevExpress.XtraEditors.LabelControl lblPrice;
        private DevExpress.XtraEditors.CheckEdit chkObsoleteDorrevikItems;
        private DevExpress.XtraEditors.CheckEdit chkOutOfDorrevikItems;
        private DevExpress.XtraEditors.LabelControl lblIncOblFDorrevik;
        private DevExpress.XtraEditors.LabelControl lblIncOutOFDorrevik;
        private DevExpress.XtraEditors.CheckEdit chkSubTotal;
        private DevExpress.XtraEditors.LabelControl lblSubTotal;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStage;
        private DevExpress.XtraEditors.RadioGroup rdgWHType;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.CheckEdit chkNonMovItems;
        private DevExpress.XtraEditors.LabelControl lblOnlyNMItems;
        private DevExpress.XtraEditors.RadioGroup rdgStage;
        private DevExpress.XtraEditors.LabelControl lblFromDate;
        private DevExpress.XtraEditors.DateEdit dateEditDate;
        private DevExpress.XtraEditors.LabelControl lblNoOfWeeks;
        private DevExpress.XtraEditors.TextEdit txtNoOfWeeks;
        private DevExpress.XtraEditors.SimpleButton btnFindProdCategTo;
        private DevExpress.XtraEditors.SimpleButton btnFindProdCategFrom;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnFindSlProdGrpTo;
        private DevExpress.XtraEditors.SimpleButton btnFindSlProdGrpFrom;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
        private DevExpress.XtraEditors.SimpleButton btnWHTo;
        private DevExpress.XtraEditors.SimpleButton btnWHFrom;
        private DevExpress.XtraEditors.CheckEdit chkLandscapPrint;
        private DevExpress.XtraEditors.LabelControl lblPaperKind;
    }
}
