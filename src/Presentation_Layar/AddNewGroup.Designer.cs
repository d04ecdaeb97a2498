namespace ZalmeNia.Presentation_Layar
{
    partial class AddNewGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewGroup));
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtGrpCode = new DevExpress.XtraEditors.TextEdit();
            this.lblGrpName = new DevExpress.XtraEditors.LabelControl();
            this.txtGrpName = new DevExpress.XtraEditors.TextEdit();
            this.lblPgrpCode = new DevExpress.XtraEditors.LabelControl();
            this.txtPgrpCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPgrpName = new DevExpress.XtraEditors.TextEdit();
            this.txtGrpType = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGrpSubType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchGroup = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPgrpCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPgrpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrpType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrpSubType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 32);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(25, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Code";
            // 
            // txtGrpCode
            // 
            this.txtGrpCode.Location = new System.Drawing.Point(95, 29);
            this.txtGrpCode.Name = "txtGrpCode";
            this.txtGrpCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGrpCode.Properties.Mask.EditMask = "[^\" \"\\'\\\"]+";
            this.txtGrpCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGrpCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtGrpCode.Properties.MaxLength = 6;
            this.txtGrpCode.Size = new System.Drawing.Size(71, 20);
            this.txtGrpCode.TabIndex = 1;
            // 
            // lblGrpName
            // 
            this.lblGrpName.Location = new System.Drawing.Point(12, 62);
            this.lblGrpName.Name = "lblGrpName";
            this.lblGrpName.Size = new System.Drawing.Size(27, 13);
            this.lblGrpName.TabIndex = 2;
            this.lblGrpName.Text = "Name";
            // 
            // txtGrpName
            // 
            this.txtGrpName.Location = new System.Drawing.Point(95, 59);
            this.txtGrpName.Name = "txtGrpName";
            this.txtGrpName.Properties.Mask.EditMask = "[^\" \"\\'\\\"]+";
            this.txtGrpName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtGrpName.Properties.Mask.ShowPlaceHolders = false;
            this.txtGrpName.Size = new System.Drawing.Size(161, 20);
            this.txtGrpName.TabIndex = 3;
            // 
            // lblPgrpCode
            // 
            this.lblPgrpCode.Location = new System.Drawing.Point(12, 95);
            this.lblPgrpCode.Name = "lblPgrpCode";
            this.lblPgrpCode.Size = new System.Drawing.Size(64, 13);
            this.lblPgrpCode.TabIndex = 4;
            this.lblPgrpCode.Text = "Parent Group";
            // 
            // txtPgrpCode
            // 
            this.txtPgrpCode.Location = new System.Drawing.Point(95, 92);
            this.txtPgrpCode.Name = "txtPgrpCode";
            this.txtPgrpCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPgrpCode.Properties.Mask.EditMask = "[^\" \"\\'\\\"]+";
            this.txtPgrpCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPgrpCode.Properties.MaxLength = 6;
            this.txtPgrpCode.Size = new System.Drawing.Size(71, 20);
            this.txtPgrpCode.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 128);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Group Type";
            // 
            // txtPgrpName
            // 
            this.txtPgrpName.Location = new System.Drawing.Point(201, 92);
            this.txtPgrpName.Name = "txtPgrpName";
            this.txtPgrpName.Size = new System.Drawing.Size(112, 20);
            this.txtPgrpName.TabIndex = 7;
            // 
            // txtGrpType
            // 
            this.txtGrpType.Location = new System.Drawing.Point(95, 125);
            this.txtGrpType.Name = "txtGrpType";
            this.txtGrpType.Size = new System.Drawing.Size(100, 20);
            this.txtGrpType.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 163);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(77, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Group Sub Type";
            // 
            // cmbGrpSubType
            // 
            this.cmbGrpSubType.EditValue = "General";
            this.cmbGrpSubType.Location = new System.Drawing.Point(95, 160);
            this.cmbGrpSubType.Name = "cmbGrpSubType";
            this.cmbGrpSubType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrpSubType.Properties.Items.AddRange(new object[] {
            "General",
            "Bank",
            "PettyCash"});
            this.cmbGrpSubType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGrpSubType.Size = new System.Drawing.Size(100, 20);
            this.cmbGrpSubType.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(153, 209);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(60, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(219, 209);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(60, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(285, 209);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(60, 23);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSearchGroup
            // 
            this.btnSearchGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchGroup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchGroup.ImageOptions.Image")));
            this.btnSearchGroup.Location = new System.Drawing.Point(172, 92);
            this.btnSearchGroup.Name = "btnSearchGroup";
            this.btnSearchGroup.Size = new System.Drawing.Size(23, 20);
            this.btnSearchGroup.TabIndex = 15;
            this.btnSearchGroup.Click += new System.EventHandler(this.btnSearchGroup_Click);
            // 
            // AddNewGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 244);
            this.Controls.Add(this.btnSearchGroup);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbGrpSubType);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtGrpType);
            this.Controls.Add(this.txtPgrpName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtPgrpCode);
            this.Controls.Add(this.lblPgrpCode);
            this.Controls.Add(this.txtGrpName);
            this.Controls.Add(this.lblGrpName);
            this.Controls.Add(this.txtGrpCode);
            this.Controls.Add(this.lblCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Groups";
            this.Load += new System.EventHandler(this.AddNewGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtGrpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPgrpCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPgrpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrpType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrpSubType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit txtGrpCode;
        private DevExpress.XtraEditors.LabelControl lblGrpName;
        private DevExpress.XtraEditors.TextEdit txtGrpName;
        private DevExpress.XtraEditors.LabelControl lblPgrpCode;
        private DevExpress.XtraEditors.TextEdit txtPgrpCode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtPgrpName;
        private DevExpress.XtraEditors.TextEdit txtGrpType;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbGrpSubType;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnSearchGroup;
    }
}
