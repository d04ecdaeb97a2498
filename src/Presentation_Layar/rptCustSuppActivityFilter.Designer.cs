namespace ZalmeNia.Presentation_Layar
{
    partial class rptCustSuppActivityFilter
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptCustSuppActivityFilter));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblPrgr = new DevExpress.XtraEditors.LabelControl();
            this.btnFindSlProdGrpTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnFindSlProdGrpFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtSLProdGrFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblPrgrTo = new DevExpress.XtraEditors.LabelControl();
            this.txtSLProdGrTo = new DevExpress.XtraEditors.TextEdit();
            this.lblLAnl = new DevExpress.XtraEditors.LabelControl();
            this.lblLAnlTo = new DevExpress.XtraEditors.LabelControl();
            this.btnLocAnalTo = new DevExpress.XtraEditors.SimpleButton();
            this.txtLocalAnlTo = new DevExpress.XtraEditors.TextEdit();
            this.btnLocAnalFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtLocalAnlFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblCustSuppTo = new DevExpress.XtraEditors.LabelControl();
            this.btnCustTo = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustTo = new DevExpress.XtraEditors.TextEdit();
            this.btnCustFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtCustFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblNLAcc = new DevExpress.XtraEditors.LabelControl();
            this.lblNLAccTo = new DevExpress.XtraEditors.LabelControl();
            this.btnAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.txtAccTo = new DevExpress.XtraEditors.TextEdit();
            this.btnAccFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.chkShowPaidInv = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTransactionTo = new DevExpress.XtraEditors.TextEdit();
            this.txtTransactionFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblJournal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.datToPeriod = new DevExpress.XtraEditors.DateEdit();
            this.datFromPeriod = new DevExpress.XtraEditors.DateEdit();
            this.lblCustSupp = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cmbReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnlTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnlFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPaidInv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblPrgr);
            this.panelControl1.Controls.Add(this.btnFindSlProdGrpTo);
            this.panelControl1.Controls.Add(this.btnFindSlProdGrpFrom);
            this.panelControl1.Controls.Add(this.txtSLProdGrFrom);
            this.panelControl1.Controls.Add(this.lblPrgrTo);
            this.panelControl1.Controls.Add(this.txtSLProdGrTo);
            this.panelControl1.Controls.Add(this.lblLAnl);
            this.panelControl1.Controls.Add(this.lblLAnlTo);
            this.panelControl1.Controls.Add(this.btnLocAnalTo);
            this.panelControl1.Controls.Add(this.txtLocalAnlTo);
            this.panelControl1.Controls.Add(this.btnLocAnalFrom);
            this.panelControl1.Controls.Add(this.txtLocalAnlFrom);
            this.panelControl1.Controls.Add(this.lblCustSuppTo);
            this.panelControl1.Controls.Add(this.btnCustTo);
            this.panelControl1.Controls.Add(this.txtCustTo);
            this.panelControl1.Controls.Add(this.btnCustFrom);
            this.panelControl1.Controls.Add(this.txtCustFrom);
            this.panelControl1.Controls.Add(this.lblNLAcc);
            this.panelControl1.Controls.Add(this.lblNLAccTo);
            this.panelControl1.Controls.Add(this.btnAccTo);
            this.panelControl1.Controls.Add(this.txtAccTo);
            this.panelControl1.Controls.Add(this.btnAccFrom);
            this.panelControl1.Controls.Add(this.txtAccFrom);
            this.panelControl1.Controls.Add(this.chkShowPaidInv);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtTransactionTo);
            this.panelControl1.Controls.Add(this.txtTransactionFrom);
            this.panelControl1.Controls.Add(this.lblJournal);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.datToPeriod);
            this.panelControl1.Controls.Add(this.datFromPeriod);
            this.panelControl1.Controls.Add(this.lblCustSupp);
            this.panelControl1.Location = new System.Drawing.Point(5, 38);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(433, 212);
            this.panelControl1.TabIndex = 2;
            // 
            // lblPrgr
            // 
            this.lblPrgr.Location = new System.Drawing.Point(13, 97);
            this.lblPrgr.Name = "lblPrgr";
            this.lblPrgr.Size = new System.Drawing.Size(69, 13);
            this.lblPrgr.TabIndex = 70;
            this.lblPrgr.Text = "Product Group";
            // 
            // btnFindSlProdGrpTo
            // 
            this.btnFindSlProdGrpTo.ImageOptions.ImageIndex = 4;
            this.btnFindSlProdGrpTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSlProdGrpTo.Location = new System.Drawing.Point(381, 94);
            this.btnFindSlProdGrpTo.Name = "btnFindSlProdGrpTo";
            this.btnFindSlProdGrpTo.Size = new System.Drawing.Size(24, 20);
            this.btnFindSlProdGrpTo.TabIndex = 14;
            this.btnFindSlProdGrpTo.TabStop = false;
            this.btnFindSlProdGrpTo.Click += new System.EventHandler(this.btnFindSlProdGrpTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "find 24.png");
            this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
            // 
            // btnFindSlProdGrpFrom
            // 
            this.btnFindSlProdGrpFrom.ImageOptions.ImageIndex = 4;
            this.btnFindSlProdGrpFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindSlProdGrpFrom.Location = new System.Drawing.Point(214, 94);
            this.btnFindSlProdGrpFrom.Name = "btnFindSlProdGrpFrom";
            this.btnFindSlProdGrpFrom.Size = new System.Drawing.Size(24, 20);
            this.btnFindSlProdGrpFrom.TabIndex = 12;
            this.btnFindSlProdGrpFrom.TabStop = false;
            this.btnFindSlProdGrpFrom.Click += new System.EventHandler(this.btnFindSlProdGrpFrom_Click);
            // 
            // txtSLProdGrFrom
            // 
            this.txtSLProdGrFrom.EnterMoveNextControl = true;
            this.txtSLProdGrFrom.Location = new System.Drawing.Point(106, 94);
            this.txtSLProdGrFrom.Name = "txtSLProdGrFrom";
            this.txtSLProdGrFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLProdGrFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLProdGrFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSLProdGrFrom.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtSLProdGrFrom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSLProdGrFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSLProdGrFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLProdGrFrom.Size = new System.Drawing.Size(100, 20);
            this.txtSLProdGrFrom.TabIndex = 11;
            this.txtSLProdGrFrom.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtSLProdGrFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSLProdGrFrom_KeyDown);
            this.txtSLProdGrFrom.Leave += new System.EventHandler(this.txtSLProdGrFrom_Leave);
            this.txtSLProdGrFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtSLProdGrFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // lblPrgrTo
            // 
            this.lblPrgrTo.Location = new System.Drawing.Point(258, 94);
            this.lblPrgrTo.Name = "lblPrgrTo";
            this.lblPrgrTo.Size = new System.Drawing.Size(12, 13);
            this.lblPrgrTo.TabIndex = 65;
            this.lblPrgrTo.Text = "To";
            // 
            // txtSLProdGrTo
            // 
            this.txtSLProdGrTo.EnterMoveNextControl = true;
            this.txtSLProdGrTo.Location = new System.Drawing.Point(275, 94);
            this.txtSLProdGrTo.Name = "txtSLProdGrTo";
            this.txtSLProdGrTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSLProdGrTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSLProdGrTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSLProdGrTo.Properties.LookAndFeel.SkinName = "The Asphalt World";
            this.txtSLProdGrTo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.txtSLProdGrTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSLProdGrTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSLProdGrTo.Size = new System.Drawing.Size(100, 20);
            this.txtSLProdGrTo.TabIndex = 13;
            this.txtSLProdGrTo.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtSLProdGrTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSLProdGrTo_KeyDown);
            this.txtSLProdGrTo.Leave += new System.EventHandler(this.txtSLProdGrTo_Leave);
            this.txtSLProdGrTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtSLProdGrTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // lblLAnl
            // 
            this.lblLAnl.Location = new System.Drawing.Point(14, 122);
            this.lblLAnl.Name = "lblLAnl";
            this.lblLAnl.Size = new System.Drawing.Size(66, 13);
            this.lblLAnl.TabIndex = 64;
            this.lblLAnl.Text = "Local Analysis";
            // 
            // lblLAnlTo
            // 
            this.lblLAnlTo.Location = new System.Drawing.Point(258, 123);
            this.lblLAnlTo.Name = "lblLAnlTo";
            this.lblLAnlTo.Size = new System.Drawing.Size(12, 13);
            this.lblLAnlTo.TabIndex = 63;
            this.lblLAnlTo.Text = "To";
            // 
            // btnLocAnalTo
            // 
            this.btnLocAnalTo.ImageOptions.ImageIndex = 4;
            this.btnLocAnalTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnLocAnalTo.Location = new System.Drawing.Point(381, 119);
            this.btnLocAnalTo.Name = "btnLocAnalTo";
            this.btnLocAnalTo.Size = new System.Drawing.Size(24, 20);
            this.btnLocAnalTo.TabIndex = 18;
            this.btnLocAnalTo.TabStop = false;
            this.btnLocAnalTo.Click += new System.EventHandler(this.btnLocAnalTo_Click);
            // 
            // txtLocalAnlTo
            // 
            this.txtLocalAnlTo.EnterMoveNextControl = true;
            this.txtLocalAnlTo.Location = new System.Drawing.Point(275, 119);
            this.txtLocalAnlTo.Name = "txtLocalAnlTo";
            this.txtLocalAnlTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnlTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnlTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnlTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnlTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnlTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtLocalAnlTo.Size = new System.Drawing.Size(100, 20);
            this.txtLocalAnlTo.TabIndex = 17;
            this.txtLocalAnlTo.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtLocalAnlTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnlTo_KeyDown);
            this.txtLocalAnlTo.Leave += new System.EventHandler(this.txtLocalAnlTo_Leave);
            this.txtLocalAnlTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtLocalAnlTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // btnLocAnalFrom
            // 
            this.btnLocAnalFrom.ImageOptions.ImageIndex = 4;
            this.btnLocAnalFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnLocAnalFrom.Location = new System.Drawing.Point(214, 119);
            this.btnLocAnalFrom.Name = "btnLocAnalFrom";
            this.btnLocAnalFrom.Size = new System.Drawing.Size(24, 20);
            this.btnLocAnalFrom.TabIndex = 16;
            this.btnLocAnalFrom.TabStop = false;
            this.btnLocAnalFrom.Click += new System.EventHandler(this.btnLocAnalFrom_Click);
            // 
            // txtLocalAnlFrom
            // 
            this.txtLocalAnlFrom.EnterMoveNextControl = true;
            this.txtLocalAnlFrom.Location = new System.Drawing.Point(106, 119);
            this.txtLocalAnlFrom.Name = "txtLocalAnlFrom";
            this.txtLocalAnlFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnlFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnlFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnlFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnlFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnlFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtLocalAnlFrom.Size = new System.Drawing.Size(100, 20);
            this.txtLocalAnlFrom.TabIndex = 15;
            this.txtLocalAnlFrom.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtLocalAnlFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnlFrom_KeyDown);
            this.txtLocalAnlFrom.Leave += new System.EventHandler(this.txtLocalAnlFrom_Leave);
            this.txtLocalAnlFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtLocalAnlFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // lblCustSuppTo
            // 
            this.lblCustSuppTo.Location = new System.Drawing.Point(259, 14);
            this.lblCustSuppTo.Name = "lblCustSuppTo";
            this.lblCustSuppTo.Size = new System.Drawing.Size(12, 13);
            this.lblCustSuppTo.TabIndex = 58;
            this.lblCustSuppTo.Text = "To";
            // 
            // btnCustTo
            // 
            this.btnCustTo.ImageOptions.ImageIndex = 4;
            this.btnCustTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustTo.Location = new System.Drawing.Point(381, 14);
            this.btnCustTo.Name = "btnCustTo";
            this.btnCustTo.Size = new System.Drawing.Size(24, 20);
            this.btnCustTo.TabIndex = 6;
            this.btnCustTo.TabStop = false;
            this.btnCustTo.Click += new System.EventHandler(this.btnCustTo_Click);
            // 
            // txtCustTo
            // 
            this.txtCustTo.EnterMoveNextControl = true;
            this.txtCustTo.Location = new System.Drawing.Point(275, 14);
            this.txtCustTo.Name = "txtCustTo";
            this.txtCustTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtCustTo.Size = new System.Drawing.Size(100, 20);
            this.txtCustTo.TabIndex = 5;
            this.txtCustTo.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtCustTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustTo_KeyDown);
            this.txtCustTo.Leave += new System.EventHandler(this.txtCustTo_Leave);
            this.txtCustTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtCustTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // btnCustFrom
            // 
            this.btnCustFrom.ImageOptions.ImageIndex = 4;
            this.btnCustFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnCustFrom.Location = new System.Drawing.Point(214, 14);
            this.btnCustFrom.Name = "btnCustFrom";
            this.btnCustFrom.Size = new System.Drawing.Size(24, 20);
            this.btnCustFrom.TabIndex = 4;
            this.btnCustFrom.TabStop = false;
            this.btnCustFrom.Click += new System.EventHandler(this.btnCustFrom_Click);
            // 
            // txtCustFrom
            // 
            this.txtCustFrom.EnterMoveNextControl = true;
            this.txtCustFrom.Location = new System.Drawing.Point(106, 14);
            this.txtCustFrom.Name = "txtCustFrom";
            this.txtCustFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtCustFrom.Size = new System.Drawing.Size(100, 20);
            this.txtCustFrom.TabIndex = 3;
            this.txtCustFrom.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtCustFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustFrom_KeyDown);
            this.txtCustFrom.Leave += new System.EventHandler(this.txtCustFrom_Leave);
            this.txtCustFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtCustFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // lblNLAcc
            // 
            this.lblNLAcc.Location = new System.Drawing.Point(14, 147);
            this.lblNLAcc.Name = "lblNLAcc";
            this.lblNLAcc.Size = new System.Drawing.Size(79, 13);
            this.lblNLAcc.TabIndex = 53;
            this.lblNLAcc.Text = "Nominal Account";
            // 
            // lblNLAccTo
            // 
            this.lblNLAccTo.Location = new System.Drawing.Point(258, 148);
            this.lblNLAccTo.Name = "lblNLAccTo";
            this.lblNLAccTo.Size = new System.Drawing.Size(12, 13);
            this.lblNLAccTo.TabIndex = 52;
            this.lblNLAccTo.Text = "To";
            // 
            // btnAccTo
            // 
            this.btnAccTo.ImageOptions.ImageIndex = 4;
            this.btnAccTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccTo.Location = new System.Drawing.Point(381, 144);
            this.btnAccTo.Name = "btnAccTo";
            this.btnAccTo.Size = new System.Drawing.Size(24, 20);
            this.btnAccTo.TabIndex = 22;
            this.btnAccTo.TabStop = false;
            this.btnAccTo.Click += new System.EventHandler(this.btnAccTo_Click);
            // 
            // txtAccTo
            // 
            this.txtAccTo.EnterMoveNextControl = true;
            this.txtAccTo.Location = new System.Drawing.Point(275, 144);
            this.txtAccTo.Name = "txtAccTo";
            this.txtAccTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtAccTo.Size = new System.Drawing.Size(100, 20);
            this.txtAccTo.TabIndex = 21;
            this.txtAccTo.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtAccTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccTo_KeyDown);
            this.txtAccTo.Leave += new System.EventHandler(this.txtAccTo_Leave);
            this.txtAccTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtAccTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // btnAccFrom
            // 
            this.btnAccFrom.ImageOptions.ImageIndex = 4;
            this.btnAccFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccFrom.Location = new System.Drawing.Point(214, 144);
            this.btnAccFrom.Name = "btnAccFrom";
            this.btnAccFrom.Size = new System.Drawing.Size(24, 20);
            this.btnAccFrom.TabIndex = 20;
            this.btnAccFrom.TabStop = false;
            this.btnAccFrom.Click += new System.EventHandler(this.btnAccFrom_Click);
            // 
            // txtAccFrom
            // 
            this.txtAccFrom.EnterMoveNextControl = true;
            this.txtAccFrom.Location = new System.Drawing.Point(106, 144);
            this.txtAccFrom.Name = "txtAccFrom";
            this.txtAccFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtAccFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtAccFrom.Size = new System.Drawing.Size(100, 20);
            this.txtAccFrom.TabIndex = 19;
            this.txtAccFrom.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtAccFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccFrom_KeyDown);
            this.txtAccFrom.Leave += new System.EventHandler(this.txtAccFrom_Leave);
            this.txtAccFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtAccFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // chkShowPaidInv
            // 
            this.chkShowPaidInv.EnterMoveNextControl = true;
            this.chkShowPaidInv.Location = new System.Drawing.Point(137, 185);
            this.chkShowPaidInv.Name = "chkShowPaidInv";
            this.chkShowPaidInv.Properties.Caption = "No";
            this.chkShowPaidInv.Size = new System.Drawing.Size(75, 19);
            this.chkShowPaidInv.TabIndex = 23;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 187);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(117, 13);
            this.labelControl5.TabIndex = 46;
            this.labelControl5.Text = "Show Only Paid Invoice?";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(258, 70);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "To";
            // 
            // txtTransactionTo
            // 
            this.txtTransactionTo.EnterMoveNextControl = true;
            this.txtTransactionTo.Location = new System.Drawing.Point(275, 67);
            this.txtTransactionTo.Name = "txtTransactionTo";
            this.txtTransactionTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTransactionTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTransactionTo.Properties.Mask.EditMask = "[0-9]*";
            this.txtTransactionTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTransactionTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtTransactionTo.Size = new System.Drawing.Size(100, 20);
            this.txtTransactionTo.TabIndex = 10;
            this.txtTransactionTo.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtTransactionTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtTransactionTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // txtTransactionFrom
            // 
            this.txtTransactionFrom.EnterMoveNextControl = true;
            this.txtTransactionFrom.Location = new System.Drawing.Point(106, 68);
            this.txtTransactionFrom.Name = "txtTransactionFrom";
            this.txtTransactionFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTransactionFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTransactionFrom.Properties.Mask.EditMask = "[0-9]*";
            this.txtTransactionFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTransactionFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtTransactionFrom.Size = new System.Drawing.Size(100, 20);
            this.txtTransactionFrom.TabIndex = 9;
            this.txtTransactionFrom.Enter += new System.EventHandler(this.txtCustFrom_Enter);
            this.txtTransactionFrom.Leave += new System.EventHandler(this.txtTransactionFrom_Leave);
            this.txtTransactionFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseDown);
            this.txtTransactionFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCustFrom_MouseUp);
            // 
            // lblJournal
            // 
            this.lblJournal.Location = new System.Drawing.Point(13, 70);
            this.lblJournal.Name = "lblJournal";
            this.lblJournal.Size = new System.Drawing.Size(72, 13);
            this.lblJournal.TabIndex = 42;
            this.lblJournal.Text = "Transaction No";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(82, 13);
            this.labelControl2.TabIndex = 41;
            this.labelControl2.Text = "Transaction Date";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(259, 43);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.TabIndex = 40;
            this.labelControl1.Text = "To";
            // 
            // datToPeriod
            // 
            this.datToPeriod.EditValue = null;
            this.datToPeriod.EnterMoveNextControl = true;
            this.datToPeriod.Location = new System.Drawing.Point(275, 40);
            this.datToPeriod.Name = "datToPeriod";
            this.datToPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datToPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datToPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datToPeriod.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datToPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datToPeriod.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.Animation;
            this.datToPeriod.Size = new System.Drawing.Size(100, 20);
            this.datToPeriod.TabIndex = 8;
            this.datToPeriod.Leave += new System.EventHandler(this.datToPeriod_Leave);
            // 
            // datFromPeriod
            // 
            this.datFromPeriod.EditValue = null;
            this.datFromPeriod.EnterMoveNextControl = true;
            this.datFromPeriod.Location = new System.Drawing.Point(106, 40);
            this.datFromPeriod.Name = "datFromPeriod";
            this.datFromPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datFromPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datFromPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datFromPeriod.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datFromPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datFromPeriod.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.Animation;
            this.datFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.datFromPeriod.TabIndex = 7;
            this.datFromPeriod.Enter += new System.EventHandler(this.datFromPeriod_Enter);
            this.datFromPeriod.Leave += new System.EventHandler(this.datFromPeriod_Leave);
            this.datFromPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromPeriod_MouseDown);
            this.datFromPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromPeriod_MouseUp);
            // 
            // lblCustSupp
            // 
            this.lblCustSupp.Location = new System.Drawing.Point(13, 17);
            this.lblCustSupp.Name = "lblCustSupp";
            this.lblCustSupp.Size = new System.Drawing.Size(67, 13);
            this.lblCustSupp.TabIndex = 0;
            this.lblCustSupp.Text = "Customer Ref";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnOk);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Location = new System.Drawing.Point(5, 251);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(433, 40);
            this.panelControl3.TabIndex = 24;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(269, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 25;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(350, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cmbReportType);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Location = new System.Drawing.Point(5, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(433, 33);
            this.panelControl2.TabIndex = 0;
            // 
            // cmbReportType
            // 
            this.cmbReportType.EditValue = "Summary";
            this.cmbReportType.EnterMoveNextControl = true;
            this.cmbReportType.Location = new System.Drawing.Point(106, 6);
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbReportType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportType.Properties.Items.AddRange(new object[] {
            "Summary",
            "Detailed"});
            this.cmbReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReportType.Size = new System.Drawing.Size(136, 20);
            this.cmbReportType.TabIndex = 1;
            this.cmbReportType.SelectedIndexChanged += new System.EventHandler(this.cmbReportType_SelectedIndexChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 9);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Report Type";
            // 
            // rptCustSuppActivityFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 294);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptCustSuppActivityFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "rptCustSuppActivityFilter";
            this.Load += new System.EventHandler(this.rptCustSuppActivityFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSLProdGrTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnlTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnlFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPaidInv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblCustSupp;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit datToPeriod;
        private DevExpress.XtraEditors.DateEdit datFromPeriod;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTransactionTo;
        private DevExpress.XtraEditors.TextEdit txtTransactionFrom;
        private DevExpress.XtraEditors.LabelControl lblJournal;
        private DevExpress.XtraEditors.CheckEdit chkShowPaidInv;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblNLAcc;
        private DevExpress.XtraEditors.LabelControl lblNLAccTo;
        private DevExpress.XtraEditors.SimpleButton btnAccTo;
        private DevExpress.XtraEditors.TextEdit txtAccTo;
        private DevExpress.XtraEditors.SimpleButton btnAccFrom;
        private DevExpress.XtraEditors.TextEdit txtAccFrom;
        private DevExpress.XtraEditors.LabelControl lblCustSuppTo;
        private DevExpress.XtraEditors.SimpleButton btnCustTo;
        private DevExpress.XtraEditors.TextEdit txtCustTo;
        private DevExpress.XtraEditors.SimpleButton btnCustFrom;
        private DevExpress.XtraEditors.TextEdit txtCustFrom;
        private DevExpress.XtraEditors.LabelControl lblLAnl;
        private DevExpress.XtraEditors.LabelControl lblLAnlTo;
        private DevExpress.XtraEditors.SimpleButton btnLocAnalTo;
        private DevExpress.XtraEditors.TextEdit txtLocalAnlTo;
        private DevExpress.XtraEditors.SimpleButton btnLocAnalFrom;
        private DevExpress.XtraEditors.TextEdit txtLocalAnlFrom;
        private DevExpress.XtraEditors.SimpleButton btnFindSlProdGrpTo;
        private DevExpress.XtraEditors.SimpleButton btnFindSlProdGrpFrom;
        private DevExpress.XtraEditors.TextEdit txtSLProdGrFrom;
        private DevExpress.XtraEditors.LabelControl lblPrgrTo;
        private DevExpress.XtraEditors.TextEdit txtSLProdGrTo;
        private DevExpress.XtraEditors.LabelControl lblPrgr;
    }
}
