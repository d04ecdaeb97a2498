namespace ZalmeNia.Presentation_Layar
{
    partial class GroupTransactionOption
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupTransactionOption));
            this.cmbSelectBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectBy = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            this.chkShowGrid = new DevExpress.XtraEditors.CheckEdit();
            this.lblShowGrid = new DevExpress.XtraEditors.LabelControl();
            this.chkPrintSubtotal = new DevExpress.XtraEditors.CheckEdit();
            this.lblPrintSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.cmbSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSortBy = new DevExpress.XtraEditors.LabelControl();
            this.btnToAnalysis3Search = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmAnalysis3Search = new DevExpress.XtraEditors.SimpleButton();
            this.btnToAnalysis2Search = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmAnalysis2Search = new DevExpress.XtraEditors.SimpleButton();
            this.btnToAnalysis1Search = new DevExpress.XtraEditors.SimpleButton();
            this.btnFrmAnalysis1Search = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnalysis3 = new DevExpress.XtraEditors.TextEdit();
            this.txtFrmAnalysis3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnalysis2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFrmAnalysis2 = new DevExpress.XtraEditors.TextEdit();
            this.txtToAnalysis1 = new DevExpress.XtraEditors.TextEdit();
            this.txtfrmAnalysis1 = new DevExpress.XtraEditors.TextEdit();
            this.lblAnalysis3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAnalysis2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAnalysis1 = new DevExpress.XtraEditors.LabelControl();
            this.dtToDate = new DevExpress.XtraEditors.DateEdit();
            this.dtFrmDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.btnToGrpSearch = new DevExpress.XtraEditors.SimpleButton();
            this.btnFmGrpSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtToJournal = new DevExpress.XtraEditors.TextEdit();
            this.txtFrmJournal = new DevExpress.XtraEditors.TextEdit();
            this.txtToGroup = new DevExpress.XtraEditors.TextEdit();
            this.txtFrmGroup = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.lblJournal = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblGroup = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelectBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSubtotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnalysis3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmAnalysis3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnalysis2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmAnalysis2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnalysis1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfrmAnalysis1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrmDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrmDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToJournal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmJournal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbSelectBy
            // 
            this.cmbSelectBy.EditValue = "Period";
            this.cmbSelectBy.EnterMoveNextControl = true;
            this.cmbSelectBy.Location = new System.Drawing.Point(297, 240);
            this.cmbSelectBy.Name = "cmbSelectBy";
            this.cmbSelectBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSelectBy.Properties.Items.AddRange(new object[] {
            "Period",
            "Date"});
            this.cmbSelectBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSelectBy.Size = new System.Drawing.Size(74, 20);
            this.cmbSelectBy.TabIndex = 2;
            this.cmbSelectBy.SelectedIndexChanged += new System.EventHandler(this.cmbSelectBy_SelectedIndexChanged);
            // 
            // lblSelectBy
            // 
            this.lblSelectBy.Location = new System.Drawing.Point(243, 243);
            this.lblSelectBy.Name = "lblSelectBy";
            this.lblSelectBy.Size = new System.Drawing.Size(48, 13);
            this.lblSelectBy.TabIndex = 0;
            this.lblSelectBy.Text = "Select By:";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cmbSelectBy);
            this.groupControl2.Controls.Add(this.txtToPeriod);
            this.groupControl2.Controls.Add(this.txtFromPeriod);
            this.groupControl2.Controls.Add(this.chkShowGrid);
            this.groupControl2.Controls.Add(this.lblSelectBy);
            this.groupControl2.Controls.Add(this.lblShowGrid);
            this.groupControl2.Controls.Add(this.chkPrintSubtotal);
            this.groupControl2.Controls.Add(this.lblPrintSubTotal);
            this.groupControl2.Controls.Add(this.cmbSortBy);
            this.groupControl2.Controls.Add(this.lblSortBy);
            this.groupControl2.Controls.Add(this.btnToAnalysis3Search);
            this.groupControl2.Controls.Add(this.btnFrmAnalysis3Search);
            this.groupControl2.Controls.Add(this.btnToAnalysis2Search);
            this.groupControl2.Controls.Add(this.btnFrmAnalysis2Search);
            this.groupControl2.Controls.Add(this.btnToAnalysis1Search);
            this.groupControl2.Controls.Add(this.btnFrmAnalysis1Search);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.txtToAnalysis3);
            this.groupControl2.Controls.Add(this.txtFrmAnalysis3);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.txtToAnalysis2);
            this.groupControl2.Controls.Add(this.txtFrmAnalysis2);
            this.groupControl2.Controls.Add(this.txtToAnalysis1);
            this.groupControl2.Controls.Add(this.txtfrmAnalysis1);
            this.groupControl2.Controls.Add(this.lblAnalysis3);
            this.groupControl2.Controls.Add(this.lblAnalysis2);
            this.groupControl2.Controls.Add(this.lblAnalysis1);
            this.groupControl2.Controls.Add(this.dtToDate);
            this.groupControl2.Controls.Add(this.dtFrmDate);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.lblTo);
            this.groupControl2.Controls.Add(this.btnToGrpSearch);
            this.groupControl2.Controls.Add(this.btnFmGrpSearch);
            this.groupControl2.Controls.Add(this.txtToJournal);
            this.groupControl2.Controls.Add(this.txtFrmJournal);
            this.groupControl2.Controls.Add(this.txtToGroup);
            this.groupControl2.Controls.Add(this.txtFrmGroup);
            this.groupControl2.Controls.Add(this.lblDate);
            this.groupControl2.Controls.Add(this.lblJournal);
            this.groupControl2.Controls.Add(this.lblPeriod);
            this.groupControl2.Controls.Add(this.lblGroup);
            this.groupControl2.Location = new System.Drawing.Point(4, 1);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(393, 287);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "Select Range";
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.Location = new System.Drawing.Point(243, 90);
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtToPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtToPeriod.TabIndex = 10;
            this.txtToPeriod.Leave += new System.EventHandler(this.txtToPeriod_Leave);
            this.txtToPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtToPeriod_Validating);
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.Location = new System.Drawing.Point(83, 90);
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtFromPeriod.TabIndex = 9;
            this.txtFromPeriod.Leave += new System.EventHandler(this.txtFromPeriod_Leave);
            this.txtFromPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtFromPeriod_Validating);
            // 
            // chkShowGrid
            // 
            this.chkShowGrid.EditValue = true;
            this.chkShowGrid.Location = new System.Drawing.Point(334, 263);
            this.chkShowGrid.Name = "chkShowGrid";
            this.chkShowGrid.Properties.Caption = "Yes";
            this.chkShowGrid.Size = new System.Drawing.Size(59, 19);
            this.chkShowGrid.TabIndex = 0;
            this.chkShowGrid.CheckedChanged += new System.EventHandler(this.chkShowGrid_CheckedChanged);
            // 
            // lblShowGrid
            // 
            this.lblShowGrid.Location = new System.Drawing.Point(243, 266);
            this.lblShowGrid.Name = "lblShowGrid";
            this.lblShowGrid.Size = new System.Drawing.Size(80, 13);
            this.lblShowGrid.TabIndex = 0;
            this.lblShowGrid.Text = "Show Grid Lines?";
            // 
            // chkPrintSubtotal
            // 
            this.chkPrintSubtotal.Enabled = false;
            this.chkPrintSubtotal.Location = new System.Drawing.Point(98, 263);
            this.chkPrintSubtotal.Name = "chkPrintSubtotal";
            this.chkPrintSubtotal.Properties.Caption = "No";
            this.chkPrintSubtotal.Size = new System.Drawing.Size(75, 19);
            this.chkPrintSubtotal.TabIndex = 0;
            this.chkPrintSubtotal.CheckedChanged += new System.EventHandler(this.chkPrintSubtotal_CheckedChanged);
            // 
            // lblPrintSubTotal
            // 
            this.lblPrintSubTotal.Location = new System.Drawing.Point(14, 266);
            this.lblPrintSubTotal.Name = "lblPrintSubTotal";
            this.lblPrintSubTotal.Size = new System.Drawing.Size(70, 13);
            this.lblPrintSubTotal.TabIndex = 0;
            this.lblPrintSubTotal.Text = "Print Subtotal?";
            // 
            // cmbSortBy
            // 
            this.cmbSortBy.EditValue = "Journal";
            this.cmbSortBy.EnterMoveNextControl = true;
            this.cmbSortBy.Location = new System.Drawing.Point(83, 236);
            this.cmbSortBy.Name = "cmbSortBy";
            this.cmbSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortBy.Properties.Items.AddRange(new object[] {
            "Journal",
            "Period",
            "Date",
            "Analysis"});
            this.cmbSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSortBy.Size = new System.Drawing.Size(90, 20);
            this.cmbSortBy.TabIndex = 25;
            this.cmbSortBy.SelectedIndexChanged += new System.EventHandler(this.cmbSortBy_SelectedIndexChanged);
            // 
            // lblSortBy
            // 
            this.lblSortBy.Location = new System.Drawing.Point(14, 239);
            this.lblSortBy.Name = "lblSortBy";
            this.lblSortBy.Size = new System.Drawing.Size(39, 13);
            this.lblSortBy.TabIndex = 0;
            this.lblSortBy.Text = "Sort By:";
            // 
            // btnToAnalysis3Search
            // 
            this.btnToAnalysis3Search.Enabled = false;
            this.btnToAnalysis3Search.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToAnalysis3Search.Location = new System.Drawing.Point(346, 202);
            this.btnToAnalysis3Search.Name = "btnToAnalysis3Search";
            this.btnToAnalysis3Search.Size = new System.Drawing.Size(25, 20);
            this.btnToAnalysis3Search.TabIndex = 24;
            this.btnToAnalysis3Search.Click += new System.EventHandler(this.btnToAnalysis3Search_Click);
            // 
            // btnFrmAnalysis3Search
            // 
            this.btnFrmAnalysis3Search.Enabled = false;
            this.btnFrmAnalysis3Search.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFrmAnalysis3Search.Location = new System.Drawing.Point(186, 202);
            this.btnFrmAnalysis3Search.Name = "btnFrmAnalysis3Search";
            this.btnFrmAnalysis3Search.Size = new System.Drawing.Size(25, 20);
            this.btnFrmAnalysis3Search.TabIndex = 22;
            this.btnFrmAnalysis3Search.Click += new System.EventHandler(this.btnFrmAnalysis3Search_Click);
            // 
            // btnToAnalysis2Search
            // 
            this.btnToAnalysis2Search.Enabled = false;
            this.btnToAnalysis2Search.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToAnalysis2Search.Location = new System.Drawing.Point(346, 174);
            this.btnToAnalysis2Search.Name = "btnToAnalysis2Search";
            this.btnToAnalysis2Search.Size = new System.Drawing.Size(25, 20);
            this.btnToAnalysis2Search.TabIndex = 20;
            this.btnToAnalysis2Search.Click += new System.EventHandler(this.btnToAnalysis2Search_Click);
            // 
            // btnFrmAnalysis2Search
            // 
            this.btnFrmAnalysis2Search.Enabled = false;
            this.btnFrmAnalysis2Search.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFrmAnalysis2Search.Location = new System.Drawing.Point(186, 174);
            this.btnFrmAnalysis2Search.Name = "btnFrmAnalysis2Search";
            this.btnFrmAnalysis2Search.Size = new System.Drawing.Size(25, 20);
            this.btnFrmAnalysis2Search.TabIndex = 18;
            this.btnFrmAnalysis2Search.Click += new System.EventHandler(this.btnFrmAnalysis2Search_Click);
            // 
            // btnToAnalysis1Search
            // 
            this.btnToAnalysis1Search.Enabled = false;
            this.btnToAnalysis1Search.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToAnalysis1Search.Location = new System.Drawing.Point(346, 146);
            this.btnToAnalysis1Search.Name = "btnToAnalysis1Search";
            this.btnToAnalysis1Search.Size = new System.Drawing.Size(25, 20);
            this.btnToAnalysis1Search.TabIndex = 16;
            this.btnToAnalysis1Search.Click += new System.EventHandler(this.btnToAnalysis1Search_Click);
            // 
            // btnFrmAnalysis1Search
            // 
            this.btnFrmAnalysis1Search.Enabled = false;
            this.btnFrmAnalysis1Search.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFrmAnalysis1Search.Location = new System.Drawing.Point(186, 146);
            this.btnFrmAnalysis1Search.Name = "btnFrmAnalysis1Search";
            this.btnFrmAnalysis1Search.Size = new System.Drawing.Size(25, 20);
            this.btnFrmAnalysis1Search.TabIndex = 14;
            this.btnFrmAnalysis1Search.Click += new System.EventHandler(this.btnFrmAnalysis1Search_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(225, 205);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "To";
            // 
            // txtToAnalysis3
            // 
            this.txtToAnalysis3.Enabled = false;
            this.txtToAnalysis3.Location = new System.Drawing.Point(243, 202);
            this.txtToAnalysis3.Name = "txtToAnalysis3";
            this.txtToAnalysis3.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtToAnalysis3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAnalysis3.Properties.Mask.ShowPlaceHolders = false;
            this.txtToAnalysis3.Size = new System.Drawing.Size(100, 20);
            this.txtToAnalysis3.TabIndex = 23;
            this.txtToAnalysis3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnalysis3_KeyDown);
            // 
            // txtFrmAnalysis3
            // 
            this.txtFrmAnalysis3.Enabled = false;
            this.txtFrmAnalysis3.Location = new System.Drawing.Point(83, 202);
            this.txtFrmAnalysis3.Name = "txtFrmAnalysis3";
            this.txtFrmAnalysis3.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtFrmAnalysis3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFrmAnalysis3.Properties.Mask.ShowPlaceHolders = false;
            this.txtFrmAnalysis3.Size = new System.Drawing.Size(100, 20);
            this.txtFrmAnalysis3.TabIndex = 21;
            this.txtFrmAnalysis3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFrmAnalysis3_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(225, 177);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "To";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(225, 149);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "To";
            // 
            // txtToAnalysis2
            // 
            this.txtToAnalysis2.Enabled = false;
            this.txtToAnalysis2.Location = new System.Drawing.Point(243, 174);
            this.txtToAnalysis2.Name = "txtToAnalysis2";
            this.txtToAnalysis2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtToAnalysis2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAnalysis2.Properties.Mask.ShowPlaceHolders = false;
            this.txtToAnalysis2.Size = new System.Drawing.Size(100, 20);
            this.txtToAnalysis2.TabIndex = 19;
            this.txtToAnalysis2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnalysis2_KeyDown);
            // 
            // txtFrmAnalysis2
            // 
            this.txtFrmAnalysis2.Enabled = false;
            this.txtFrmAnalysis2.Location = new System.Drawing.Point(83, 174);
            this.txtFrmAnalysis2.Name = "txtFrmAnalysis2";
            this.txtFrmAnalysis2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtFrmAnalysis2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFrmAnalysis2.Properties.Mask.ShowPlaceHolders = false;
            this.txtFrmAnalysis2.Size = new System.Drawing.Size(100, 20);
            this.txtFrmAnalysis2.TabIndex = 17;
            this.txtFrmAnalysis2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFrmAnalysis2_KeyDown);
            // 
            // txtToAnalysis1
            // 
            this.txtToAnalysis1.Enabled = false;
            this.txtToAnalysis1.Location = new System.Drawing.Point(243, 146);
            this.txtToAnalysis1.Name = "txtToAnalysis1";
            this.txtToAnalysis1.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtToAnalysis1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToAnalysis1.Properties.Mask.ShowPlaceHolders = false;
            this.txtToAnalysis1.Size = new System.Drawing.Size(100, 20);
            this.txtToAnalysis1.TabIndex = 15;
            this.txtToAnalysis1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToAnalysis1_KeyDown);
            // 
            // txtfrmAnalysis1
            // 
            this.txtfrmAnalysis1.Enabled = false;
            this.txtfrmAnalysis1.Location = new System.Drawing.Point(83, 146);
            this.txtfrmAnalysis1.Name = "txtfrmAnalysis1";
            this.txtfrmAnalysis1.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtfrmAnalysis1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtfrmAnalysis1.Properties.Mask.ShowPlaceHolders = false;
            this.txtfrmAnalysis1.Size = new System.Drawing.Size(100, 20);
            this.txtfrmAnalysis1.TabIndex = 13;
            this.txtfrmAnalysis1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtfrmAnalysis1_KeyDown);
            // 
            // lblAnalysis3
            // 
            this.lblAnalysis3.Enabled = false;
            this.lblAnalysis3.Location = new System.Drawing.Point(14, 205);
            this.lblAnalysis3.Name = "lblAnalysis3";
            this.lblAnalysis3.Size = new System.Drawing.Size(45, 13);
            this.lblAnalysis3.TabIndex = 0;
            this.lblAnalysis3.Text = "Analysis3";
            // 
            // lblAnalysis2
            // 
            this.lblAnalysis2.Enabled = false;
            this.lblAnalysis2.Location = new System.Drawing.Point(14, 177);
            this.lblAnalysis2.Name = "lblAnalysis2";
            this.lblAnalysis2.Size = new System.Drawing.Size(45, 13);
            this.lblAnalysis2.TabIndex = 0;
            this.lblAnalysis2.Text = "Analysis2";
            // 
            // lblAnalysis1
            // 
            this.lblAnalysis1.Enabled = false;
            this.lblAnalysis1.Location = new System.Drawing.Point(14, 149);
            this.lblAnalysis1.Name = "lblAnalysis1";
            this.lblAnalysis1.Size = new System.Drawing.Size(45, 13);
            this.lblAnalysis1.TabIndex = 0;
            this.lblAnalysis1.Text = "Analysis1";
            // 
            // dtToDate
            // 
            this.dtToDate.EditValue = null;
            this.dtToDate.Location = new System.Drawing.Point(243, 118);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dtToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtToDate.Properties.Mask.ShowPlaceHolders = false;
            this.dtToDate.Size = new System.Drawing.Size(100, 20);
            this.dtToDate.TabIndex = 12;
            // 
            // dtFrmDate
            // 
            this.dtFrmDate.EditValue = null;
            this.dtFrmDate.Location = new System.Drawing.Point(83, 118);
            this.dtFrmDate.Name = "dtFrmDate";
            this.dtFrmDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrmDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFrmDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dtFrmDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtFrmDate.Properties.Mask.ShowPlaceHolders = false;
            this.dtFrmDate.Size = new System.Drawing.Size(100, 20);
            this.dtFrmDate.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(225, 93);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "To";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(225, 121);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "To";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(225, 37);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "To";
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(225, 65);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(12, 13);
            this.lblTo.TabIndex = 0;
            this.lblTo.Text = "To";
            // 
            // btnToGrpSearch
            // 
            this.btnToGrpSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToGrpSearch.Location = new System.Drawing.Point(346, 33);
            this.btnToGrpSearch.Name = "btnToGrpSearch";
            this.btnToGrpSearch.Size = new System.Drawing.Size(25, 20);
            this.btnToGrpSearch.TabIndex = 6;
            this.btnToGrpSearch.Click += new System.EventHandler(this.btnToGrpSearch_Click);
            // 
            // btnFmGrpSearch
            // 
            this.btnFmGrpSearch.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFmGrpSearch.Location = new System.Drawing.Point(186, 34);
            this.btnFmGrpSearch.Name = "btnFmGrpSearch";
            this.btnFmGrpSearch.Size = new System.Drawing.Size(25, 20);
            this.btnFmGrpSearch.TabIndex = 4;
            this.btnFmGrpSearch.Click += new System.EventHandler(this.btnFmGrpSearch_Click);
            // 
            // txtToJournal
            // 
            this.txtToJournal.Location = new System.Drawing.Point(243, 62);
            this.txtToJournal.Name = "txtToJournal";
            this.txtToJournal.Properties.Mask.EditMask = "[0-9]*";
            this.txtToJournal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToJournal.Properties.Mask.ShowPlaceHolders = false;
            this.txtToJournal.Size = new System.Drawing.Size(100, 20);
            this.txtToJournal.TabIndex = 8;
            this.txtToJournal.Leave += new System.EventHandler(this.txtToJournal_Leave);
            // 
            // txtFrmJournal
            // 
            this.txtFrmJournal.Location = new System.Drawing.Point(83, 62);
            this.txtFrmJournal.Name = "txtFrmJournal";
            this.txtFrmJournal.Properties.Mask.EditMask = "[0-9]*";
            this.txtFrmJournal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFrmJournal.Properties.Mask.ShowPlaceHolders = false;
            this.txtFrmJournal.Size = new System.Drawing.Size(100, 20);
            this.txtFrmJournal.TabIndex = 7;
            // 
            // txtToGroup
            // 
            this.txtToGroup.Location = new System.Drawing.Point(243, 34);
            this.txtToGroup.Name = "txtToGroup";
            this.txtToGroup.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtToGroup.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToGroup.Properties.Mask.ShowPlaceHolders = false;
            this.txtToGroup.Size = new System.Drawing.Size(100, 20);
            this.txtToGroup.TabIndex = 5;
            this.txtToGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToGroup_KeyDown);
            this.txtToGroup.Leave += new System.EventHandler(this.txtToGroup_Leave);
            // 
            // txtFrmGroup
            // 
            this.txtFrmGroup.Location = new System.Drawing.Point(83, 34);
            this.txtFrmGroup.Name = "txtFrmGroup";
            this.txtFrmGroup.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtFrmGroup.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFrmGroup.Properties.Mask.ShowPlaceHolders = false;
            this.txtFrmGroup.Size = new System.Drawing.Size(100, 20);
            this.txtFrmGroup.TabIndex = 3;
            this.txtFrmGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFrmGroup_KeyDown);
            this.txtFrmGroup.Leave += new System.EventHandler(this.txtFrmGroup_Leave);
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(14, 121);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(23, 13);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date";
            // 
            // lblJournal
            // 
            this.lblJournal.Location = new System.Drawing.Point(14, 65);
            this.lblJournal.Name = "lblJournal";
            this.lblJournal.Size = new System.Drawing.Size(35, 13);
            this.lblJournal.TabIndex = 0;
            this.lblJournal.Text = "Journal";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(14, 93);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 0;
            this.lblPeriod.Text = "Period";
            // 
            // lblGroup
            // 
            this.lblGroup.Location = new System.Drawing.Point(14, 37);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(29, 13);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "Group";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Location = new System.Drawing.Point(4, 289);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(393, 32);
            this.panelControl1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(313, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(230, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 26;
            this.btnOk.Text = "&Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // GroupTransactionOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 322);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupTransactionOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Groups - Options";
            this.Load += new System.EventHandler(this.GroupTrasactionOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelectBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSubtotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnalysis3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmAnalysis3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnalysis2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmAnalysis2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnalysis1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfrmAnalysis1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrmDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFrmDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToJournal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmJournal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrmGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblSelectBy;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSelectBy;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblJournal;
        private DevExpress.XtraEditors.TextEdit txtToJournal;
        private DevExpress.XtraEditors.TextEdit txtFrmJournal;
        private DevExpress.XtraEditors.TextEdit txtToGroup;
        private DevExpress.XtraEditors.TextEdit txtFrmGroup;
        private DevExpress.XtraEditors.SimpleButton btnToGrpSearch;
        private DevExpress.XtraEditors.SimpleButton btnFmGrpSearch;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dtToDate;
        private DevExpress.XtraEditors.DateEdit dtFrmDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnToAnalysis2Search;
        private DevExpress.XtraEditors.SimpleButton btnFrmAnalysis2Search;
        private DevExpress.XtraEditors.SimpleButton btnToAnalysis1Search;
        private DevExpress.XtraEditors.SimpleButton btnFrmAnalysis1Search;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtToAnalysis3;
        private DevExpress.XtraEditors.TextEdit txtFrmAnalysis3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtToAnalysis2;
        private DevExpress.XtraEditors.TextEdit txtFrmAnalysis2;
        private DevExpress.XtraEditors.TextEdit txtToAnalysis1;
        private DevExpress.XtraEditors.TextEdit txtfrmAnalysis1;
        private DevExpress.XtraEditors.LabelControl lblAnalysis3;
        private DevExpress.XtraEditors.LabelControl lblAnalysis2;
        private DevExpress.XtraEditors.LabelControl lblAnalysis1;
        private DevExpress.XtraEditors.SimpleButton btnToAnalysis3Search;
        private DevExpress.XtraEditors.SimpleButton btnFrmAnalysis3Search;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSortBy;
        private DevExpress.XtraEditors.LabelControl lblSortBy;
        private DevExpress.XtraEditors.CheckEdit chkShowGrid;
        private DevExpress.XtraEditors.LabelControl lblShowGrid;
        private DevExpress.XtraEditors.CheckEdit chkPrintSubtotal;
        private DevExpress.XtraEditors.LabelControl lblPrintSubTotal;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;

    }
}
