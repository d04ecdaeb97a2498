namespace ZalmeNia.Presentation_Layar
{
    partial class rptFinancialSummaryOption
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptFinancialSummaryOption));
            this.grpAnalysisType = new DevExpress.XtraEditors.GroupControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cboShowCredit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbScalingfactor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnRemoveAll = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddItem = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxSelected = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.listBoxRemaining = new DevExpress.XtraEditors.ListBoxControl();
            this.btnFindLocalAnalysisTo3 = new DevExpress.XtraEditors.SimpleButton();
            this.cmbLocalAnalysis3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtLocalAnalysisTo3 = new DevExpress.XtraEditors.TextEdit();
            this.lblToA3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchLocalAnal3 = new DevExpress.XtraEditors.SimpleButton();
            this.lblLocalAnalysis3 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalAnalysis3 = new DevExpress.XtraEditors.TextEdit();
            this.btnFindLocalAnalysisTo2 = new DevExpress.XtraEditors.SimpleButton();
            this.cmbLocalAnalysis2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtLocalAnalysisTo2 = new DevExpress.XtraEditors.TextEdit();
            this.lblToA2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchLocalAnal2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblLocalAnalysis2 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalAnalysis2 = new DevExpress.XtraEditors.TextEdit();
            this.btnNominalAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbNominalAcc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNominalAccTo = new DevExpress.XtraEditors.TextEdit();
            this.lblToN = new DevExpress.XtraEditors.LabelControl();
            this.btnNominalAccFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblNominalAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtNominalAccFrom = new DevExpress.XtraEditors.TextEdit();
            this.btnFindLocalAnalysisTo1 = new DevExpress.XtraEditors.SimpleButton();
            this.cmbLocalAnalysis1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtLocalAnalysisTo1 = new DevExpress.XtraEditors.TextEdit();
            this.lblToA1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchLocalAnal1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblLocalAnalysis1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalAnalysis1 = new DevExpress.XtraEditors.TextEdit();
            this.lblToP = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodSelect = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpAnalysisType)).BeginInit();
            this.grpAnalysisType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScalingfactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNominalAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAnalysisType
            // 
            this.grpAnalysisType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpAnalysisType.Appearance.Options.UseFont = true;
            this.grpAnalysisType.Controls.Add(this.labelControl9);
            this.grpAnalysisType.Controls.Add(this.cboShowCredit);
            this.grpAnalysisType.Controls.Add(this.labelControl8);
            this.grpAnalysisType.Controls.Add(this.cmbScalingfactor);
            this.grpAnalysisType.Controls.Add(this.labelControl6);
            this.grpAnalysisType.Controls.Add(this.btnRemoveAll);
            this.grpAnalysisType.Controls.Add(this.btnRemove);
            this.grpAnalysisType.Controls.Add(this.btnAddAll);
            this.grpAnalysisType.Controls.Add(this.btnAddItem);
            this.grpAnalysisType.Controls.Add(this.labelControl5);
            this.grpAnalysisType.Controls.Add(this.listBoxSelected);
            this.grpAnalysisType.Controls.Add(this.labelControl2);
            this.grpAnalysisType.Controls.Add(this.listBoxRemaining);
            this.grpAnalysisType.Controls.Add(this.btnFindLocalAnalysisTo3);
            this.grpAnalysisType.Controls.Add(this.cmbLocalAnalysis3);
            this.grpAnalysisType.Controls.Add(this.txtLocalAnalysisTo3);
            this.grpAnalysisType.Controls.Add(this.lblToA3);
            this.grpAnalysisType.Controls.Add(this.btnSearchLocalAnal3);
            this.grpAnalysisType.Controls.Add(this.lblLocalAnalysis3);
            this.grpAnalysisType.Controls.Add(this.txtLocalAnalysis3);
            this.grpAnalysisType.Controls.Add(this.btnFindLocalAnalysisTo2);
            this.grpAnalysisType.Controls.Add(this.cmbLocalAnalysis2);
            this.grpAnalysisType.Controls.Add(this.txtLocalAnalysisTo2);
            this.grpAnalysisType.Controls.Add(this.lblToA2);
            this.grpAnalysisType.Controls.Add(this.btnSearchLocalAnal2);
            this.grpAnalysisType.Controls.Add(this.lblLocalAnalysis2);
            this.grpAnalysisType.Controls.Add(this.txtLocalAnalysis2);
            this.grpAnalysisType.Controls.Add(this.btnNominalAccTo);
            this.grpAnalysisType.Controls.Add(this.cmbNominalAcc);
            this.grpAnalysisType.Controls.Add(this.txtNominalAccTo);
            this.grpAnalysisType.Controls.Add(this.lblToN);
            this.grpAnalysisType.Controls.Add(this.btnNominalAccFrom);
            this.grpAnalysisType.Controls.Add(this.lblNominalAcc);
            this.grpAnalysisType.Controls.Add(this.txtNominalAccFrom);
            this.grpAnalysisType.Controls.Add(this.btnFindLocalAnalysisTo1);
            this.grpAnalysisType.Controls.Add(this.cmbLocalAnalysis1);
            this.grpAnalysisType.Controls.Add(this.txtLocalAnalysisTo1);
            this.grpAnalysisType.Controls.Add(this.lblToA1);
            this.grpAnalysisType.Controls.Add(this.btnSearchLocalAnal1);
            this.grpAnalysisType.Controls.Add(this.lblLocalAnalysis1);
            this.grpAnalysisType.Controls.Add(this.txtLocalAnalysis1);
            this.grpAnalysisType.Controls.Add(this.lblToP);
            this.grpAnalysisType.Controls.Add(this.txtPeriodTo);
            this.grpAnalysisType.Controls.Add(this.txtPeriodFrom);
            this.grpAnalysisType.Controls.Add(this.lblPeriodSelect);
            this.grpAnalysisType.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAnalysisType.Location = new System.Drawing.Point(0, 0);
            this.grpAnalysisType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpAnalysisType.Name = "grpAnalysisType";
            this.grpAnalysisType.Size = new System.Drawing.Size(493, 399);
            this.grpAnalysisType.TabIndex = 2;
            this.grpAnalysisType.Text = "Analysis Range";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(419, 39);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(30, 13);
            this.labelControl9.TabIndex = 854;
            this.labelControl9.Text = "Level";
            // 
            // cboShowCredit
            // 
            this.cboShowCredit.EditValue = "As Cr.";
            this.cboShowCredit.EnterMoveNextControl = true;
            this.cboShowCredit.Location = new System.Drawing.Point(337, 371);
            this.cboShowCredit.Name = "cboShowCredit";
            this.cboShowCredit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboShowCredit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboShowCredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShowCredit.Properties.Items.AddRange(new object[] {
            "As Cr.",
            "As -ve",
            "As ()"});
            this.cboShowCredit.Size = new System.Drawing.Size(60, 20);
            this.cboShowCredit.TabIndex = 30;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(274, 374);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(58, 13);
            this.labelControl8.TabIndex = 852;
            this.labelControl8.Text = "Show Credit";
            // 
            // cmbScalingfactor
            // 
            this.cmbScalingfactor.EditValue = "1";
            this.cmbScalingfactor.EnterMoveNextControl = true;
            this.cmbScalingfactor.Location = new System.Drawing.Point(85, 367);
            this.cmbScalingfactor.Name = "cmbScalingfactor";
            this.cmbScalingfactor.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbScalingfactor.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbScalingfactor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbScalingfactor.Properties.Items.AddRange(new object[] {
            "1",
            "10",
            "100",
            "1000",
            "10000",
            "100000"});
            this.cmbScalingfactor.Size = new System.Drawing.Size(43, 20);
            this.cmbScalingfactor.TabIndex = 29;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 370);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 850;
            this.labelControl6.Text = "Scaling Factor";
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.ImageOptions.ImageIndex = 6;
            this.btnRemoveAll.ImageOptions.ImageList = this.imageCollection1;
            this.btnRemoveAll.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemoveAll.Location = new System.Drawing.Point(233, 314);
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(33, 23);
            this.btnRemoveAll.TabIndex = 27;
            this.btnRemoveAll.TabStop = false;
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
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
            this.imageCollection1.Images.SetKeyName(6, "navigate_left2.png");
            this.imageCollection1.Images.SetKeyName(7, "navigate_right2.png");
            // 
            // btnRemove
            // 
            this.btnRemove.ImageOptions.ImageIndex = 2;
            this.btnRemove.ImageOptions.ImageList = this.imageCollection1;
            this.btnRemove.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemove.Location = new System.Drawing.Point(233, 285);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(33, 23);
            this.btnRemove.TabIndex = 26;
            this.btnRemove.TabStop = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAddAll
            // 
            this.btnAddAll.ImageOptions.ImageIndex = 7;
            this.btnAddAll.ImageOptions.ImageList = this.imageCollection1;
            this.btnAddAll.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddAll.Location = new System.Drawing.Point(233, 256);
            this.btnAddAll.Name = "btnAddAll";
            this.btnAddAll.Size = new System.Drawing.Size(33, 23);
            this.btnAddAll.TabIndex = 25;
            this.btnAddAll.TabStop = false;
            this.btnAddAll.Click += new System.EventHandler(this.btnAddAll_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.ImageOptions.ImageIndex = 3;
            this.btnAddItem.ImageOptions.ImageList = this.imageCollection1;
            this.btnAddItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddItem.Location = new System.Drawing.Point(233, 227);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(33, 23);
            this.btnAddItem.TabIndex = 24;
            this.btnAddItem.TabStop = false;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(274, 181);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(106, 13);
            this.labelControl5.TabIndex = 845;
            this.labelControl5.Text = "Selected Columns :";
            // 
            // listBoxSelected
            // 
            this.listBoxSelected.Appearance.BackColor = System.Drawing.Color.White;
            this.listBoxSelected.Appearance.Options.UseBackColor = true;
            this.listBoxSelected.Location = new System.Drawing.Point(274, 200);
            this.listBoxSelected.Name = "listBoxSelected";
            this.listBoxSelected.Size = new System.Drawing.Size(214, 149);
            this.listBoxSelected.TabIndex = 28;
            this.listBoxSelected.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 181);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(147, 13);
            this.labelControl2.TabIndex = 843;
            this.labelControl2.Text = "List Of Columns Available :";
            // 
            // listBoxRemaining
            // 
            this.listBoxRemaining.Items.AddRange(new object[] {
            "This Period Actual",
            "This Period Budget",
            "Variance",
            "This YTD Actual",
            "This YTD Budget",
            "Last Period Actual",
            "Last Period Budget",
            "Last Period YTD Actual",
            "Last Period YTD Budget",
            "Previous Year Period Actual",
            "Prevoius Year YTD Actual",
            "Blank Column",
            "Last Year Actual",
            "Last Year Budget"});
            this.listBoxRemaining.Location = new System.Drawing.Point(12, 200);
            this.listBoxRemaining.Name = "listBoxRemaining";
            this.listBoxRemaining.Size = new System.Drawing.Size(214, 149);
            this.listBoxRemaining.TabIndex = 23;
            this.listBoxRemaining.TabStop = false;
            // 
            // btnFindLocalAnalysisTo3
            // 
            this.btnFindLocalAnalysisTo3.ImageOptions.ImageIndex = 4;
            this.btnFindLocalAnalysisTo3.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindLocalAnalysisTo3.Location = new System.Drawing.Point(374, 142);
            this.btnFindLocalAnalysisTo3.Name = "btnFindLocalAnalysisTo3";
            this.btnFindLocalAnalysisTo3.Size = new System.Drawing.Size(23, 20);
            this.btnFindLocalAnalysisTo3.TabIndex = 21;
            this.btnFindLocalAnalysisTo3.TabStop = false;
            this.btnFindLocalAnalysisTo3.Click += new System.EventHandler(this.btnFindLocalAnalysisTo3_Click);
            // 
            // cmbLocalAnalysis3
            // 
            this.cmbLocalAnalysis3.EditValue = "0";
            this.cmbLocalAnalysis3.EnterMoveNextControl = true;
            this.cmbLocalAnalysis3.Location = new System.Drawing.Point(414, 142);
            this.cmbLocalAnalysis3.Name = "cmbLocalAnalysis3";
            this.cmbLocalAnalysis3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLocalAnalysis3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLocalAnalysis3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLocalAnalysis3.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.cmbLocalAnalysis3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLocalAnalysis3.Size = new System.Drawing.Size(43, 20);
            this.cmbLocalAnalysis3.TabIndex = 22;
            // 
            // txtLocalAnalysisTo3
            // 
            this.txtLocalAnalysisTo3.EnterMoveNextControl = true;
            this.txtLocalAnalysisTo3.Location = new System.Drawing.Point(263, 142);
            this.txtLocalAnalysisTo3.Name = "txtLocalAnalysisTo3";
            this.txtLocalAnalysisTo3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnalysisTo3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnalysisTo3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysisTo3.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnalysisTo3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnalysisTo3.Size = new System.Drawing.Size(105, 20);
            this.txtLocalAnalysisTo3.TabIndex = 20;
            this.txtLocalAnalysisTo3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnalysisTo3_KeyDown);
            this.txtLocalAnalysisTo3.Leave += new System.EventHandler(this.txtLocalAnalysisTo3_Leave);
            // 
            // lblToA3
            // 
            this.lblToA3.Location = new System.Drawing.Point(233, 145);
            this.lblToA3.Name = "lblToA3";
            this.lblToA3.Size = new System.Drawing.Size(12, 13);
            this.lblToA3.TabIndex = 841;
            this.lblToA3.Text = "To";
            // 
            // btnSearchLocalAnal3
            // 
            this.btnSearchLocalAnal3.ImageOptions.ImageIndex = 4;
            this.btnSearchLocalAnal3.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchLocalAnal3.Location = new System.Drawing.Point(204, 142);
            this.btnSearchLocalAnal3.Name = "btnSearchLocalAnal3";
            this.btnSearchLocalAnal3.Size = new System.Drawing.Size(23, 20);
            this.btnSearchLocalAnal3.TabIndex = 19;
            this.btnSearchLocalAnal3.TabStop = false;
            this.btnSearchLocalAnal3.Click += new System.EventHandler(this.btnSearchLocalAnal3_Click);
            // 
            // lblLocalAnalysis3
            // 
            this.lblLocalAnalysis3.Location = new System.Drawing.Point(12, 145);
            this.lblLocalAnalysis3.Name = "lblLocalAnalysis3";
            this.lblLocalAnalysis3.Size = new System.Drawing.Size(72, 13);
            this.lblLocalAnalysis3.TabIndex = 840;
            this.lblLocalAnalysis3.Text = "Local Analysis3";
            // 
            // txtLocalAnalysis3
            // 
            this.txtLocalAnalysis3.EnterMoveNextControl = true;
            this.txtLocalAnalysis3.Location = new System.Drawing.Point(97, 142);
            this.txtLocalAnalysis3.Name = "txtLocalAnalysis3";
            this.txtLocalAnalysis3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnalysis3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnalysis3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysis3.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnalysis3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnalysis3.Size = new System.Drawing.Size(101, 20);
            this.txtLocalAnalysis3.TabIndex = 18;
            this.txtLocalAnalysis3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnalysis3_KeyDown);
            this.txtLocalAnalysis3.Leave += new System.EventHandler(this.txtLocalAnalysis3_Leave);
            // 
            // btnFindLocalAnalysisTo2
            // 
            this.btnFindLocalAnalysisTo2.ImageOptions.ImageIndex = 4;
            this.btnFindLocalAnalysisTo2.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindLocalAnalysisTo2.Location = new System.Drawing.Point(374, 116);
            this.btnFindLocalAnalysisTo2.Name = "btnFindLocalAnalysisTo2";
            this.btnFindLocalAnalysisTo2.Size = new System.Drawing.Size(23, 20);
            this.btnFindLocalAnalysisTo2.TabIndex = 16;
            this.btnFindLocalAnalysisTo2.TabStop = false;
            this.btnFindLocalAnalysisTo2.Click += new System.EventHandler(this.btnFindLocalAnalysisTo2_Click);
            // 
            // cmbLocalAnalysis2
            // 
            this.cmbLocalAnalysis2.EditValue = "0";
            this.cmbLocalAnalysis2.EnterMoveNextControl = true;
            this.cmbLocalAnalysis2.Location = new System.Drawing.Point(414, 116);
            this.cmbLocalAnalysis2.Name = "cmbLocalAnalysis2";
            this.cmbLocalAnalysis2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLocalAnalysis2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLocalAnalysis2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLocalAnalysis2.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.cmbLocalAnalysis2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLocalAnalysis2.Size = new System.Drawing.Size(43, 20);
            this.cmbLocalAnalysis2.TabIndex = 17;
            // 
            // txtLocalAnalysisTo2
            // 
            this.txtLocalAnalysisTo2.EnterMoveNextControl = true;
            this.txtLocalAnalysisTo2.Location = new System.Drawing.Point(263, 116);
            this.txtLocalAnalysisTo2.Name = "txtLocalAnalysisTo2";
            this.txtLocalAnalysisTo2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnalysisTo2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnalysisTo2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysisTo2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnalysisTo2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnalysisTo2.Size = new System.Drawing.Size(105, 20);
            this.txtLocalAnalysisTo2.TabIndex = 15;
            this.txtLocalAnalysisTo2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnalysisTo2_KeyDown);
            this.txtLocalAnalysisTo2.Leave += new System.EventHandler(this.txtLocalAnalysisTo2_Leave);
            // 
            // lblToA2
            // 
            this.lblToA2.Location = new System.Drawing.Point(233, 119);
            this.lblToA2.Name = "lblToA2";
            this.lblToA2.Size = new System.Drawing.Size(12, 13);
            this.lblToA2.TabIndex = 834;
            this.lblToA2.Text = "To";
            // 
            // btnSearchLocalAnal2
            // 
            this.btnSearchLocalAnal2.ImageOptions.ImageIndex = 4;
            this.btnSearchLocalAnal2.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchLocalAnal2.Location = new System.Drawing.Point(204, 116);
            this.btnSearchLocalAnal2.Name = "btnSearchLocalAnal2";
            this.btnSearchLocalAnal2.Size = new System.Drawing.Size(23, 20);
            this.btnSearchLocalAnal2.TabIndex = 14;
            this.btnSearchLocalAnal2.TabStop = false;
            this.btnSearchLocalAnal2.Click += new System.EventHandler(this.btnSearchLocalAnal2_Click);
            // 
            // lblLocalAnalysis2
            // 
            this.lblLocalAnalysis2.Location = new System.Drawing.Point(12, 119);
            this.lblLocalAnalysis2.Name = "lblLocalAnalysis2";
            this.lblLocalAnalysis2.Size = new System.Drawing.Size(72, 13);
            this.lblLocalAnalysis2.TabIndex = 833;
            this.lblLocalAnalysis2.Text = "Local Analysis2";
            // 
            // txtLocalAnalysis2
            // 
            this.txtLocalAnalysis2.EnterMoveNextControl = true;
            this.txtLocalAnalysis2.Location = new System.Drawing.Point(97, 116);
            this.txtLocalAnalysis2.Name = "txtLocalAnalysis2";
            this.txtLocalAnalysis2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnalysis2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnalysis2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysis2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnalysis2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnalysis2.Size = new System.Drawing.Size(101, 20);
            this.txtLocalAnalysis2.TabIndex = 13;
            this.txtLocalAnalysis2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnalysis2_KeyDown);
            this.txtLocalAnalysis2.Leave += new System.EventHandler(this.txtLocalAnalysis2_Leave);
            // 
            // btnNominalAccTo
            // 
            this.btnNominalAccTo.ImageOptions.ImageIndex = 4;
            this.btnNominalAccTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnNominalAccTo.Location = new System.Drawing.Point(374, 64);
            this.btnNominalAccTo.Name = "btnNominalAccTo";
            this.btnNominalAccTo.Size = new System.Drawing.Size(23, 20);
            this.btnNominalAccTo.TabIndex = 6;
            this.btnNominalAccTo.TabStop = false;
            this.btnNominalAccTo.Click += new System.EventHandler(this.btnNominalAccTo_Click);
            // 
            // cmbNominalAcc
            // 
            this.cmbNominalAcc.EditValue = "1";
            this.cmbNominalAcc.EnterMoveNextControl = true;
            this.cmbNominalAcc.Location = new System.Drawing.Point(414, 64);
            this.cmbNominalAcc.Name = "cmbNominalAcc";
            this.cmbNominalAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbNominalAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbNominalAcc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNominalAcc.Properties.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbNominalAcc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNominalAcc.Size = new System.Drawing.Size(43, 20);
            this.cmbNominalAcc.TabIndex = 7;
            // 
            // txtNominalAccTo
            // 
            this.txtNominalAccTo.EnterMoveNextControl = true;
            this.txtNominalAccTo.Location = new System.Drawing.Point(263, 63);
            this.txtNominalAccTo.Name = "txtNominalAccTo";
            this.txtNominalAccTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNominalAccTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNominalAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNominalAccTo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtNominalAccTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNominalAccTo.Size = new System.Drawing.Size(105, 20);
            this.txtNominalAccTo.TabIndex = 5;
            this.txtNominalAccTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNominalAccTo_KeyDown);
            this.txtNominalAccTo.Leave += new System.EventHandler(this.txtNominalAccTo_Leave);
            // 
            // lblToN
            // 
            this.lblToN.Location = new System.Drawing.Point(233, 65);
            this.lblToN.Name = "lblToN";
            this.lblToN.Size = new System.Drawing.Size(12, 13);
            this.lblToN.TabIndex = 827;
            this.lblToN.Text = "To";
            // 
            // btnNominalAccFrom
            // 
            this.btnNominalAccFrom.ImageOptions.ImageIndex = 4;
            this.btnNominalAccFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnNominalAccFrom.Location = new System.Drawing.Point(204, 63);
            this.btnNominalAccFrom.Name = "btnNominalAccFrom";
            this.btnNominalAccFrom.Size = new System.Drawing.Size(23, 20);
            this.btnNominalAccFrom.TabIndex = 4;
            this.btnNominalAccFrom.TabStop = false;
            this.btnNominalAccFrom.Click += new System.EventHandler(this.btnNominalAccFrom_Click);
            // 
            // lblNominalAcc
            // 
            this.lblNominalAcc.Location = new System.Drawing.Point(12, 65);
            this.lblNominalAcc.Name = "lblNominalAcc";
            this.lblNominalAcc.Size = new System.Drawing.Size(79, 13);
            this.lblNominalAcc.TabIndex = 826;
            this.lblNominalAcc.Text = "Nominal Account";
            // 
            // txtNominalAccFrom
            // 
            this.txtNominalAccFrom.EnterMoveNextControl = true;
            this.txtNominalAccFrom.Location = new System.Drawing.Point(97, 63);
            this.txtNominalAccFrom.Name = "txtNominalAccFrom";
            this.txtNominalAccFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNominalAccFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNominalAccFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNominalAccFrom.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtNominalAccFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNominalAccFrom.Size = new System.Drawing.Size(101, 20);
            this.txtNominalAccFrom.TabIndex = 3;
            this.txtNominalAccFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNominalAccFrom_KeyDown);
            this.txtNominalAccFrom.Leave += new System.EventHandler(this.txtNominalAccFrom_Leave);
            // 
            // btnFindLocalAnalysisTo1
            // 
            this.btnFindLocalAnalysisTo1.ImageOptions.ImageIndex = 4;
            this.btnFindLocalAnalysisTo1.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindLocalAnalysisTo1.Location = new System.Drawing.Point(374, 90);
            this.btnFindLocalAnalysisTo1.Name = "btnFindLocalAnalysisTo1";
            this.btnFindLocalAnalysisTo1.Size = new System.Drawing.Size(23, 20);
            this.btnFindLocalAnalysisTo1.TabIndex = 11;
            this.btnFindLocalAnalysisTo1.TabStop = false;
            this.btnFindLocalAnalysisTo1.Click += new System.EventHandler(this.btnFindLocalAnalysisTo1_Click);
            // 
            // cmbLocalAnalysis1
            // 
            this.cmbLocalAnalysis1.EditValue = "0";
            this.cmbLocalAnalysis1.EnterMoveNextControl = true;
            this.cmbLocalAnalysis1.Location = new System.Drawing.Point(414, 90);
            this.cmbLocalAnalysis1.Name = "cmbLocalAnalysis1";
            this.cmbLocalAnalysis1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbLocalAnalysis1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbLocalAnalysis1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLocalAnalysis1.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.cmbLocalAnalysis1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLocalAnalysis1.Size = new System.Drawing.Size(43, 20);
            this.cmbLocalAnalysis1.TabIndex = 12;
            // 
            // txtLocalAnalysisTo1
            // 
            this.txtLocalAnalysisTo1.EnterMoveNextControl = true;
            this.txtLocalAnalysisTo1.Location = new System.Drawing.Point(263, 90);
            this.txtLocalAnalysisTo1.Name = "txtLocalAnalysisTo1";
            this.txtLocalAnalysisTo1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnalysisTo1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnalysisTo1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysisTo1.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnalysisTo1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnalysisTo1.Size = new System.Drawing.Size(105, 20);
            this.txtLocalAnalysisTo1.TabIndex = 10;
            this.txtLocalAnalysisTo1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnalysisTo1_KeyDown);
            this.txtLocalAnalysisTo1.Leave += new System.EventHandler(this.txtLocalAnalysisTo1_Leave);
            // 
            // lblToA1
            // 
            this.lblToA1.Location = new System.Drawing.Point(233, 93);
            this.lblToA1.Name = "lblToA1";
            this.lblToA1.Size = new System.Drawing.Size(12, 13);
            this.lblToA1.TabIndex = 818;
            this.lblToA1.Text = "To";
            // 
            // btnSearchLocalAnal1
            // 
            this.btnSearchLocalAnal1.ImageOptions.ImageIndex = 4;
            this.btnSearchLocalAnal1.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchLocalAnal1.Location = new System.Drawing.Point(204, 90);
            this.btnSearchLocalAnal1.Name = "btnSearchLocalAnal1";
            this.btnSearchLocalAnal1.Size = new System.Drawing.Size(23, 20);
            this.btnSearchLocalAnal1.TabIndex = 9;
            this.btnSearchLocalAnal1.TabStop = false;
            this.btnSearchLocalAnal1.Click += new System.EventHandler(this.btnSearchLocalAnal1_Click);
            // 
            // lblLocalAnalysis1
            // 
            this.lblLocalAnalysis1.Location = new System.Drawing.Point(12, 93);
            this.lblLocalAnalysis1.Name = "lblLocalAnalysis1";
            this.lblLocalAnalysis1.Size = new System.Drawing.Size(72, 13);
            this.lblLocalAnalysis1.TabIndex = 817;
            this.lblLocalAnalysis1.Text = "Local Analysis1";
            // 
            // txtLocalAnalysis1
            // 
            this.txtLocalAnalysis1.EnterMoveNextControl = true;
            this.txtLocalAnalysis1.Location = new System.Drawing.Point(97, 90);
            this.txtLocalAnalysis1.Name = "txtLocalAnalysis1";
            this.txtLocalAnalysis1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLocalAnalysis1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLocalAnalysis1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysis1.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtLocalAnalysis1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtLocalAnalysis1.Size = new System.Drawing.Size(101, 20);
            this.txtLocalAnalysis1.TabIndex = 8;
            this.txtLocalAnalysis1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocalAnalysis1_KeyDown);
            this.txtLocalAnalysis1.Leave += new System.EventHandler(this.txtLocalAnalysis1_Leave);
            // 
            // lblToP
            // 
            this.lblToP.Location = new System.Drawing.Point(233, 37);
            this.lblToP.Name = "lblToP";
            this.lblToP.Size = new System.Drawing.Size(12, 13);
            this.lblToP.TabIndex = 30;
            this.lblToP.Text = "To";
            // 
            // txtPeriodTo
            // 
            this.txtPeriodTo.EditValue = "";
            this.txtPeriodTo.EnterMoveNextControl = true;
            this.txtPeriodTo.Location = new System.Drawing.Point(263, 32);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodTo.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodTo.Properties.MaxLength = 30;
            this.txtPeriodTo.Size = new System.Drawing.Size(105, 20);
            this.txtPeriodTo.TabIndex = 2;
            this.txtPeriodTo.Leave += new System.EventHandler(this.txtPeriodTo_Leave);
            this.txtPeriodTo.Validating += new System.ComponentModel.CancelEventHandler(this.txtPeriodTo_Validating);
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.EditValue = "";
            this.txtPeriodFrom.EnterMoveNextControl = true;
            this.txtPeriodFrom.Location = new System.Drawing.Point(97, 32);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodFrom.Properties.MaxLength = 30;
            this.txtPeriodFrom.Size = new System.Drawing.Size(101, 20);
            this.txtPeriodFrom.TabIndex = 1;
            this.txtPeriodFrom.Leave += new System.EventHandler(this.txtPeriodFrom_Leave);
            this.txtPeriodFrom.Validating += new System.ComponentModel.CancelEventHandler(this.txtPeriodFrom_Validating);
            // 
            // lblPeriodSelect
            // 
            this.lblPeriodSelect.Location = new System.Drawing.Point(12, 37);
            this.lblPeriodSelect.Name = "lblPeriodSelect";
            this.lblPeriodSelect.Size = new System.Drawing.Size(30, 13);
            this.lblPeriodSelect.TabIndex = 27;
            this.lblPeriodSelect.Text = "Period";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(413, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 32;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(332, 404);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 31;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // rptFinancialSummaryOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 431);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpAnalysisType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptFinancialSummaryOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Financial Summary - Option";
            this.Load += new System.EventHandler(this.rptFinancialSummaryOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpAnalysisType)).EndInit();
            this.grpAnalysisType.ResumeLayout(false);
            this.grpAnalysisType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbScalingfactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNominalAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables
        private DevExpress.XtraEditors.GroupControl grpAnalysisType;
        private DevExpress.XtraEditors.LabelControl lblPeriodSelect;
        private DevExpress.XtraEditors.TextEdit txtPeriodTo;
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblToP;
        private DevExpress.XtraEditors.SimpleButton btnFindLocalAnalysisTo1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLocalAnalysis1;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysisTo1;
        private DevExpress.XtraEditors.LabelControl lblToA1;
        private DevExpress.XtraEditors.SimpleButton btnSearchLocalAnal1;
        private DevExpress.XtraEditors.LabelControl lblLocalAnalysis1;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysis1;
        private DevExpress.XtraEditors.SimpleButton btnNominalAccTo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbNominalAcc;
        private DevExpress.XtraEditors.TextEdit txtNominalAccTo;
        private DevExpress.XtraEditors.LabelControl lblToN;
        private DevExpress.XtraEditors.SimpleButton btnNominalAccFrom;
        private DevExpress.XtraEditors.LabelControl lblNominalAcc;
        private DevExpress.XtraEditors.TextEdit txtNominalAccFrom;
        private DevExpress.XtraEditors.SimpleButton btnFindLocalAnalysisTo3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLocalAnalysis3;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysisTo3;
        private DevExpress.XtraEditors.LabelControl lblToA3;
        private DevExpress.XtraEditors.SimpleButton btnSearchLocalAnal3;
        private DevExpress.XtraEditors.LabelControl lblLocalAnalysis3;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysis3;
        private DevExpress.XtraEditors.SimpleButton btnFindLocalAnalysisTo2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLocalAnalysis2;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysisTo2;
        private DevExpress.XtraEditors.LabelControl lblToA2;
        private DevExpress.XtraEditors.SimpleButton btnSearchLocalAnal2;
        private DevExpress.XtraEditors.LabelControl lblLocalAnalysis2;
        private DevExpress.XtraEditors.TextEdit txtLocalAnalysis2;
        private DevExpress.XtraEditors.SimpleButton btnRemoveAll;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.SimpleButton btnAddAll;
        private DevExpress.XtraEditors.SimpleButton btnAddItem;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ListBoxControl listBoxSelected;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ListBoxControl listBoxRemaining;
        private DevExpress.XtraEditors.ComboBoxEdit cmbScalingfactor;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cboShowCredit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        #endregion
    }
}
