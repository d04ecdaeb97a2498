namespace ZalmeNia.Presentation_Layar
{
    partial class SLPLTranListingFilter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SLPLTranListingFilter));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grInvListing = new System.Windows.Forms.GroupBox();
            this.cmbInvoiceListing = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbTransactionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblgridLines = new DevExpress.XtraEditors.LabelControl();
            this.chkShowGridLines = new DevExpress.XtraEditors.CheckEdit();
            this.cmbGroupBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowFCAmt = new DevExpress.XtraEditors.LabelControl();
            this.chkShowFC = new DevExpress.XtraEditors.CheckEdit();
            this.lblSortOrGr = new DevExpress.XtraEditors.LabelControl();
            this.cmbSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblCustSuppTo = new DevExpress.XtraEditors.LabelControl();
            this.btnAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtAccTo = new DevExpress.XtraEditors.TextEdit();
            this.btnAccFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblCustSupplier = new DevExpress.XtraEditors.LabelControl();
            this.datToPeriod = new DevExpress.XtraEditors.DateEdit();
            this.datFromPeriod = new DevExpress.XtraEditors.DateEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtTransactionTo = new DevExpress.XtraEditors.TextEdit();
            this.txtTransactionFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblJournal = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.grInvListing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvoiceListing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransactionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGridLines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cmbReportType);
            this.groupControl1.Controls.Add(this.cmbType);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(2, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(433, 63);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Select";
            // 
            // cmbReportType
            // 
            this.cmbReportType.EditValue = "Transaction No";
            this.cmbReportType.EnterMoveNextControl = true;
            this.cmbReportType.Location = new System.Drawing.Point(283, 32);
            this.cmbReportType.Name = "cmbReportType";
            this.cmbReportType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbReportType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportType.Properties.Items.AddRange(new object[] {
            "Transaction No",
            "Period",
            "Date"});
            this.cmbReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReportType.Size = new System.Drawing.Size(110, 20);
            this.cmbReportType.TabIndex = 2;
            this.cmbReportType.SelectedIndexChanged += new System.EventHandler(this.cmbReportType_SelectedIndexChanged);
            // 
            // cmbType
            // 
            this.cmbType.EditValue = "Fixed";
            this.cmbType.EnterMoveNextControl = true;
            this.cmbType.Location = new System.Drawing.Point(95, 32);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Properties.Items.AddRange(new object[] {
            "Fixed",
            "Customisable"});
            this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbType.Size = new System.Drawing.Size(100, 20);
            this.cmbType.TabIndex = 1;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(223, 35);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Select By";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(16, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Report Type";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.grInvListing);
            this.groupControl2.Controls.Add(this.cmbTransactionType);
            this.groupControl2.Location = new System.Drawing.Point(5, 5);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(244, 110);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Transaction Type";
            // 
            // grInvListing
            // 
            this.grInvListing.Controls.Add(this.cmbInvoiceListing);
            this.grInvListing.Location = new System.Drawing.Point(5, 54);
            this.grInvListing.Name = "grInvListing";
            this.grInvListing.Size = new System.Drawing.Size(232, 51);
            this.grInvListing.TabIndex = 6;
            this.grInvListing.TabStop = false;
            this.grInvListing.Text = "Invoice Listing Option";
            // 
            // cmbInvoiceListing
            // 
            this.cmbInvoiceListing.EditValue = "All Invoices";
            this.cmbInvoiceListing.EnterMoveNextControl = true;
            this.cmbInvoiceListing.Location = new System.Drawing.Point(6, 20);
            this.cmbInvoiceListing.Name = "cmbInvoiceListing";
            this.cmbInvoiceListing.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbInvoiceListing.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbInvoiceListing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbInvoiceListing.Properties.Items.AddRange(new object[] {
            "All Invoices",
            "Unpaid Invoices(Inv.Date Range)",
            "Unpaid Invoices(Due Date Range)"});
            this.cmbInvoiceListing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInvoiceListing.Size = new System.Drawing.Size(190, 20);
            this.cmbInvoiceListing.TabIndex = 7;
            this.cmbInvoiceListing.SelectedIndexChanged += new System.EventHandler(this.cmbInvoiceListing_SelectedIndexChanged);
            // 
            // cmbTransactionType
            // 
            this.cmbTransactionType.EnterMoveNextControl = true;
            this.cmbTransactionType.Location = new System.Drawing.Point(11, 27);
            this.cmbTransactionType.Name = "cmbTransactionType";
            this.cmbTransactionType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbTransactionType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbTransactionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTransactionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTransactionType.Size = new System.Drawing.Size(228, 20);
            this.cmbTransactionType.TabIndex = 5;
            this.cmbTransactionType.SelectedIndexChanged += new System.EventHandler(this.cmbTransactionType_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblgridLines);
            this.panelControl1.Controls.Add(this.chkShowGridLines);
            this.panelControl1.Controls.Add(this.cmbGroupBy);
            this.panelControl1.Controls.Add(this.lblShowFCAmt);
            this.panelControl1.Controls.Add(this.chkShowFC);
            this.panelControl1.Controls.Add(this.lblSortOrGr);
            this.panelControl1.Controls.Add(this.cmbSortBy);
            this.panelControl1.Location = new System.Drawing.Point(250, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(183, 110);
            this.panelControl1.TabIndex = 8;
            // 
            // lblgridLines
            // 
            this.lblgridLines.Location = new System.Drawing.Point(6, 62);
            this.lblgridLines.Name = "lblgridLines";
            this.lblgridLines.Size = new System.Drawing.Size(77, 13);
            this.lblgridLines.TabIndex = 37;
            this.lblgridLines.Text = "Show GridLines?";
            this.lblgridLines.Visible = false;
            // 
            // chkShowGridLines
            // 
            this.chkShowGridLines.EditValue = true;
            this.chkShowGridLines.EnterMoveNextControl = true;
            this.chkShowGridLines.Location = new System.Drawing.Point(109, 60);
            this.chkShowGridLines.Name = "chkShowGridLines";
            this.chkShowGridLines.Properties.Caption = "Yes";
            this.chkShowGridLines.Size = new System.Drawing.Size(54, 19);
            this.chkShowGridLines.TabIndex = 11;
            this.chkShowGridLines.Visible = false;
            this.chkShowGridLines.CheckedChanged += new System.EventHandler(this.chkShowGridLines_CheckedChanged);
            // 
            // cmbGroupBy
            // 
            this.cmbGroupBy.EditValue = "Account";
            this.cmbGroupBy.EnterMoveNextControl = true;
            this.cmbGroupBy.Location = new System.Drawing.Point(6, 28);
            this.cmbGroupBy.Name = "cmbGroupBy";
            this.cmbGroupBy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbGroupBy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbGroupBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGroupBy.Properties.Items.AddRange(new object[] {
            "Account",
            "Type",
            "Date",
            "Period"});
            this.cmbGroupBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGroupBy.Size = new System.Drawing.Size(168, 20);
            this.cmbGroupBy.TabIndex = 9;
            this.cmbGroupBy.Visible = false;
            // 
            // lblShowFCAmt
            // 
            this.lblShowFCAmt.Location = new System.Drawing.Point(6, 86);
            this.lblShowFCAmt.Name = "lblShowFCAmt";
            this.lblShowFCAmt.Size = new System.Drawing.Size(92, 13);
            this.lblShowFCAmt.TabIndex = 29;
            this.lblShowFCAmt.Text = "Show FC Amounts?";
            // 
            // chkShowFC
            // 
            this.chkShowFC.EnterMoveNextControl = true;
            this.chkShowFC.Location = new System.Drawing.Point(109, 84);
            this.chkShowFC.Name = "chkShowFC";
            this.chkShowFC.Properties.Caption = "No";
            this.chkShowFC.Size = new System.Drawing.Size(66, 19);
            this.chkShowFC.TabIndex = 10;
            this.chkShowFC.CheckedChanged += new System.EventHandler(this.chkShowFC_CheckedChanged);
            // 
            // lblSortOrGr
            // 
            this.lblSortOrGr.Location = new System.Drawing.Point(5, 6);
            this.lblSortOrGr.Name = "lblSortOrGr";
            this.lblSortOrGr.Size = new System.Drawing.Size(35, 13);
            this.lblSortOrGr.TabIndex = 2;
            this.lblSortOrGr.Text = "Sort by";
            // 
            // cmbSortBy
            // 
            this.cmbSortBy.EditValue = "Entry";
            this.cmbSortBy.Location = new System.Drawing.Point(5, 27);
            this.cmbSortBy.Name = "cmbSortBy";
            this.cmbSortBy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbSortBy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortBy.Properties.Items.AddRange(new object[] {
            "Entry",
            "Transaction Date",
            "Due Date",
            "Period",
            "Reference/Folio",
            "Account",
            "Amount",
            "Outstanding",
            "Description"});
            this.cmbSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSortBy.Size = new System.Drawing.Size(169, 20);
            this.cmbSortBy.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl4);
            this.panelControl2.Controls.Add(this.groupControl2);
            this.panelControl2.Controls.Add(this.panelControl1);
            this.panelControl2.Location = new System.Drawing.Point(2, 67);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(433, 204);
            this.panelControl2.TabIndex = 3;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblCustSuppTo);
            this.panelControl4.Controls.Add(this.btnAccTo);
            this.panelControl4.Controls.Add(this.txtAccTo);
            this.panelControl4.Controls.Add(this.btnAccFrom);
            this.panelControl4.Controls.Add(this.txtAccFrom);
            this.panelControl4.Controls.Add(this.lblCustSupplier);
            this.panelControl4.Controls.Add(this.datToPeriod);
            this.panelControl4.Controls.Add(this.datFromPeriod);
            this.panelControl4.Controls.Add(this.labelControl7);
            this.panelControl4.Controls.Add(this.txtTransactionTo);
            this.panelControl4.Controls.Add(this.txtTransactionFrom);
            this.panelControl4.Controls.Add(this.lblJournal);
            this.panelControl4.Location = new System.Drawing.Point(6, 122);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(422, 73);
            this.panelControl4.TabIndex = 12;
            // 
            // lblCustSuppTo
            // 
            this.lblCustSuppTo.Location = new System.Drawing.Point(250, 48);
            this.lblCustSuppTo.Name = "lblCustSuppTo";
            this.lblCustSuppTo.Size = new System.Drawing.Size(12, 13);
            this.lblCustSuppTo.TabIndex = 41;
            this.lblCustSuppTo.Text = "To";
            // 
            // btnAccTo
            // 
            this.btnAccTo.ImageOptions.ImageIndex = 4;
            this.btnAccTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccTo.Location = new System.Drawing.Point(383, 42);
            this.btnAccTo.Name = "btnAccTo";
            this.btnAccTo.Size = new System.Drawing.Size(24, 20);
            this.btnAccTo.TabIndex = 20;
            this.btnAccTo.TabStop = false;
            this.btnAccTo.Click += new System.EventHandler(this.btnAccTo_Click);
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
            // txtAccTo
            // 
            this.txtAccTo.EnterMoveNextControl = true;
            this.txtAccTo.Location = new System.Drawing.Point(277, 42);
            this.txtAccTo.Name = "txtAccTo";
            this.txtAccTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtAccTo.Size = new System.Drawing.Size(100, 20);
            this.txtAccTo.TabIndex = 19;
            this.txtAccTo.Leave += new System.EventHandler(this.txtAccTo_Leave);
            // 
            // btnAccFrom
            // 
            this.btnAccFrom.ImageOptions.ImageIndex = 4;
            this.btnAccFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccFrom.Location = new System.Drawing.Point(195, 42);
            this.btnAccFrom.Name = "btnAccFrom";
            this.btnAccFrom.Size = new System.Drawing.Size(24, 20);
            this.btnAccFrom.TabIndex = 18;
            this.btnAccFrom.TabStop = false;
            this.btnAccFrom.Click += new System.EventHandler(this.btnAccFrom_Click);
            // 
            // txtAccFrom
            // 
            this.txtAccFrom.EnterMoveNextControl = true;
            this.txtAccFrom.Location = new System.Drawing.Point(89, 42);
            this.txtAccFrom.Name = "txtAccFrom";
            this.txtAccFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtAccFrom.Size = new System.Drawing.Size(100, 20);
            this.txtAccFrom.TabIndex = 17;
            this.txtAccFrom.Enter += new System.EventHandler(this.txtAccFrom_Enter);
            this.txtAccFrom.Leave += new System.EventHandler(this.txtAccFrom_Leave);
            this.txtAccFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAccFrom_MouseDown);
            this.txtAccFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAccFrom_MouseUp);
            // 
            // lblCustSupplier
            // 
            this.lblCustSupplier.Location = new System.Drawing.Point(10, 45);
            this.lblCustSupplier.Name = "lblCustSupplier";
            this.lblCustSupplier.Size = new System.Drawing.Size(46, 13);
            this.lblCustSupplier.TabIndex = 36;
            this.lblCustSupplier.Text = "Customer";
            // 
            // datToPeriod
            // 
            this.datToPeriod.EditValue = null;
            this.datToPeriod.EnterMoveNextControl = true;
            this.datToPeriod.Location = new System.Drawing.Point(277, 11);
            this.datToPeriod.Name = "datToPeriod";
            this.datToPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datToPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datToPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datToPeriod.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([0-9][0-9])?[0-9][0-9]";
            this.datToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datToPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datToPeriod.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView;
            this.datToPeriod.Size = new System.Drawing.Size(100, 20);
            this.datToPeriod.TabIndex = 14;
            this.datToPeriod.Leave += new System.EventHandler(this.datToPeriod_Leave);
            // 
            // datFromPeriod
            // 
            this.datFromPeriod.EditValue = null;
            this.datFromPeriod.EnterMoveNextControl = true;
            this.datFromPeriod.Location = new System.Drawing.Point(89, 11);
            this.datFromPeriod.Name = "datFromPeriod";
            this.datFromPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datFromPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datFromPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromPeriod.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datFromPeriod.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([0-9][0-9])?[0-9][0-9]";
            this.datFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datFromPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datFromPeriod.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView;
            this.datFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.datFromPeriod.TabIndex = 13;
            this.datFromPeriod.Enter += new System.EventHandler(this.datFromPeriod_Enter);
            this.datFromPeriod.Leave += new System.EventHandler(this.datFromPeriod_Leave);
            this.datFromPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromPeriod_MouseDown);
            this.datFromPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromPeriod_MouseUp);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(249, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(12, 13);
            this.labelControl7.TabIndex = 35;
            this.labelControl7.Text = "To";
            // 
            // txtTransactionTo
            // 
            this.txtTransactionTo.EnterMoveNextControl = true;
            this.txtTransactionTo.Location = new System.Drawing.Point(277, 11);
            this.txtTransactionTo.Name = "txtTransactionTo";
            this.txtTransactionTo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTransactionTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTransactionTo.Properties.Mask.EditMask = "[0-9]*";
            this.txtTransactionTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTransactionTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtTransactionTo.Size = new System.Drawing.Size(100, 20);
            this.txtTransactionTo.TabIndex = 16;
            this.txtTransactionTo.Enter += new System.EventHandler(this.txtAccFrom_Enter);
            this.txtTransactionTo.Leave += new System.EventHandler(this.txtTransactionTo_Leave);
            this.txtTransactionTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAccFrom_MouseDown);
            this.txtTransactionTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAccFrom_MouseUp);
            this.txtTransactionTo.Validating += new System.ComponentModel.CancelEventHandler(this.txtTransactionTo_Validating);
            // 
            // txtTransactionFrom
            // 
            this.txtTransactionFrom.EnterMoveNextControl = true;
            this.txtTransactionFrom.Location = new System.Drawing.Point(89, 11);
            this.txtTransactionFrom.Name = "txtTransactionFrom";
            this.txtTransactionFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTransactionFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTransactionFrom.Properties.Mask.EditMask = "[0-9]*";
            this.txtTransactionFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTransactionFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtTransactionFrom.Size = new System.Drawing.Size(100, 20);
            this.txtTransactionFrom.TabIndex = 15;
            this.txtTransactionFrom.Enter += new System.EventHandler(this.txtAccFrom_Enter);
            this.txtTransactionFrom.Leave += new System.EventHandler(this.txtTransactionFrom_Leave);
            this.txtTransactionFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAccFrom_MouseDown);
            this.txtTransactionFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAccFrom_MouseUp);
            this.txtTransactionFrom.Validating += new System.ComponentModel.CancelEventHandler(this.txtTransactionFrom_Validating);
            // 
            // lblJournal
            // 
            this.lblJournal.Location = new System.Drawing.Point(10, 14);
            this.lblJournal.Name = "lblJournal";
            this.lblJournal.Size = new System.Drawing.Size(72, 13);
            this.lblJournal.TabIndex = 30;
            this.lblJournal.Text = "Transaction No";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnOk);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Location = new System.Drawing.Point(2, 277);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(433, 32);
            this.panelControl3.TabIndex = 21;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(268, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 22;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(349, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SLPLTranListingFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 316);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SLPLTranListingFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction Listing-Options";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SLPLTranListingFilter_FormClosing);
            this.Load += new System.EventHandler(this.SLPLTranListingFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.grInvListing.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvoiceListing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTransactionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGridLines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGroupBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbTransactionType;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblSortOrGr;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSortBy;
        private DevExpress.XtraEditors.LabelControl lblShowFCAmt;
        private DevExpress.XtraEditors.CheckEdit chkShowFC;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.DateEdit datToPeriod;
        private DevExpress.XtraEditors.DateEdit datFromPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtTransactionTo;
        private DevExpress.XtraEditors.TextEdit txtTransactionFrom;
        private DevExpress.XtraEditors.LabelControl lblJournal;
        private DevExpress.XtraEditors.LabelControl lblCustSuppTo;
        private DevExpress.XtraEditors.SimpleButton btnAccTo;
        private DevExpress.XtraEditors.TextEdit txtAccTo;
        private DevExpress.XtraEditors.SimpleButton btnAccFrom;
        private DevExpress.XtraEditors.TextEdit txtAccFrom;
        private DevExpress.XtraEditors.LabelControl lblCustSupplier;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.GroupBox grInvListing;
        private DevExpress.XtraEditors.ComboBoxEdit cmbInvoiceListing;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGroupBy;
        private DevExpress.XtraEditors.LabelControl lblgridLines;
        private DevExpress.XtraEditors.CheckEdit chkShowGridLines;
    }
}
