namespace ZalmeNia.Presentation_Layar
{
    partial class MovCodeAnalFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovCodeAnalFilter));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkIncNonDorrevikItems = new DevExpress.XtraEditors.CheckEdit();
            this.lblNonStock = new DevExpress.XtraEditors.LabelControl();
            this.lblSelect = new DevExpress.XtraEditors.LabelControl();
            this.cboSelectPeriodOrDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnMovAnalCodeTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovAnalCodeFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtMovAnalCodeTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMovAnalCodeFromm = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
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
            this.lblMovTo = new DevExpress.XtraEditors.LabelControl();
            this.txtMovNoTo = new DevExpress.XtraEditors.TextEdit();
            this.txtMovNoFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblMovNo = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncNonDorrevikItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectPeriodOrDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovAnalCodeTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovAnalCodeFromm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.chkIncNonDorrevikItems);
            this.panelControl1.Controls.Add(this.lblNonStock);
            this.panelControl1.Controls.Add(this.lblSelect);
            this.panelControl1.Controls.Add(this.cboSelectPeriodOrDate);
            this.panelControl1.Location = new System.Drawing.Point(6, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(459, 44);
            this.panelControl1.TabIndex = 0;
            // 
            // chkIncNonDorrevikItems
            // 
            this.chkIncNonDorrevikItems.EnterMoveNextControl = true;
            this.chkIncNonDorrevikItems.Location = new System.Drawing.Point(386, 11);
            this.chkIncNonDorrevikItems.Name = "chkIncNonDorrevikItems";
            this.chkIncNonDorrevikItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIncNonDorrevikItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIncNonDorrevikItems.Properties.Caption = "No";
            this.chkIncNonDorrevikItems.Size = new System.Drawing.Size(46, 19);
            this.chkIncNonDorrevikItems.TabIndex = 2;
            this.chkIncNonDorrevikItems.CheckedChanged += new System.EventHandler(this.chkIncNonDorrevikItems_CheckedChanged);
            // 
            // lblNonStock
            // 
            this.lblNonStock.Location = new System.Drawing.Point(239, 13);
            this.lblNonStock.Name = "lblNonStock";
            this.lblNonStock.Size = new System.Drawing.Size(129, 13);
            this.lblNonStock.TabIndex = 6;
            this.lblNonStock.Text = "Include Non Stock Item(s)?";
            // 
            // lblSelect
            // 
            this.lblSelect.Location = new System.Drawing.Point(12, 13);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(29, 13);
            this.lblSelect.TabIndex = 3;
            this.lblSelect.Text = "Select";
            // 
            // cboSelectPeriodOrDate
            // 
            this.cboSelectPeriodOrDate.EditValue = "Period";
            this.cboSelectPeriodOrDate.EnterMoveNextControl = true;
            this.cboSelectPeriodOrDate.Location = new System.Drawing.Point(63, 10);
            this.cboSelectPeriodOrDate.Name = "cboSelectPeriodOrDate";
            this.cboSelectPeriodOrDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSelectPeriodOrDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSelectPeriodOrDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSelectPeriodOrDate.Properties.Items.AddRange(new object[] {
            "Period",
            "Date"});
            this.cboSelectPeriodOrDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSelectPeriodOrDate.Size = new System.Drawing.Size(88, 20);
            this.cboSelectPeriodOrDate.TabIndex = 1;
            this.cboSelectPeriodOrDate.SelectedIndexChanged += new System.EventHandler(this.cboSelectPeriodOrDate_SelectedIndexChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.btnMovAnalCodeTo);
            this.groupControl1.Controls.Add(this.btnMovAnalCodeFrom);
            this.groupControl1.Controls.Add(this.txtMovAnalCodeTo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtMovAnalCodeFromm);
            this.groupControl1.Controls.Add(this.labelControl2);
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
            this.groupControl1.Controls.Add(this.lblMovTo);
            this.groupControl1.Controls.Add(this.txtMovNoTo);
            this.groupControl1.Controls.Add(this.txtMovNoFrom);
            this.groupControl1.Controls.Add(this.lblMovNo);
            this.groupControl1.Location = new System.Drawing.Point(6, 62);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(459, 180);
            this.groupControl1.TabIndex = 3;
            this.groupControl1.Text = "Select Range";
            // 
            // btnMovAnalCodeTo
            // 
            this.btnMovAnalCodeTo.ImageOptions.ImageIndex = 0;
            this.btnMovAnalCodeTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnMovAnalCodeTo.Location = new System.Drawing.Point(413, 124);
            this.btnMovAnalCodeTo.Name = "btnMovAnalCodeTo";
            this.btnMovAnalCodeTo.Size = new System.Drawing.Size(23, 20);
            this.btnMovAnalCodeTo.TabIndex = 17;
            this.btnMovAnalCodeTo.TabStop = false;
            this.btnMovAnalCodeTo.Click += new System.EventHandler(this.btnMovAnalCodeTo_Click);
            // 
            // btnMovAnalCodeFrom
            // 
            this.btnMovAnalCodeFrom.ImageOptions.ImageIndex = 0;
            this.btnMovAnalCodeFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnMovAnalCodeFrom.Location = new System.Drawing.Point(230, 124);
            this.btnMovAnalCodeFrom.Name = "btnMovAnalCodeFrom";
            this.btnMovAnalCodeFrom.Size = new System.Drawing.Size(23, 20);
            this.btnMovAnalCodeFrom.TabIndex = 15;
            this.btnMovAnalCodeFrom.TabStop = false;
            this.btnMovAnalCodeFrom.Click += new System.EventHandler(this.btnMovAnalCodeFrom_Click);
            // 
            // txtMovAnalCodeTo
            // 
            this.txtMovAnalCodeTo.EnterMoveNextControl = true;
            this.txtMovAnalCodeTo.Location = new System.Drawing.Point(304, 124);
            this.txtMovAnalCodeTo.Name = "txtMovAnalCodeTo";
            this.txtMovAnalCodeTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovAnalCodeTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovAnalCodeTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMovAnalCodeTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtMovAnalCodeTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovAnalCodeTo.Size = new System.Drawing.Size(100, 20);
            this.txtMovAnalCodeTo.TabIndex = 16;
            this.txtMovAnalCodeTo.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtMovAnalCodeTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMovAnalCodeTo_KeyDown);
            this.txtMovAnalCodeTo.Leave += new System.EventHandler(this.txtMovAnalCodeTo_Leave);
            this.txtMovAnalCodeTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtMovAnalCodeTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(281, 127);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "To";
            // 
            // txtMovAnalCodeFromm
            // 
            this.txtMovAnalCodeFromm.EnterMoveNextControl = true;
            this.txtMovAnalCodeFromm.Location = new System.Drawing.Point(121, 124);
            this.txtMovAnalCodeFromm.Name = "txtMovAnalCodeFromm";
            this.txtMovAnalCodeFromm.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovAnalCodeFromm.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovAnalCodeFromm.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMovAnalCodeFromm.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtMovAnalCodeFromm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovAnalCodeFromm.Size = new System.Drawing.Size(100, 20);
            this.txtMovAnalCodeFromm.TabIndex = 14;
            this.txtMovAnalCodeFromm.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtMovAnalCodeFromm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMovAnalCodeFromm_KeyDown);
            this.txtMovAnalCodeFromm.Leave += new System.EventHandler(this.txtMovAnalCodeFromm_Leave);
            this.txtMovAnalCodeFromm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtMovAnalCodeFromm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(95, 26);
            this.labelControl2.TabIndex = 54;
            this.labelControl2.Text = " Movement Analysis \r\n                      Code";
            // 
            // txtFromDate
            // 
            this.txtFromDate.EnterMoveNextControl = true;
            this.txtFromDate.Location = new System.Drawing.Point(121, 64);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromDate.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromDate.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 6;
            this.txtFromDate.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtFromDate.Leave += new System.EventHandler(this.txtFromDate_Leave);
            this.txtFromDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtFromDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // txtToDate
            // 
            this.txtToDate.EnterMoveNextControl = true;
            this.txtToDate.Location = new System.Drawing.Point(305, 64);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToDate.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToDate.Properties.Mask.ShowPlaceHolders = false;
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 7;
            this.txtToDate.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtToDate.Leave += new System.EventHandler(this.txtToDate_Leave);
            this.txtToDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtToDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // btnWHTo
            // 
            this.btnWHTo.ImageOptions.ImageIndex = 0;
            this.btnWHTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHTo.Location = new System.Drawing.Point(413, 95);
            this.btnWHTo.Name = "btnWHTo";
            this.btnWHTo.Size = new System.Drawing.Size(23, 20);
            this.btnWHTo.TabIndex = 13;
            this.btnWHTo.TabStop = false;
            this.btnWHTo.Click += new System.EventHandler(this.btnWHTo_Click);
            // 
            // btnWHFrom
            // 
            this.btnWHFrom.ImageOptions.ImageIndex = 0;
            this.btnWHFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHFrom.Location = new System.Drawing.Point(230, 95);
            this.btnWHFrom.Name = "btnWHFrom";
            this.btnWHFrom.Size = new System.Drawing.Size(23, 20);
            this.btnWHFrom.TabIndex = 11;
            this.btnWHFrom.TabStop = false;
            this.btnWHFrom.Click += new System.EventHandler(this.btnWHFrom_Click);
            // 
            // txtWHTo
            // 
            this.txtWHTo.EnterMoveNextControl = true;
            this.txtWHTo.Location = new System.Drawing.Point(304, 95);
            this.txtWHTo.Name = "txtWHTo";
            this.txtWHTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHTo.Size = new System.Drawing.Size(100, 20);
            this.txtWHTo.TabIndex = 12;
            this.txtWHTo.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtWHTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWHTo_KeyDown);
            this.txtWHTo.Leave += new System.EventHandler(this.txtWHTo_Leave);
            this.txtWHTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtWHTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // lblWHTo
            // 
            this.lblWHTo.Location = new System.Drawing.Point(281, 98);
            this.lblWHTo.Name = "lblWHTo";
            this.lblWHTo.Size = new System.Drawing.Size(12, 13);
            this.lblWHTo.TabIndex = 48;
            this.lblWHTo.Text = "To";
            // 
            // txtWHFrom
            // 
            this.txtWHFrom.EnterMoveNextControl = true;
            this.txtWHFrom.Location = new System.Drawing.Point(121, 95);
            this.txtWHFrom.Name = "txtWHFrom";
            this.txtWHFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHFrom.Size = new System.Drawing.Size(100, 20);
            this.txtWHFrom.TabIndex = 10;
            this.txtWHFrom.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtWHFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWHFrom_KeyDown);
            this.txtWHFrom.Leave += new System.EventHandler(this.txtWHFrom_Leave);
            this.txtWHFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtWHFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // lblWH
            // 
            this.lblWH.Location = new System.Drawing.Point(12, 98);
            this.lblWH.Name = "lblWH";
            this.lblWH.Size = new System.Drawing.Size(55, 13);
            this.lblWH.TabIndex = 46;
            this.lblWH.Text = "Warehouse";
            // 
            // datToPeriod
            // 
            this.datToPeriod.EditValue = null;
            this.datToPeriod.EnterMoveNextControl = true;
            this.datToPeriod.Location = new System.Drawing.Point(354, 152);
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
            this.datToPeriod.Size = new System.Drawing.Size(100, 20);
            this.datToPeriod.TabIndex = 9;
            this.datToPeriod.Visible = false;
            this.datToPeriod.Leave += new System.EventHandler(this.datToPeriod_Leave);
            // 
            // lblPeriodTo
            // 
            this.lblPeriodTo.Location = new System.Drawing.Point(282, 67);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodTo.TabIndex = 44;
            this.lblPeriodTo.Text = "To";
            // 
            // datFromPeriod
            // 
            this.datFromPeriod.EditValue = null;
            this.datFromPeriod.EnterMoveNextControl = true;
            this.datFromPeriod.Location = new System.Drawing.Point(248, 152);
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
            this.datFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.datFromPeriod.TabIndex = 8;
            this.datFromPeriod.Visible = false;
            this.datFromPeriod.Enter += new System.EventHandler(this.datFromPeriod_Enter);
            this.datFromPeriod.Leave += new System.EventHandler(this.datFromPeriod_Leave);
            this.datFromPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromPeriod_MouseDown);
            this.datFromPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromPeriod_MouseUp);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 67);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 42;
            this.lblPeriod.Text = "Period";
            // 
            // lblMovTo
            // 
            this.lblMovTo.Location = new System.Drawing.Point(281, 34);
            this.lblMovTo.Name = "lblMovTo";
            this.lblMovTo.Size = new System.Drawing.Size(12, 13);
            this.lblMovTo.TabIndex = 3;
            this.lblMovTo.Text = "To";
            // 
            // txtMovNoTo
            // 
            this.txtMovNoTo.EnterMoveNextControl = true;
            this.txtMovNoTo.Location = new System.Drawing.Point(305, 31);
            this.txtMovNoTo.Name = "txtMovNoTo";
            this.txtMovNoTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMovNoTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMovNoTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovNoTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovNoTo.Properties.Mask.EditMask = "[0-9]*";
            this.txtMovNoTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovNoTo.Size = new System.Drawing.Size(100, 20);
            this.txtMovNoTo.TabIndex = 5;
            this.txtMovNoTo.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtMovNoTo.Leave += new System.EventHandler(this.txtMovNoFrom_Leave);
            this.txtMovNoTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtMovNoTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // txtMovNoFrom
            // 
            this.txtMovNoFrom.EnterMoveNextControl = true;
            this.txtMovNoFrom.Location = new System.Drawing.Point(121, 31);
            this.txtMovNoFrom.Name = "txtMovNoFrom";
            this.txtMovNoFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMovNoFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMovNoFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovNoFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovNoFrom.Properties.Mask.EditMask = "[0-9]*";
            this.txtMovNoFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovNoFrom.Size = new System.Drawing.Size(100, 20);
            this.txtMovNoFrom.TabIndex = 4;
            this.txtMovNoFrom.Enter += new System.EventHandler(this.txtMovNoFrom_Enter);
            this.txtMovNoFrom.Leave += new System.EventHandler(this.txtMovNoFrom_Leave);
            this.txtMovNoFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseDown);
            this.txtMovNoFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMovNoFrom_MouseUp);
            // 
            // lblMovNo
            // 
            this.lblMovNo.Location = new System.Drawing.Point(12, 34);
            this.lblMovNo.Name = "lblMovNo";
            this.lblMovNo.Size = new System.Drawing.Size(90, 13);
            this.lblMovNo.TabIndex = 0;
            this.lblMovNo.Text = "Movement Number";
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnOk);
            this.panelControl3.Location = new System.Drawing.Point(6, 248);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(459, 44);
            this.panelControl3.TabIndex = 18;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(361, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(273, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // MovCodeAnalFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(469, 307);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MovCodeAnalFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movement Code Analysis-Options";
            this.Load += new System.EventHandler(this.MovCodeAnalFilter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MovCodeAnalFilter_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncNonDorrevikItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectPeriodOrDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovAnalCodeTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovAnalCodeFromm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovNoFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblSelect;
        private DevExpress.XtraEditors.ComboBoxEdit cboSelectPeriodOrDate;
        private DevExpress.XtraEditors.CheckEdit chkIncNonDorrevikItems;
        private DevExpress.XtraEditors.LabelControl lblNonStock;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TextEdit txtFromDate;
        private DevExpress.XtraEditors.TextEdit txtToDate;
        private DevExpress.XtraEditors.SimpleButton btnWHTo;
        private DevExpress.XtraEditors.SimpleButton btnWHFrom;
        private DevExpress.XtraEditors.TextEdit txtWHTo;
        private DevExpress.XtraEditors.LabelControl lblWHTo;
        private DevExpress.XtraEditors.TextEdit txtWHFrom;
        private DevExpress.XtraEditors.LabelControl lblWH;
        private DevExpress.XtraEditors.DateEdit datToPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.DateEdit datFromPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblMovTo;
        private DevExpress.XtraEditors.TextEdit txtMovNoTo;
        private DevExpress.XtraEditors.TextEdit txtMovNoFrom;
        private DevExpress.XtraEditors.LabelControl lblMovNo;
        private DevExpress.XtraEditors.SimpleButton btnMovAnalCodeTo;
        private DevExpress.XtraEditors.SimpleButton btnMovAnalCodeFrom;
        private DevExpress.XtraEditors.TextEdit txtMovAnalCodeTo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMovAnalCodeFromm;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
