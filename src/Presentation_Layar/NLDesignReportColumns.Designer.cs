namespace ZalmeNia.Presentation_Layar
{
    partial class NLDesignReportColumns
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NLDesignReportColumns));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtColWidth2 = new DevExpress.XtraEditors.TextEdit();
            this.txtColHead2 = new DevExpress.XtraEditors.TextEdit();
            this.txtColWidth6 = new DevExpress.XtraEditors.TextEdit();
            this.txtColHead6 = new DevExpress.XtraEditors.TextEdit();
            this.txtColWidth5 = new DevExpress.XtraEditors.TextEdit();
            this.txtColHead5 = new DevExpress.XtraEditors.TextEdit();
            this.txtColWidth4 = new DevExpress.XtraEditors.TextEdit();
            this.txtColHead4 = new DevExpress.XtraEditors.TextEdit();
            this.txtColWidth3 = new DevExpress.XtraEditors.TextEdit();
            this.txtColHead3 = new DevExpress.XtraEditors.TextEdit();
            this.txtColWidth1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtColHead1 = new DevExpress.XtraEditors.TextEdit();
            this.cboColHead2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboColHead3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboColHead4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboColHead5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboColHead6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboColHead1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblScalingFactor = new DevExpress.XtraEditors.LabelControl();
            this.lblMainTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtLayoutCode = new DevExpress.XtraEditors.TextEdit();
            this.lblLayoutCode = new DevExpress.XtraEditors.LabelControl();
            this.txtDescColWidth = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayoutCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescColWidth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtColWidth2);
            this.panelControl1.Controls.Add(this.txtColHead2);
            this.panelControl1.Controls.Add(this.txtColWidth6);
            this.panelControl1.Controls.Add(this.txtColHead6);
            this.panelControl1.Controls.Add(this.txtColWidth5);
            this.panelControl1.Controls.Add(this.txtColHead5);
            this.panelControl1.Controls.Add(this.txtColWidth4);
            this.panelControl1.Controls.Add(this.txtColHead4);
            this.panelControl1.Controls.Add(this.txtColWidth3);
            this.panelControl1.Controls.Add(this.txtColHead3);
            this.panelControl1.Controls.Add(this.txtColWidth1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtColHead1);
            this.panelControl1.Controls.Add(this.cboColHead2);
            this.panelControl1.Controls.Add(this.cboColHead3);
            this.panelControl1.Controls.Add(this.cboColHead4);
            this.panelControl1.Controls.Add(this.cboColHead5);
            this.panelControl1.Controls.Add(this.cboColHead6);
            this.panelControl1.Controls.Add(this.cboColHead1);
            this.panelControl1.Controls.Add(this.lblScalingFactor);
            this.panelControl1.Location = new System.Drawing.Point(12, 83);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(494, 232);
            this.panelControl1.TabIndex = 2;
            // 
            // txtColWidth2
            // 
            this.txtColWidth2.EnterMoveNextControl = true;
            this.txtColWidth2.Location = new System.Drawing.Point(438, 66);
            this.txtColWidth2.Name = "txtColWidth2";
            this.txtColWidth2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtColWidth2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtColWidth2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColWidth2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColWidth2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColWidth2.Properties.Mask.EditMask = "[0-9]*";
            this.txtColWidth2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColWidth2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtColWidth2.Properties.MaxLength = 3;
            this.txtColWidth2.Size = new System.Drawing.Size(38, 20);
            this.txtColWidth2.TabIndex = 8;
            // 
            // txtColHead2
            // 
            this.txtColHead2.EnterMoveNextControl = true;
            this.txtColHead2.Location = new System.Drawing.Point(225, 66);
            this.txtColHead2.Name = "txtColHead2";
            this.txtColHead2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColHead2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColHead2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColHead2.Properties.Mask.EditMask = "[^\\']+";
            this.txtColHead2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColHead2.Properties.Mask.ShowPlaceHolders = false;
            this.txtColHead2.Properties.MaxLength = 15;
            this.txtColHead2.Size = new System.Drawing.Size(185, 20);
            this.txtColHead2.TabIndex = 7;
            // 
            // txtColWidth6
            // 
            this.txtColWidth6.EnterMoveNextControl = true;
            this.txtColWidth6.Location = new System.Drawing.Point(438, 195);
            this.txtColWidth6.Name = "txtColWidth6";
            this.txtColWidth6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtColWidth6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtColWidth6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColWidth6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColWidth6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColWidth6.Properties.Mask.EditMask = "[0-9]*";
            this.txtColWidth6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColWidth6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtColWidth6.Properties.MaxLength = 3;
            this.txtColWidth6.Size = new System.Drawing.Size(38, 20);
            this.txtColWidth6.TabIndex = 20;
            // 
            // txtColHead6
            // 
            this.txtColHead6.EnterMoveNextControl = true;
            this.txtColHead6.Location = new System.Drawing.Point(225, 195);
            this.txtColHead6.Name = "txtColHead6";
            this.txtColHead6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColHead6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColHead6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColHead6.Properties.Mask.EditMask = "[^\\']+";
            this.txtColHead6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColHead6.Properties.Mask.ShowPlaceHolders = false;
            this.txtColHead6.Properties.MaxLength = 15;
            this.txtColHead6.Size = new System.Drawing.Size(185, 20);
            this.txtColHead6.TabIndex = 19;
            // 
            // txtColWidth5
            // 
            this.txtColWidth5.EnterMoveNextControl = true;
            this.txtColWidth5.Location = new System.Drawing.Point(438, 164);
            this.txtColWidth5.Name = "txtColWidth5";
            this.txtColWidth5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtColWidth5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtColWidth5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColWidth5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColWidth5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColWidth5.Properties.Mask.EditMask = "[0-9]*";
            this.txtColWidth5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColWidth5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtColWidth5.Properties.MaxLength = 3;
            this.txtColWidth5.Size = new System.Drawing.Size(38, 20);
            this.txtColWidth5.TabIndex = 17;
            // 
            // txtColHead5
            // 
            this.txtColHead5.EnterMoveNextControl = true;
            this.txtColHead5.Location = new System.Drawing.Point(225, 164);
            this.txtColHead5.Name = "txtColHead5";
            this.txtColHead5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColHead5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColHead5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColHead5.Properties.Mask.EditMask = "[^\\']+";
            this.txtColHead5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColHead5.Properties.Mask.ShowPlaceHolders = false;
            this.txtColHead5.Properties.MaxLength = 15;
            this.txtColHead5.Size = new System.Drawing.Size(185, 20);
            this.txtColHead5.TabIndex = 16;
            // 
            // txtColWidth4
            // 
            this.txtColWidth4.EnterMoveNextControl = true;
            this.txtColWidth4.Location = new System.Drawing.Point(438, 131);
            this.txtColWidth4.Name = "txtColWidth4";
            this.txtColWidth4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtColWidth4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtColWidth4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColWidth4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColWidth4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColWidth4.Properties.Mask.EditMask = "[0-9]*";
            this.txtColWidth4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColWidth4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtColWidth4.Properties.MaxLength = 3;
            this.txtColWidth4.Size = new System.Drawing.Size(38, 20);
            this.txtColWidth4.TabIndex = 14;
            // 
            // txtColHead4
            // 
            this.txtColHead4.EnterMoveNextControl = true;
            this.txtColHead4.Location = new System.Drawing.Point(225, 131);
            this.txtColHead4.Name = "txtColHead4";
            this.txtColHead4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColHead4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColHead4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColHead4.Properties.Mask.EditMask = "[^\\']+";
            this.txtColHead4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColHead4.Properties.Mask.ShowPlaceHolders = false;
            this.txtColHead4.Properties.MaxLength = 15;
            this.txtColHead4.Size = new System.Drawing.Size(185, 20);
            this.txtColHead4.TabIndex = 13;
            // 
            // txtColWidth3
            // 
            this.txtColWidth3.EnterMoveNextControl = true;
            this.txtColWidth3.Location = new System.Drawing.Point(438, 98);
            this.txtColWidth3.Name = "txtColWidth3";
            this.txtColWidth3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtColWidth3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtColWidth3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColWidth3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColWidth3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColWidth3.Properties.Mask.EditMask = "[0-9]*";
            this.txtColWidth3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColWidth3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtColWidth3.Properties.MaxLength = 3;
            this.txtColWidth3.Size = new System.Drawing.Size(38, 20);
            this.txtColWidth3.TabIndex = 11;
            // 
            // txtColHead3
            // 
            this.txtColHead3.EnterMoveNextControl = true;
            this.txtColHead3.Location = new System.Drawing.Point(225, 98);
            this.txtColHead3.Name = "txtColHead3";
            this.txtColHead3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColHead3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColHead3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColHead3.Properties.Mask.EditMask = "[^\\']+";
            this.txtColHead3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColHead3.Properties.Mask.ShowPlaceHolders = false;
            this.txtColHead3.Properties.MaxLength = 15;
            this.txtColHead3.Size = new System.Drawing.Size(185, 20);
            this.txtColHead3.TabIndex = 10;
            // 
            // txtColWidth1
            // 
            this.txtColWidth1.EnterMoveNextControl = true;
            this.txtColWidth1.Location = new System.Drawing.Point(438, 36);
            this.txtColWidth1.Name = "txtColWidth1";
            this.txtColWidth1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtColWidth1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtColWidth1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColWidth1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColWidth1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColWidth1.Properties.Mask.EditMask = "[0-9]*";
            this.txtColWidth1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColWidth1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtColWidth1.Properties.MaxLength = 3;
            this.txtColWidth1.Size = new System.Drawing.Size(38, 20);
            this.txtColWidth1.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(225, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 81;
            this.labelControl3.Text = "Printed Heading";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(438, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(33, 13);
            this.labelControl2.TabIndex = 80;
            this.labelControl2.Text = "Width";
            // 
            // txtColHead1
            // 
            this.txtColHead1.EnterMoveNextControl = true;
            this.txtColHead1.Location = new System.Drawing.Point(225, 36);
            this.txtColHead1.Name = "txtColHead1";
            this.txtColHead1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtColHead1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtColHead1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtColHead1.Properties.Mask.EditMask = "[^\\']+";
            this.txtColHead1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtColHead1.Properties.Mask.ShowPlaceHolders = false;
            this.txtColHead1.Properties.MaxLength = 15;
            this.txtColHead1.Size = new System.Drawing.Size(185, 20);
            this.txtColHead1.TabIndex = 4;
            // 
            // cboColHead2
            // 
            this.cboColHead2.EditValue = "This Period Actual";
            this.cboColHead2.EnterMoveNextControl = true;
            this.cboColHead2.Location = new System.Drawing.Point(15, 66);
            this.cboColHead2.Name = "cboColHead2";
            this.cboColHead2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboColHead2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboColHead2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColHead2.Properties.Items.AddRange(new object[] {
            "This Period Actual",
            "This Period Budget",
            "This YTD Actual",
            "This YTD Budget",
            "Last Period Actual",
            "Last Period Budget",
            "Last Period YTD Actual",
            "Last Period YTD Budget",
            "Previous Year Period Actual",
            "Previous Year YTD Actual",
            "Blank Column",
            "Last Year Actual",
            "Last Year Budget"});
            this.cboColHead2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColHead2.Size = new System.Drawing.Size(184, 20);
            this.cboColHead2.TabIndex = 6;
            this.cboColHead2.SelectedIndexChanged += new System.EventHandler(this.cboColHead2_SelectedIndexChanged);
            // 
            // cboColHead3
            // 
            this.cboColHead3.EditValue = "This Period Actual";
            this.cboColHead3.EnterMoveNextControl = true;
            this.cboColHead3.Location = new System.Drawing.Point(15, 98);
            this.cboColHead3.Name = "cboColHead3";
            this.cboColHead3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboColHead3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboColHead3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColHead3.Properties.Items.AddRange(new object[] {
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
            "Previous Year YTD Actual",
            "Blank Column",
            "Last Year Actual",
            "Last Year Budget",
            "Percentage"});
            this.cboColHead3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColHead3.Size = new System.Drawing.Size(184, 20);
            this.cboColHead3.TabIndex = 9;
            this.cboColHead3.SelectedIndexChanged += new System.EventHandler(this.cboColHead3_SelectedIndexChanged);
            // 
            // cboColHead4
            // 
            this.cboColHead4.EditValue = "This Period Actual";
            this.cboColHead4.EnterMoveNextControl = true;
            this.cboColHead4.Location = new System.Drawing.Point(15, 131);
            this.cboColHead4.Name = "cboColHead4";
            this.cboColHead4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboColHead4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboColHead4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColHead4.Properties.Items.AddRange(new object[] {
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
            "Previous Year YTD Actual",
            "Blank Column",
            "Last Year Actual",
            "Last Year Budget",
            "Percentage"});
            this.cboColHead4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColHead4.Size = new System.Drawing.Size(184, 20);
            this.cboColHead4.TabIndex = 12;
            this.cboColHead4.SelectedIndexChanged += new System.EventHandler(this.cboColHead4_SelectedIndexChanged);
            // 
            // cboColHead5
            // 
            this.cboColHead5.EditValue = "This Period Actual";
            this.cboColHead5.EnterMoveNextControl = true;
            this.cboColHead5.Location = new System.Drawing.Point(15, 164);
            this.cboColHead5.Name = "cboColHead5";
            this.cboColHead5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboColHead5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboColHead5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColHead5.Properties.Items.AddRange(new object[] {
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
            "Previous Year YTD Actual",
            "Blank Column",
            "Last Year Actual",
            "Last Year Budget",
            "Percentage"});
            this.cboColHead5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColHead5.Size = new System.Drawing.Size(184, 20);
            this.cboColHead5.TabIndex = 15;
            this.cboColHead5.SelectedIndexChanged += new System.EventHandler(this.cboColHead5_SelectedIndexChanged);
            // 
            // cboColHead6
            // 
            this.cboColHead6.EditValue = "This Period Actual";
            this.cboColHead6.EnterMoveNextControl = true;
            this.cboColHead6.Location = new System.Drawing.Point(15, 195);
            this.cboColHead6.Name = "cboColHead6";
            this.cboColHead6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboColHead6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboColHead6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColHead6.Properties.Items.AddRange(new object[] {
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
            "Previous Year YTD Actual",
            "Blank Column",
            "Last Year Actual",
            "Last Year Budget",
            "Percentage"});
            this.cboColHead6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColHead6.Size = new System.Drawing.Size(184, 20);
            this.cboColHead6.TabIndex = 18;
            this.cboColHead6.SelectedIndexChanged += new System.EventHandler(this.cboColHead6_SelectedIndexChanged);
            // 
            // cboColHead1
            // 
            this.cboColHead1.EditValue = "This Period Actual";
            this.cboColHead1.EnterMoveNextControl = true;
            this.cboColHead1.Location = new System.Drawing.Point(15, 36);
            this.cboColHead1.Name = "cboColHead1";
            this.cboColHead1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboColHead1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboColHead1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboColHead1.Properties.Items.AddRange(new object[] {
            "This Period Actual",
            "This Period Budget",
            "This YTD Actual",
            "This YTD Budget",
            "Last Period Actual",
            "Last Period Budget",
            "Last Period YTD Actual",
            "Last Period YTD Budget",
            "Previous Year Period Actual",
            "Previous Year YTD Actual",
            "Blank Column",
            "Last Year Actual",
            "Last Year Budget"});
            this.cboColHead1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColHead1.Size = new System.Drawing.Size(184, 20);
            this.cboColHead1.TabIndex = 3;
            this.cboColHead1.SelectedIndexChanged += new System.EventHandler(this.cboColHead1_SelectedIndexChanged);
            // 
            // lblScalingFactor
            // 
            this.lblScalingFactor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScalingFactor.Appearance.Options.UseFont = true;
            this.lblScalingFactor.Location = new System.Drawing.Point(15, 10);
            this.lblScalingFactor.Name = "lblScalingFactor";
            this.lblScalingFactor.Size = new System.Drawing.Size(91, 13);
            this.lblScalingFactor.TabIndex = 73;
            this.lblScalingFactor.Text = "Column Heading";
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.Location = new System.Drawing.Point(27, 49);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(53, 13);
            this.lblMainTitle.TabIndex = 73;
            this.lblMainTitle.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Enabled = false;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(111, 46);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescription.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescription.Properties.Mask.EditMask = "[^\\']+";
            this.txtDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDescription.Properties.Mask.ShowPlaceHolders = false;
            this.txtDescription.Properties.MaxLength = 25;
            this.txtDescription.Size = new System.Drawing.Size(185, 20);
            this.txtDescription.TabIndex = 71;
            // 
            // txtLayoutCode
            // 
            this.txtLayoutCode.Enabled = false;
            this.txtLayoutCode.EnterMoveNextControl = true;
            this.txtLayoutCode.Location = new System.Drawing.Point(111, 19);
            this.txtLayoutCode.Name = "txtLayoutCode";
            this.txtLayoutCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLayoutCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLayoutCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLayoutCode.Properties.MaxLength = 6;
            this.txtLayoutCode.Size = new System.Drawing.Size(100, 20);
            this.txtLayoutCode.TabIndex = 70;
            // 
            // lblLayoutCode
            // 
            this.lblLayoutCode.Appearance.Options.UseTextOptions = true;
            this.lblLayoutCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLayoutCode.Location = new System.Drawing.Point(27, 22);
            this.lblLayoutCode.Name = "lblLayoutCode";
            this.lblLayoutCode.Size = new System.Drawing.Size(61, 13);
            this.lblLayoutCode.TabIndex = 72;
            this.lblLayoutCode.Text = "Layout Code";
            // 
            // txtDescColWidth
            // 
            this.txtDescColWidth.EnterMoveNextControl = true;
            this.txtDescColWidth.Location = new System.Drawing.Point(468, 46);
            this.txtDescColWidth.Name = "txtDescColWidth";
            this.txtDescColWidth.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDescColWidth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDescColWidth.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescColWidth.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescColWidth.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescColWidth.Properties.Mask.EditMask = "[0-9]*";
            this.txtDescColWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDescColWidth.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDescColWidth.Properties.MaxLength = 3;
            this.txtDescColWidth.Size = new System.Drawing.Size(38, 20);
            this.txtDescColWidth.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(373, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(77, 13);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "Desc. Col width ";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(430, 327);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(349, 327);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 21;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // NLDesignReportColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(517, 362);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtDescColWidth);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lblMainTitle);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtLayoutCode);
            this.Controls.Add(this.lblLayoutCode);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NLDesignReportColumns";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "List of Columns";
            this.Load += new System.EventHandler(this.NLDesignReportColumns_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColWidth1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColHead1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboColHead1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayoutCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescColWidth.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblMainTitle;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtLayoutCode;
        private DevExpress.XtraEditors.LabelControl lblLayoutCode;
        private DevExpress.XtraEditors.TextEdit txtDescColWidth;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtColWidth2;
        private DevExpress.XtraEditors.TextEdit txtColHead2;
        private DevExpress.XtraEditors.TextEdit txtColWidth6;
        private DevExpress.XtraEditors.TextEdit txtColHead6;
        private DevExpress.XtraEditors.TextEdit txtColWidth5;
        private DevExpress.XtraEditors.TextEdit txtColHead5;
        private DevExpress.XtraEditors.TextEdit txtColWidth4;
        private DevExpress.XtraEditors.TextEdit txtColHead4;
        private DevExpress.XtraEditors.TextEdit txtColWidth3;
        private DevExpress.XtraEditors.TextEdit txtColHead3;
        private DevExpress.XtraEditors.TextEdit txtColWidth1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtColHead1;
        private DevExpress.XtraEditors.ComboBoxEdit cboColHead2;
        private DevExpress.XtraEditors.ComboBoxEdit cboColHead3;
        private DevExpress.XtraEditors.ComboBoxEdit cboColHead4;
        private DevExpress.XtraEditors.ComboBoxEdit cboColHead5;
        private DevExpress.XtraEditors.ComboBoxEdit cboColHead6;
        private DevExpress.XtraEditors.ComboBoxEdit cboColHead1;
        private DevExpress.XtraEditors.LabelControl lblScalingFactor;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
    }
}
