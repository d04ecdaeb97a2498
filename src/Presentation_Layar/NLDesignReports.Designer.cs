namespace ZalmeNia.Presentation_Layar
{
    partial class NLDesignReports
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
            this.lblLayout = new DevExpress.XtraEditors.LabelControl();
            this.cboLayout = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCode = new DevExpress.XtraEditors.TextEdit();
            this.lblScaleFactor = new DevExpress.XtraEditors.LabelControl();
            this.cboScaleFactor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMainTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtMainTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblSecondTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtSecondTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblAnal1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal1 = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnal1 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnal1 = new DevExpress.XtraEditors.TextEdit();
            this.lblAnal2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal2 = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnal2 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnal2 = new DevExpress.XtraEditors.TextEdit();
            this.lblAnal3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromAnal3 = new DevExpress.XtraEditors.TextEdit();
            this.lblToAnal3 = new DevExpress.XtraEditors.LabelControl();
            this.txtToAnal3 = new DevExpress.XtraEditors.TextEdit();
            this.lblColumns = new DevExpress.XtraEditors.LabelControl();
            this.lblColumn1 = new DevExpress.XtraEditors.LabelControl();
            this.cboColumn1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtColumnTitle1 = new DevExpress.XtraEditors.TextEdit();
            this.lblColumn2 = new DevExpress.XtraEditors.LabelControl();
            this.cboColumn2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtColumnTitle2 = new DevExpress.XtraEditors.TextEdit();
            this.lblColumn3 = new DevExpress.XtraEditors.LabelControl();
            this.cboColumn3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtColumnTitle3 = new DevExpress.XtraEditors.TextEdit();
            this.lblColumn4 = new DevExpress.XtraEditors.LabelControl();
            this.cboColumn4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtColumnTitle4 = new DevExpress.XtraEditors.TextEdit();
            this.lblColumn5 = new DevExpress.XtraEditors.LabelControl();
            this.cboColumn5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtColumnTitle5 = new DevExpress.XtraEditors.TextEdit();
            this.lblColumn6 = new DevExpress.XtraEditors.LabelControl();
            this.cboColumn6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtColumnTitle6 = new DevExpress.XtraEditors.TextEdit();
            this.lblLines = new DevExpress.XtraEditors.LabelControl();
            this.grdLines = new DevExpress.XtraGrid.GridControl();
            this.grdvwLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.lblLevels = new DevExpress.XtraEditors.LabelControl();
            this.grdLevels = new DevExpress.XtraGrid.GridControl();
            this.grdvwLevels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblNotes = new DevExpress.XtraEditors.LabelControl();
            this.grdNotes = new DevExpress.XtraGrid.GridControl();
            this.grdvwNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAddNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboLayout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboScaleFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecondTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLayout
            // 
            this.lblLayout.Location = new System.Drawing.Point(12, 15);
            this.lblLayout.Name = "lblLayout";
            this.lblLayout.Size = new System.Drawing.Size(34, 13);
            this.lblLayout.Text = "Layout";
            // 
            // cboLayout
            // 
            this.cboLayout.Location = new System.Drawing.Point(100, 12);
            this.cboLayout.Name = "cboLayout";
            this.cboLayout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLayout.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLayout.Size = new System.Drawing.Size(150, 20);
            this.cboLayout.TabIndex = 0;
            this.cboLayout.SelectedIndexChanged += new System.EventHandler(this.cboLayout_SelectedIndexChanged);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(256, 10);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(60, 23);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 41);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(27, 13);
            this.lblCode.Text = "Name";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(100, 38);
            this.txtCode.Name = "txtCode";
            this.txtCode.Properties.MaxLength = 50;
            this.txtCode.Size = new System.Drawing.Size(150, 20);
            this.txtCode.TabIndex = 2;
            // 
            // lblScaleFactor
            // 
            this.lblScaleFactor.Location = new System.Drawing.Point(330, 41);
            this.lblScaleFactor.Name = "lblScaleFactor";
            this.lblScaleFactor.Size = new System.Drawing.Size(60, 13);
            this.lblScaleFactor.Text = "Scale factor";
            // 
            // cboScaleFactor
            // 
            this.cboScaleFactor.Location = new System.Drawing.Point(400, 38);
            this.cboScaleFactor.Name = "cboScaleFactor";
            this.cboScaleFactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboScaleFactor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboScaleFactor.Size = new System.Drawing.Size(90, 20);
            this.cboScaleFactor.TabIndex = 3;
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.Location = new System.Drawing.Point(12, 67);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(48, 13);
            this.lblMainTitle.Text = "Main title";
            // 
            // txtMainTitle
            // 
            this.txtMainTitle.Location = new System.Drawing.Point(100, 64);
            this.txtMainTitle.Name = "txtMainTitle";
            this.txtMainTitle.Properties.MaxLength = 255;
            this.txtMainTitle.Size = new System.Drawing.Size(390, 20);
            this.txtMainTitle.TabIndex = 4;
            // 
            // lblSecondTitle
            // 
            this.lblSecondTitle.Location = new System.Drawing.Point(12, 93);
            this.lblSecondTitle.Name = "lblSecondTitle";
            this.lblSecondTitle.Size = new System.Drawing.Size(60, 13);
            this.lblSecondTitle.Text = "Second title";
            // 
            // txtSecondTitle
            // 
            this.txtSecondTitle.Location = new System.Drawing.Point(100, 90);
            this.txtSecondTitle.Name = "txtSecondTitle";
            this.txtSecondTitle.Properties.MaxLength = 255;
            this.txtSecondTitle.Size = new System.Drawing.Size(390, 20);
            this.txtSecondTitle.TabIndex = 5;
            // 
            // lblAnal1
            // 
            this.lblAnal1.Location = new System.Drawing.Point(12, 122);
            this.lblAnal1.Name = "lblAnal1";
            this.lblAnal1.Size = new System.Drawing.Size(80, 13);
            this.lblAnal1.Text = "Analysis 1 from";
            // 
            // txtFromAnal1
            // 
            this.txtFromAnal1.Location = new System.Drawing.Point(100, 119);
            this.txtFromAnal1.Name = "txtFromAnal1";
            this.txtFromAnal1.Properties.MaxLength = 50;
            this.txtFromAnal1.Size = new System.Drawing.Size(100, 20);
            this.txtFromAnal1.TabIndex = 6;
            // 
            // lblToAnal1
            // 
            this.lblToAnal1.Location = new System.Drawing.Point(210, 122);
            this.lblToAnal1.Name = "lblToAnal1";
            this.lblToAnal1.Size = new System.Drawing.Size(10, 13);
            this.lblToAnal1.Text = "to";
            // 
            // txtToAnal1
            // 
            this.txtToAnal1.Location = new System.Drawing.Point(230, 119);
            this.txtToAnal1.Name = "txtToAnal1";
            this.txtToAnal1.Properties.MaxLength = 50;
            this.txtToAnal1.Size = new System.Drawing.Size(100, 20);
            this.txtToAnal1.TabIndex = 7;
            // 
            // lblAnal2
            // 
            this.lblAnal2.Location = new System.Drawing.Point(12, 148);
            this.lblAnal2.Name = "lblAnal2";
            this.lblAnal2.Size = new System.Drawing.Size(80, 13);
            this.lblAnal2.Text = "Analysis 2 from";
            // 
            // txtFromAnal2
            // 
            this.txtFromAnal2.Location = new System.Drawing.Point(100, 145);
            this.txtFromAnal2.Name = "txtFromAnal2";
            this.txtFromAnal2.Properties.MaxLength = 50;
            this.txtFromAnal2.Size = new System.Drawing.Size(100, 20);
            this.txtFromAnal2.TabIndex = 8;
            // 
            // lblToAnal2
            // 
            this.lblToAnal2.Location = new System.Drawing.Point(210, 148);
            this.lblToAnal2.Name = "lblToAnal2";
            this.lblToAnal2.Size = new System.Drawing.Size(10, 13);
            this.lblToAnal2.Text = "to";
            // 
            // txtToAnal2
            // 
            this.txtToAnal2.Location = new System.Drawing.Point(230, 145);
            this.txtToAnal2.Name = "txtToAnal2";
            this.txtToAnal2.Properties.MaxLength = 50;
            this.txtToAnal2.Size = new System.Drawing.Size(100, 20);
            this.txtToAnal2.TabIndex = 9;
            // 
            // lblAnal3
            // 
            this.lblAnal3.Location = new System.Drawing.Point(12, 174);
            this.lblAnal3.Name = "lblAnal3";
            this.lblAnal3.Size = new System.Drawing.Size(80, 13);
            this.lblAnal3.Text = "Analysis 3 from";
            // 
            // txtFromAnal3
            // 
            this.txtFromAnal3.Location = new System.Drawing.Point(100, 171);
            this.txtFromAnal3.Name = "txtFromAnal3";
            this.txtFromAnal3.Properties.MaxLength = 50;
            this.txtFromAnal3.Size = new System.Drawing.Size(100, 20);
            this.txtFromAnal3.TabIndex = 10;
            // 
            // lblToAnal3
            // 
            this.lblToAnal3.Location = new System.Drawing.Point(210, 174);
            this.lblToAnal3.Name = "lblToAnal3";
            this.lblToAnal3.Size = new System.Drawing.Size(10, 13);
            this.lblToAnal3.Text = "to";
            // 
            // txtToAnal3
            // 
            this.txtToAnal3.Location = new System.Drawing.Point(230, 171);
            this.txtToAnal3.Name = "txtToAnal3";
            this.txtToAnal3.Properties.MaxLength = 50;
            this.txtToAnal3.Size = new System.Drawing.Size(100, 20);
            this.txtToAnal3.TabIndex = 11;
            // 
            // lblColumns
            // 
            this.lblColumns.Location = new System.Drawing.Point(520, 15);
            this.lblColumns.Name = "lblColumns";
            this.lblColumns.Size = new System.Drawing.Size(120, 13);
            this.lblColumns.Text = "Columns (shows / title)";
            // 
            // lblColumn1
            // 
            this.lblColumn1.Location = new System.Drawing.Point(520, 41);
            this.lblColumn1.Name = "lblColumn1";
            this.lblColumn1.Size = new System.Drawing.Size(6, 13);
            this.lblColumn1.Text = "1";
            // 
            // cboColumn1
            // 
            this.cboColumn1.Location = new System.Drawing.Point(540, 38);
            this.cboColumn1.Name = "cboColumn1";
            this.cboColumn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColumn1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColumn1.Size = new System.Drawing.Size(170, 20);
            this.cboColumn1.TabIndex = 12;
            // 
            // txtColumnTitle1
            // 
            this.txtColumnTitle1.Location = new System.Drawing.Point(716, 38);
            this.txtColumnTitle1.Name = "txtColumnTitle1";
            this.txtColumnTitle1.Properties.MaxLength = 255;
            this.txtColumnTitle1.Size = new System.Drawing.Size(170, 20);
            this.txtColumnTitle1.TabIndex = 13;
            // 
            // lblColumn2
            // 
            this.lblColumn2.Location = new System.Drawing.Point(520, 67);
            this.lblColumn2.Name = "lblColumn2";
            this.lblColumn2.Size = new System.Drawing.Size(6, 13);
            this.lblColumn2.Text = "2";
            // 
            // cboColumn2
            // 
            this.cboColumn2.Location = new System.Drawing.Point(540, 64);
            this.cboColumn2.Name = "cboColumn2";
            this.cboColumn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColumn2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColumn2.Size = new System.Drawing.Size(170, 20);
            this.cboColumn2.TabIndex = 14;
            // 
            // txtColumnTitle2
            // 
            this.txtColumnTitle2.Location = new System.Drawing.Point(716, 64);
            this.txtColumnTitle2.Name = "txtColumnTitle2";
            this.txtColumnTitle2.Properties.MaxLength = 255;
            this.txtColumnTitle2.Size = new System.Drawing.Size(170, 20);
            this.txtColumnTitle2.TabIndex = 15;
            // 
            // lblColumn3
            // 
            this.lblColumn3.Location = new System.Drawing.Point(520, 93);
            this.lblColumn3.Name = "lblColumn3";
            this.lblColumn3.Size = new System.Drawing.Size(6, 13);
            this.lblColumn3.Text = "3";
            // 
            // cboColumn3
            // 
            this.cboColumn3.Location = new System.Drawing.Point(540, 90);
            this.cboColumn3.Name = "cboColumn3";
            this.cboColumn3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColumn3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColumn3.Size = new System.Drawing.Size(170, 20);
            this.cboColumn3.TabIndex = 16;
            // 
            // txtColumnTitle3
            // 
            this.txtColumnTitle3.Location = new System.Drawing.Point(716, 90);
            this.txtColumnTitle3.Name = "txtColumnTitle3";
            this.txtColumnTitle3.Properties.MaxLength = 255;
            this.txtColumnTitle3.Size = new System.Drawing.Size(170, 20);
            this.txtColumnTitle3.TabIndex = 17;
            // 
            // lblColumn4
            // 
            this.lblColumn4.Location = new System.Drawing.Point(520, 119);
            this.lblColumn4.Name = "lblColumn4";
            this.lblColumn4.Size = new System.Drawing.Size(6, 13);
            this.lblColumn4.Text = "4";
            // 
            // cboColumn4
            // 
            this.cboColumn4.Location = new System.Drawing.Point(540, 116);
            this.cboColumn4.Name = "cboColumn4";
            this.cboColumn4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColumn4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColumn4.Size = new System.Drawing.Size(170, 20);
            this.cboColumn4.TabIndex = 18;
            // 
            // txtColumnTitle4
            // 
            this.txtColumnTitle4.Location = new System.Drawing.Point(716, 116);
            this.txtColumnTitle4.Name = "txtColumnTitle4";
            this.txtColumnTitle4.Properties.MaxLength = 255;
            this.txtColumnTitle4.Size = new System.Drawing.Size(170, 20);
            this.txtColumnTitle4.TabIndex = 19;
            // 
            // lblColumn5
            // 
            this.lblColumn5.Location = new System.Drawing.Point(520, 145);
            this.lblColumn5.Name = "lblColumn5";
            this.lblColumn5.Size = new System.Drawing.Size(6, 13);
            this.lblColumn5.Text = "5";
            // 
            // cboColumn5
            // 
            this.cboColumn5.Location = new System.Drawing.Point(540, 142);
            this.cboColumn5.Name = "cboColumn5";
            this.cboColumn5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColumn5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColumn5.Size = new System.Drawing.Size(170, 20);
            this.cboColumn5.TabIndex = 20;
            // 
            // txtColumnTitle5
            // 
            this.txtColumnTitle5.Location = new System.Drawing.Point(716, 142);
            this.txtColumnTitle5.Name = "txtColumnTitle5";
            this.txtColumnTitle5.Properties.MaxLength = 255;
            this.txtColumnTitle5.Size = new System.Drawing.Size(170, 20);
            this.txtColumnTitle5.TabIndex = 21;
            // 
            // lblColumn6
            // 
            this.lblColumn6.Location = new System.Drawing.Point(520, 171);
            this.lblColumn6.Name = "lblColumn6";
            this.lblColumn6.Size = new System.Drawing.Size(6, 13);
            this.lblColumn6.Text = "6";
            // 
            // cboColumn6
            // 
            this.cboColumn6.Location = new System.Drawing.Point(540, 168);
            this.cboColumn6.Name = "cboColumn6";
            this.cboColumn6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColumn6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColumn6.Size = new System.Drawing.Size(170, 20);
            this.cboColumn6.TabIndex = 22;
            // 
            // txtColumnTitle6
            // 
            this.txtColumnTitle6.Location = new System.Drawing.Point(716, 168);
            this.txtColumnTitle6.Name = "txtColumnTitle6";
            this.txtColumnTitle6.Properties.MaxLength = 255;
            this.txtColumnTitle6.Size = new System.Drawing.Size(170, 20);
            this.txtColumnTitle6.TabIndex = 23;
            // 
            // lblLines
            // 
            this.lblLines.Location = new System.Drawing.Point(12, 200);
            this.lblLines.Name = "lblLines";
            this.lblLines.Size = new System.Drawing.Size(700, 13);
            this.lblLines.Text = "Lines (type Item, Total, Text, Sign Change or New Page; accounts separated by commas, in from/to pairs when Ranges is ticked)";
            // 
            // grdLines
            // 
            this.grdLines.MainView = this.grdvwLines;
            this.grdLines.Location = new System.Drawing.Point(12, 218);
            this.grdLines.Name = "grdLines";
            this.grdLines.Size = new System.Drawing.Size(874, 230);
            this.grdLines.TabIndex = 24;
            this.grdLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwLines});
            // 
            // grdvwLines
            // 
            this.grdvwLines.GridControl = this.grdLines;
            this.grdvwLines.Name = "grdvwLines";
            this.grdvwLines.OptionsView.ShowGroupPanel = false;
            // 
            // btnAddLine
            // 
            this.btnAddLine.Location = new System.Drawing.Point(12, 452);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(80, 23);
            this.btnAddLine.TabIndex = 25;
            this.btnAddLine.Text = "Add Line";
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(96, 452);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(80, 23);
            this.btnDeleteLine.TabIndex = 26;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // lblLevels
            // 
            this.lblLevels.Location = new System.Drawing.Point(12, 482);
            this.lblLevels.Name = "lblLevels";
            this.lblLevels.Size = new System.Drawing.Size(32, 13);
            this.lblLevels.Text = "Levels";
            // 
            // grdLevels
            // 
            this.grdLevels.MainView = this.grdvwLevels;
            this.grdLevels.Location = new System.Drawing.Point(12, 500);
            this.grdLevels.Name = "grdLevels";
            this.grdLevels.Size = new System.Drawing.Size(560, 185);
            this.grdLevels.TabIndex = 27;
            this.grdLevels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwLevels});
            // 
            // grdvwLevels
            // 
            this.grdvwLevels.GridControl = this.grdLevels;
            this.grdvwLevels.Name = "grdvwLevels";
            this.grdvwLevels.OptionsView.ShowGroupPanel = false;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(580, 482);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(48, 13);
            this.lblNotes.Text = "Footnotes";
            // 
            // grdNotes
            // 
            this.grdNotes.MainView = this.grdvwNotes;
            this.grdNotes.Location = new System.Drawing.Point(580, 500);
            this.grdNotes.Name = "grdNotes";
            this.grdNotes.Size = new System.Drawing.Size(306, 185);
            this.grdNotes.TabIndex = 28;
            this.grdNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwNotes});
            // 
            // grdvwNotes
            // 
            this.grdvwNotes.GridControl = this.grdNotes;
            this.grdvwNotes.Name = "grdvwNotes";
            this.grdvwNotes.OptionsView.ShowGroupPanel = false;
            // 
            // btnAddNote
            // 
            this.btnAddNote.Location = new System.Drawing.Point(580, 689);
            this.btnAddNote.Name = "btnAddNote";
            this.btnAddNote.Size = new System.Drawing.Size(90, 23);
            this.btnAddNote.TabIndex = 29;
            this.btnAddNote.Text = "Add Footnote";
            this.btnAddNote.Click += new System.EventHandler(this.btnAddNote_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(644, 719);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(727, 719);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 31;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(810, 719);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 32;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // NLDesignReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(898, 751);
            this.Controls.Add(this.lblLayout);
            this.Controls.Add(this.cboLayout);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblScaleFactor);
            this.Controls.Add(this.cboScaleFactor);
            this.Controls.Add(this.lblMainTitle);
            this.Controls.Add(this.txtMainTitle);
            this.Controls.Add(this.lblSecondTitle);
            this.Controls.Add(this.txtSecondTitle);
            this.Controls.Add(this.lblAnal1);
            this.Controls.Add(this.txtFromAnal1);
            this.Controls.Add(this.lblToAnal1);
            this.Controls.Add(this.txtToAnal1);
            this.Controls.Add(this.lblAnal2);
            this.Controls.Add(this.txtFromAnal2);
            this.Controls.Add(this.lblToAnal2);
            this.Controls.Add(this.txtToAnal2);
            this.Controls.Add(this.lblAnal3);
            this.Controls.Add(this.txtFromAnal3);
            this.Controls.Add(this.lblToAnal3);
            this.Controls.Add(this.txtToAnal3);
            this.Controls.Add(this.lblColumns);
            this.Controls.Add(this.lblColumn1);
            this.Controls.Add(this.cboColumn1);
            this.Controls.Add(this.txtColumnTitle1);
            this.Controls.Add(this.lblColumn2);
            this.Controls.Add(this.cboColumn2);
            this.Controls.Add(this.txtColumnTitle2);
            this.Controls.Add(this.lblColumn3);
            this.Controls.Add(this.cboColumn3);
            this.Controls.Add(this.txtColumnTitle3);
            this.Controls.Add(this.lblColumn4);
            this.Controls.Add(this.cboColumn4);
            this.Controls.Add(this.txtColumnTitle4);
            this.Controls.Add(this.lblColumn5);
            this.Controls.Add(this.cboColumn5);
            this.Controls.Add(this.txtColumnTitle5);
            this.Controls.Add(this.lblColumn6);
            this.Controls.Add(this.cboColumn6);
            this.Controls.Add(this.txtColumnTitle6);
            this.Controls.Add(this.lblLines);
            this.Controls.Add(this.grdLines);
            this.Controls.Add(this.btnAddLine);
            this.Controls.Add(this.btnDeleteLine);
            this.Controls.Add(this.lblLevels);
            this.Controls.Add(this.grdLevels);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.grdNotes);
            this.Controls.Add(this.btnAddNote);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NLDesignReports";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Design Report";
            this.Load += new System.EventHandler(this.NLDesignReports_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboLayout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboScaleFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecondTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAnal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToAnal3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColumn6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumnTitle6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblLayout;
        private DevExpress.XtraEditors.ComboBoxEdit cboLayout;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl lblScaleFactor;
        private DevExpress.XtraEditors.ComboBoxEdit cboScaleFactor;
        private DevExpress.XtraEditors.LabelControl lblMainTitle;
        private DevExpress.XtraEditors.TextEdit txtMainTitle;
        private DevExpress.XtraEditors.LabelControl lblSecondTitle;
        private DevExpress.XtraEditors.TextEdit txtSecondTitle;
        private DevExpress.XtraEditors.LabelControl lblAnal1;
        private DevExpress.XtraEditors.TextEdit txtFromAnal1;
        private DevExpress.XtraEditors.LabelControl lblToAnal1;
        private DevExpress.XtraEditors.TextEdit txtToAnal1;
        private DevExpress.XtraEditors.LabelControl lblAnal2;
        private DevExpress.XtraEditors.TextEdit txtFromAnal2;
        private DevExpress.XtraEditors.LabelControl lblToAnal2;
        private DevExpress.XtraEditors.TextEdit txtToAnal2;
        private DevExpress.XtraEditors.LabelControl lblAnal3;
        private DevExpress.XtraEditors.TextEdit txtFromAnal3;
        private DevExpress.XtraEditors.LabelControl lblToAnal3;
        private DevExpress.XtraEditors.TextEdit txtToAnal3;
        private DevExpress.XtraEditors.LabelControl lblColumns;
        private DevExpress.XtraEditors.LabelControl lblColumn1;
        private DevExpress.XtraEditors.ComboBoxEdit cboColumn1;
        private DevExpress.XtraEditors.TextEdit txtColumnTitle1;
        private DevExpress.XtraEditors.LabelControl lblColumn2;
        private DevExpress.XtraEditors.ComboBoxEdit cboColumn2;
        private DevExpress.XtraEditors.TextEdit txtColumnTitle2;
        private DevExpress.XtraEditors.LabelControl lblColumn3;
        private DevExpress.XtraEditors.ComboBoxEdit cboColumn3;
        private DevExpress.XtraEditors.TextEdit txtColumnTitle3;
        private DevExpress.XtraEditors.LabelControl lblColumn4;
        private DevExpress.XtraEditors.ComboBoxEdit cboColumn4;
        private DevExpress.XtraEditors.TextEdit txtColumnTitle4;
        private DevExpress.XtraEditors.LabelControl lblColumn5;
        private DevExpress.XtraEditors.ComboBoxEdit cboColumn5;
        private DevExpress.XtraEditors.TextEdit txtColumnTitle5;
        private DevExpress.XtraEditors.LabelControl lblColumn6;
        private DevExpress.XtraEditors.ComboBoxEdit cboColumn6;
        private DevExpress.XtraEditors.TextEdit txtColumnTitle6;
        private DevExpress.XtraEditors.LabelControl lblLines;
        private DevExpress.XtraGrid.GridControl grdLines;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwLines;
        private DevExpress.XtraEditors.SimpleButton btnAddLine;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.LabelControl lblLevels;
        private DevExpress.XtraGrid.GridControl grdLevels;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwLevels;
        private DevExpress.XtraEditors.LabelControl lblNotes;
        private DevExpress.XtraGrid.GridControl grdNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwNotes;
        private DevExpress.XtraEditors.SimpleButton btnAddNote;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
