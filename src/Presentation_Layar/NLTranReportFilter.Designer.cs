namespace ZalmeNia.Presentation_Layar
{
    partial class NLTranReportFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NLTranReportFilter));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.lblgridLines = new DevExpress.XtraEditors.LabelControl();
            this.chkShowGridLines = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.datToPeriod = new DevExpress.XtraEditors.DateEdit();
            this.lblAnal3To = new DevExpress.XtraEditors.LabelControl();
            this.datFromPeriod = new DevExpress.XtraEditors.DateEdit();
            this.lblAnal2To = new DevExpress.XtraEditors.LabelControl();
            this.lblAnal1To = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblShowFCAmt = new DevExpress.XtraEditors.LabelControl();
            this.chkShowFC = new DevExpress.XtraEditors.CheckEdit();
            this.btnAnal3To = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.txtAnal3To = new DevExpress.XtraEditors.TextEdit();
            this.btnAnal3From = new DevExpress.XtraEditors.SimpleButton();
            this.txtAnal3From = new DevExpress.XtraEditors.TextEdit();
            this.btnAnal2To = new DevExpress.XtraEditors.SimpleButton();
            this.txtAnal2To = new DevExpress.XtraEditors.TextEdit();
            this.btnAnal2From = new DevExpress.XtraEditors.SimpleButton();
            this.txtAnal2From = new DevExpress.XtraEditors.TextEdit();
            this.btnAnal1To = new DevExpress.XtraEditors.SimpleButton();
            this.txtAnal1To = new DevExpress.XtraEditors.TextEdit();
            this.btnAnal1From = new DevExpress.XtraEditors.SimpleButton();
            this.txtAnal1From = new DevExpress.XtraEditors.TextEdit();
            this.lblAnal3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAnal2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAnal1 = new DevExpress.XtraEditors.LabelControl();
            this.txtJournalTo = new DevExpress.XtraEditors.TextEdit();
            this.txtJournalFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblJournal = new DevExpress.XtraEditors.LabelControl();
            this.btnAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.txtAccTo = new DevExpress.XtraEditors.TextEdit();
            this.btnAccFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGridLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal3To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal3From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal2To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal2From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal1To.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal1From.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbReportType);
            this.groupControl1.Controls.Add(this.cboReportType);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(6, 4);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(458, 78);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Select";
            // 
            // cmbReportType
            // 
            this.cmbReportType.EditValue = "Journal";
            this.cmbReportType.EnterMoveNextControl = true;
            this.cmbReportType.Location = new System.Drawing.Point(302, 39);
            this.cmbReportType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbReportType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportType.Properties.Items.AddRange(new object[] {
            "Journal",
            "Period",
            "Date"});
            this.cmbReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReportType.Size = new System.Drawing.Size(128, 23);
            this.cmbReportType.TabIndex = 3;
            this.cmbReportType.SelectedIndexChanged += new System.EventHandler(this.cmbReportType_SelectedIndexChanged);
            // 
            // cboReportType
            // 
            this.cboReportType.EditValue = "Fixed";
            this.cboReportType.EnterMoveNextControl = true;
            this.cboReportType.Location = new System.Drawing.Point(89, 39);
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
            this.cboReportType.Size = new System.Drawing.Size(135, 23);
            this.cboReportType.TabIndex = 2;
            this.cboReportType.SelectedIndexChanged += new System.EventHandler(this.cboReportType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(239, 43);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Select By:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 42);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Report Type:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblgridLines);
            this.groupControl2.Controls.Add(this.chkShowGridLines);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.datToPeriod);
            this.groupControl2.Controls.Add(this.lblAnal3To);
            this.groupControl2.Controls.Add(this.datFromPeriod);
            this.groupControl2.Controls.Add(this.lblAnal2To);
            this.groupControl2.Controls.Add(this.lblAnal1To);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.lblShowFCAmt);
            this.groupControl2.Controls.Add(this.chkShowFC);
            this.groupControl2.Controls.Add(this.btnAnal3To);
            this.groupControl2.Controls.Add(this.txtAnal3To);
            this.groupControl2.Controls.Add(this.btnAnal3From);
            this.groupControl2.Controls.Add(this.txtAnal3From);
            this.groupControl2.Controls.Add(this.btnAnal2To);
            this.groupControl2.Controls.Add(this.txtAnal2To);
            this.groupControl2.Controls.Add(this.btnAnal2From);
            this.groupControl2.Controls.Add(this.txtAnal2From);
            this.groupControl2.Controls.Add(this.btnAnal1To);
            this.groupControl2.Controls.Add(this.txtAnal1To);
            this.groupControl2.Controls.Add(this.btnAnal1From);
            this.groupControl2.Controls.Add(this.txtAnal1From);
            this.groupControl2.Controls.Add(this.lblAnal3);
            this.groupControl2.Controls.Add(this.lblAnal2);
            this.groupControl2.Controls.Add(this.lblAnal1);
            this.groupControl2.Controls.Add(this.txtJournalTo);
            this.groupControl2.Controls.Add(this.txtJournalFrom);
            this.groupControl2.Controls.Add(this.lblJournal);
            this.groupControl2.Controls.Add(this.btnAccTo);
            this.groupControl2.Controls.Add(this.txtAccTo);
            this.groupControl2.Controls.Add(this.btnAccFrom);
            this.groupControl2.Controls.Add(this.txtAccFrom);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Location = new System.Drawing.Point(6, 89);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(458, 331);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Select Range";
            // 
            // lblgridLines
            // 
            this.lblgridLines.Location = new System.Drawing.Point(16, 292);
            this.lblgridLines.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblgridLines.Name = "lblgridLines";
            this.lblgridLines.Size = new System.Drawing.Size(94, 16);
            this.lblgridLines.TabIndex = 35;
            this.lblgridLines.Text = "Show GridLines?";
            this.lblgridLines.Visible = false;
            // 
            // chkShowGridLines
            // 
            this.chkShowGridLines.EditValue = true;
            this.chkShowGridLines.EnterMoveNextControl = true;
            this.chkShowGridLines.Location = new System.Drawing.Point(227, 288);
            this.chkShowGridLines.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowGridLines.Name = "chkShowGridLines";
            this.chkShowGridLines.Properties.Caption = "Yes";
            this.chkShowGridLines.Size = new System.Drawing.Size(87, 20);
            this.chkShowGridLines.TabIndex = 34;
            this.chkShowGridLines.Visible = false;
            this.chkShowGridLines.CheckedChanged += new System.EventHandler(this.chkShowGridLines_CheckedChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(311, 266);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(143, 16);
            this.labelControl8.TabIndex = 33;
            this.labelControl8.Text = "txtjornl no hide by period";
            this.labelControl8.Visible = false;
            // 
            // datToPeriod
            // 
            this.datToPeriod.EditValue = null;
            this.datToPeriod.EnterMoveNextControl = true;
            this.datToPeriod.Location = new System.Drawing.Point(289, 116);
            this.datToPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datToPeriod.Name = "datToPeriod";
            this.datToPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datToPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datToPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datToPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datToPeriod.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView;
            this.datToPeriod.Size = new System.Drawing.Size(117, 23);
            this.datToPeriod.TabIndex = 25;
            // 
            // lblAnal3To
            // 
            this.lblAnal3To.Location = new System.Drawing.Point(266, 220);
            this.lblAnal3To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnal3To.Name = "lblAnal3To";
            this.lblAnal3To.Size = new System.Drawing.Size(15, 16);
            this.lblAnal3To.TabIndex = 32;
            this.lblAnal3To.Text = "To";
            // 
            // datFromPeriod
            // 
            this.datFromPeriod.EditValue = null;
            this.datFromPeriod.EnterMoveNextControl = true;
            this.datFromPeriod.Location = new System.Drawing.Point(107, 116);
            this.datFromPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datFromPeriod.Name = "datFromPeriod";
            this.datFromPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datFromPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datFromPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datFromPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datFromPeriod.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView;
            this.datFromPeriod.Size = new System.Drawing.Size(117, 23);
            this.datFromPeriod.TabIndex = 24;
            // 
            // lblAnal2To
            // 
            this.lblAnal2To.Location = new System.Drawing.Point(266, 186);
            this.lblAnal2To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnal2To.Name = "lblAnal2To";
            this.lblAnal2To.Size = new System.Drawing.Size(15, 16);
            this.lblAnal2To.TabIndex = 31;
            this.lblAnal2To.Text = "To";
            // 
            // lblAnal1To
            // 
            this.lblAnal1To.Location = new System.Drawing.Point(267, 151);
            this.lblAnal1To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnal1To.Name = "lblAnal1To";
            this.lblAnal1To.Size = new System.Drawing.Size(15, 16);
            this.lblAnal1To.TabIndex = 30;
            this.lblAnal1To.Text = "To";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(267, 81);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(15, 16);
            this.labelControl7.TabIndex = 29;
            this.labelControl7.Text = "To";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(266, 47);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(15, 16);
            this.labelControl6.TabIndex = 28;
            this.labelControl6.Text = "To";
            // 
            // lblShowFCAmt
            // 
            this.lblShowFCAmt.Location = new System.Drawing.Point(16, 261);
            this.lblShowFCAmt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblShowFCAmt.Name = "lblShowFCAmt";
            this.lblShowFCAmt.Size = new System.Drawing.Size(111, 16);
            this.lblShowFCAmt.TabIndex = 27;
            this.lblShowFCAmt.Text = "Show FC Amounts?";
            // 
            // chkShowFC
            // 
            this.chkShowFC.EnterMoveNextControl = true;
            this.chkShowFC.Location = new System.Drawing.Point(227, 258);
            this.chkShowFC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowFC.Name = "chkShowFC";
            this.chkShowFC.Properties.Caption = "No";
            this.chkShowFC.Size = new System.Drawing.Size(68, 20);
            this.chkShowFC.TabIndex = 26;
            this.chkShowFC.CheckedChanged += new System.EventHandler(this.chkShowFC_CheckedChanged);
            // 
            // btnAnal3To
            // 
            this.btnAnal3To.ImageOptions.ImageIndex = 4;
            this.btnAnal3To.ImageOptions.ImageList = this.imageCollection1;
            this.btnAnal3To.Location = new System.Drawing.Point(412, 217);
            this.btnAnal3To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAnal3To.Name = "btnAnal3To";
            this.btnAnal3To.Size = new System.Drawing.Size(28, 25);
            this.btnAnal3To.TabIndex = 25;
            this.btnAnal3To.TabStop = false;
            this.btnAnal3To.Click += new System.EventHandler(this.btnAnal3To_Click);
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
            // txtAnal3To
            // 
            this.txtAnal3To.EnterMoveNextControl = true;
            this.txtAnal3To.Location = new System.Drawing.Point(288, 217);
            this.txtAnal3To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAnal3To.Name = "txtAnal3To";
            this.txtAnal3To.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAnal3To.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAnal3To.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAnal3To.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAnal3To.Properties.Mask.ShowPlaceHolders = false;
            this.txtAnal3To.Size = new System.Drawing.Size(117, 23);
            this.txtAnal3To.TabIndex = 24;
            this.txtAnal3To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAnal3To_KeyDown);
            this.txtAnal3To.Leave += new System.EventHandler(this.txtAnal3To_Leave);
            // 
            // btnAnal3From
            // 
            this.btnAnal3From.ImageOptions.ImageIndex = 4;
            this.btnAnal3From.ImageOptions.ImageList = this.imageCollection1;
            this.btnAnal3From.Location = new System.Drawing.Point(229, 217);
            this.btnAnal3From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAnal3From.Name = "btnAnal3From";
            this.btnAnal3From.Size = new System.Drawing.Size(28, 25);
            this.btnAnal3From.TabIndex = 23;
            this.btnAnal3From.TabStop = false;
            this.btnAnal3From.Click += new System.EventHandler(this.btnAnal3From_Click);
            // 
            // txtAnal3From
            // 
            this.txtAnal3From.EnterMoveNextControl = true;
            this.txtAnal3From.Location = new System.Drawing.Point(105, 217);
            this.txtAnal3From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAnal3From.Name = "txtAnal3From";
            this.txtAnal3From.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAnal3From.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAnal3From.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAnal3From.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAnal3From.Properties.Mask.ShowPlaceHolders = false;
            this.txtAnal3From.Size = new System.Drawing.Size(117, 23);
            this.txtAnal3From.TabIndex = 22;
            this.txtAnal3From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAnal3From_KeyDown);
            this.txtAnal3From.Leave += new System.EventHandler(this.txtAnal3From_Leave);
            // 
            // btnAnal2To
            // 
            this.btnAnal2To.ImageOptions.ImageIndex = 4;
            this.btnAnal2To.ImageOptions.ImageList = this.imageCollection1;
            this.btnAnal2To.Location = new System.Drawing.Point(412, 183);
            this.btnAnal2To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAnal2To.Name = "btnAnal2To";
            this.btnAnal2To.Size = new System.Drawing.Size(28, 25);
            this.btnAnal2To.TabIndex = 21;
            this.btnAnal2To.TabStop = false;
            this.btnAnal2To.Click += new System.EventHandler(this.btnAnal2To_Click);
            // 
            // txtAnal2To
            // 
            this.txtAnal2To.EnterMoveNextControl = true;
            this.txtAnal2To.Location = new System.Drawing.Point(288, 183);
            this.txtAnal2To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAnal2To.Name = "txtAnal2To";
            this.txtAnal2To.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAnal2To.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAnal2To.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAnal2To.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAnal2To.Properties.Mask.ShowPlaceHolders = false;
            this.txtAnal2To.Size = new System.Drawing.Size(117, 23);
            this.txtAnal2To.TabIndex = 20;
            this.txtAnal2To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAnal2To_KeyDown);
            this.txtAnal2To.Leave += new System.EventHandler(this.txtAnal2To_Leave);
            // 
            // btnAnal2From
            // 
            this.btnAnal2From.ImageOptions.ImageIndex = 4;
            this.btnAnal2From.ImageOptions.ImageList = this.imageCollection1;
            this.btnAnal2From.Location = new System.Drawing.Point(229, 183);
            this.btnAnal2From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAnal2From.Name = "btnAnal2From";
            this.btnAnal2From.Size = new System.Drawing.Size(28, 25);
            this.btnAnal2From.TabIndex = 19;
            this.btnAnal2From.TabStop = false;
            this.btnAnal2From.Click += new System.EventHandler(this.btnAnal2From_Click);
            // 
            // txtAnal2From
            // 
            this.txtAnal2From.EnterMoveNextControl = true;
            this.txtAnal2From.Location = new System.Drawing.Point(105, 183);
            this.txtAnal2From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAnal2From.Name = "txtAnal2From";
            this.txtAnal2From.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAnal2From.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAnal2From.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAnal2From.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAnal2From.Properties.Mask.ShowPlaceHolders = false;
            this.txtAnal2From.Size = new System.Drawing.Size(117, 23);
            this.txtAnal2From.TabIndex = 18;
            this.txtAnal2From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAnal2From_KeyDown);
            this.txtAnal2From.Leave += new System.EventHandler(this.txtAnal2From_Leave);
            // 
            // btnAnal1To
            // 
            this.btnAnal1To.ImageOptions.ImageIndex = 4;
            this.btnAnal1To.ImageOptions.ImageList = this.imageCollection1;
            this.btnAnal1To.Location = new System.Drawing.Point(412, 148);
            this.btnAnal1To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAnal1To.Name = "btnAnal1To";
            this.btnAnal1To.Size = new System.Drawing.Size(28, 25);
            this.btnAnal1To.TabIndex = 17;
            this.btnAnal1To.TabStop = false;
            this.btnAnal1To.Click += new System.EventHandler(this.btnAnal1To_Click);
            // 
            // txtAnal1To
            // 
            this.txtAnal1To.EnterMoveNextControl = true;
            this.txtAnal1To.Location = new System.Drawing.Point(288, 148);
            this.txtAnal1To.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAnal1To.Name = "txtAnal1To";
            this.txtAnal1To.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAnal1To.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAnal1To.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAnal1To.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAnal1To.Properties.Mask.ShowPlaceHolders = false;
            this.txtAnal1To.Size = new System.Drawing.Size(117, 23);
            this.txtAnal1To.TabIndex = 16;
            this.txtAnal1To.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAnal1To_KeyDown);
            this.txtAnal1To.Leave += new System.EventHandler(this.txtAnal1To_Leave);
            // 
            // btnAnal1From
            // 
            this.btnAnal1From.ImageOptions.ImageIndex = 4;
            this.btnAnal1From.ImageOptions.ImageList = this.imageCollection1;
            this.btnAnal1From.Location = new System.Drawing.Point(229, 148);
            this.btnAnal1From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAnal1From.Name = "btnAnal1From";
            this.btnAnal1From.Size = new System.Drawing.Size(28, 25);
            this.btnAnal1From.TabIndex = 15;
            this.btnAnal1From.TabStop = false;
            this.btnAnal1From.Click += new System.EventHandler(this.btnAnal1From_Click);
            // 
            // txtAnal1From
            // 
            this.txtAnal1From.EnterMoveNextControl = true;
            this.txtAnal1From.Location = new System.Drawing.Point(105, 148);
            this.txtAnal1From.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAnal1From.Name = "txtAnal1From";
            this.txtAnal1From.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAnal1From.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAnal1From.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAnal1From.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAnal1From.Properties.Mask.ShowPlaceHolders = false;
            this.txtAnal1From.Size = new System.Drawing.Size(117, 23);
            this.txtAnal1From.TabIndex = 14;
            this.txtAnal1From.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAnal1From_KeyDown);
            this.txtAnal1From.Leave += new System.EventHandler(this.txtAnal1From_Leave);
            // 
            // lblAnal3
            // 
            this.lblAnal3.Location = new System.Drawing.Point(16, 220);
            this.lblAnal3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnal3.Name = "lblAnal3";
            this.lblAnal3.Size = new System.Drawing.Size(62, 16);
            this.lblAnal3.TabIndex = 13;
            this.lblAnal3.Text = "Analysis -3";
            // 
            // lblAnal2
            // 
            this.lblAnal2.Location = new System.Drawing.Point(16, 187);
            this.lblAnal2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnal2.Name = "lblAnal2";
            this.lblAnal2.Size = new System.Drawing.Size(62, 16);
            this.lblAnal2.TabIndex = 12;
            this.lblAnal2.Text = "Analysis -2";
            // 
            // lblAnal1
            // 
            this.lblAnal1.Location = new System.Drawing.Point(16, 151);
            this.lblAnal1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnal1.Name = "lblAnal1";
            this.lblAnal1.Size = new System.Drawing.Size(62, 16);
            this.lblAnal1.TabIndex = 11;
            this.lblAnal1.Text = "Analysis -1";
            // 
            // txtJournalTo
            // 
            this.txtJournalTo.EnterMoveNextControl = true;
            this.txtJournalTo.Location = new System.Drawing.Point(288, 78);
            this.txtJournalTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtJournalTo.Name = "txtJournalTo";
            this.txtJournalTo.Properties.Mask.EditMask = "[0-9]*";
            this.txtJournalTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtJournalTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtJournalTo.Size = new System.Drawing.Size(117, 23);
            this.txtJournalTo.TabIndex = 9;
            this.txtJournalTo.Leave += new System.EventHandler(this.txtJournalTo_Leave);
            this.txtJournalTo.Validating += new System.ComponentModel.CancelEventHandler(this.txtJournalTo_Validating);
            // 
            // txtJournalFrom
            // 
            this.txtJournalFrom.EnterMoveNextControl = true;
            this.txtJournalFrom.Location = new System.Drawing.Point(105, 78);
            this.txtJournalFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtJournalFrom.Name = "txtJournalFrom";
            this.txtJournalFrom.Properties.Mask.EditMask = "[0-9]*";
            this.txtJournalFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtJournalFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtJournalFrom.Size = new System.Drawing.Size(117, 23);
            this.txtJournalFrom.TabIndex = 7;
            this.txtJournalFrom.Leave += new System.EventHandler(this.txtJournalFrom_Leave);
            this.txtJournalFrom.Validating += new System.ComponentModel.CancelEventHandler(this.txtJournalFrom_Validating);
            // 
            // lblJournal
            // 
            this.lblJournal.Location = new System.Drawing.Point(19, 80);
            this.lblJournal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblJournal.Name = "lblJournal";
            this.lblJournal.Size = new System.Drawing.Size(41, 16);
            this.lblJournal.TabIndex = 6;
            this.lblJournal.Text = "Journal";
            // 
            // btnAccTo
            // 
            this.btnAccTo.ImageOptions.ImageIndex = 4;
            this.btnAccTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccTo.Location = new System.Drawing.Point(414, 42);
            this.btnAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAccTo.Name = "btnAccTo";
            this.btnAccTo.Size = new System.Drawing.Size(28, 25);
            this.btnAccTo.TabIndex = 5;
            this.btnAccTo.TabStop = false;
            this.btnAccTo.Click += new System.EventHandler(this.btnAccTo_Click);
            // 
            // txtAccTo
            // 
            this.txtAccTo.EnterMoveNextControl = true;
            this.txtAccTo.Location = new System.Drawing.Point(289, 42);
            this.txtAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccTo.Name = "txtAccTo";
            this.txtAccTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtAccTo.Size = new System.Drawing.Size(117, 23);
            this.txtAccTo.TabIndex = 4;
            this.txtAccTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccTo_KeyDown);
            this.txtAccTo.Leave += new System.EventHandler(this.txtAccTo_Leave);
            // 
            // btnAccFrom
            // 
            this.btnAccFrom.ImageOptions.ImageIndex = 4;
            this.btnAccFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccFrom.Location = new System.Drawing.Point(230, 42);
            this.btnAccFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAccFrom.Name = "btnAccFrom";
            this.btnAccFrom.Size = new System.Drawing.Size(28, 25);
            this.btnAccFrom.TabIndex = 3;
            this.btnAccFrom.TabStop = false;
            this.btnAccFrom.Click += new System.EventHandler(this.btnAccFrom_Click);
            // 
            // txtAccFrom
            // 
            this.txtAccFrom.EnterMoveNextControl = true;
            this.txtAccFrom.Location = new System.Drawing.Point(105, 42);
            this.txtAccFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccFrom.Name = "txtAccFrom";
            this.txtAccFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtAccFrom.Size = new System.Drawing.Size(117, 23);
            this.txtAccFrom.TabIndex = 2;
            this.txtAccFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccFrom_KeyDown);
            this.txtAccFrom.Leave += new System.EventHandler(this.txtAccFrom_Leave);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(16, 46);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 17);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Account";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Location = new System.Drawing.Point(6, 422);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(458, 39);
            this.panelControl1.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(268, 5);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 28);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(365, 5);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // NLTranReportFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 464);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NLTranReportFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction Listing-Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NLTranReportFilter_FormClosing);
            this.Load += new System.EventHandler(this.NLTranReportFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGridLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal3To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal3From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal2To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal2From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal1To.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnal1From.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportType;
        private DevExpress.XtraEditors.ComboBoxEdit cboReportType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtAccFrom;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnAccTo;
        private DevExpress.XtraEditors.TextEdit txtAccTo;
        private DevExpress.XtraEditors.SimpleButton btnAccFrom;
        private DevExpress.XtraEditors.TextEdit txtJournalTo;
        private DevExpress.XtraEditors.TextEdit txtJournalFrom;
        private DevExpress.XtraEditors.LabelControl lblJournal;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnAnal1To;
        private DevExpress.XtraEditors.TextEdit txtAnal1To;
        private DevExpress.XtraEditors.SimpleButton btnAnal1From;
        private DevExpress.XtraEditors.TextEdit txtAnal1From;
        private DevExpress.XtraEditors.LabelControl lblAnal3;
        private DevExpress.XtraEditors.LabelControl lblAnal2;
        private DevExpress.XtraEditors.LabelControl lblAnal1;
        private DevExpress.XtraEditors.SimpleButton btnAnal3To;
        private DevExpress.XtraEditors.TextEdit txtAnal3To;
        private DevExpress.XtraEditors.SimpleButton btnAnal3From;
        private DevExpress.XtraEditors.TextEdit txtAnal3From;
        private DevExpress.XtraEditors.SimpleButton btnAnal2To;
        private DevExpress.XtraEditors.TextEdit txtAnal2To;
        private DevExpress.XtraEditors.SimpleButton btnAnal2From;
        private DevExpress.XtraEditors.TextEdit txtAnal2From;
        private DevExpress.XtraEditors.LabelControl lblShowFCAmt;
        private DevExpress.XtraEditors.CheckEdit chkShowFC;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblAnal3To;
        private DevExpress.XtraEditors.LabelControl lblAnal2To;
        private DevExpress.XtraEditors.LabelControl lblAnal1To;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DateEdit datToPeriod;
        private DevExpress.XtraEditors.DateEdit datFromPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblgridLines;
        private DevExpress.XtraEditors.CheckEdit chkShowGridLines;
    }
}
