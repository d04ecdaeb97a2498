namespace ZalmeNia.Presentation_Layar
{
    partial class PrintCustomizationOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintCustomizationOptions));
            this.lblLeftMargin = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbOrientation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrientation = new DevExpress.XtraEditors.LabelControl();
            this.lblBottomMargin = new DevExpress.XtraEditors.LabelControl();
            this.spBottomMargin = new DevExpress.XtraEditors.SpinEdit();
            this.lblTopMargin = new DevExpress.XtraEditors.LabelControl();
            this.spTopMargin = new DevExpress.XtraEditors.SpinEdit();
            this.lblRightMargin = new DevExpress.XtraEditors.LabelControl();
            this.spRightMargin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spLeftMargin = new DevExpress.XtraEditors.SpinEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkShowVAT = new DevExpress.XtraEditors.CheckEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrientation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spBottomMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTopMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRightMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLeftMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowVAT.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLeftMargin
            // 
            this.lblLeftMargin.Location = new System.Drawing.Point(6, 34);
            this.lblLeftMargin.Name = "lblLeftMargin";
            this.lblLeftMargin.Size = new System.Drawing.Size(54, 13);
            this.lblLeftMargin.TabIndex = 17;
            this.lblLeftMargin.Text = "Left Margin";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkShowVAT);
            this.panel1.Controls.Add(this.cmbOrientation);
            this.panel1.Controls.Add(this.lblOrientation);
            this.panel1.Controls.Add(this.lblBottomMargin);
            this.panel1.Controls.Add(this.spBottomMargin);
            this.panel1.Controls.Add(this.lblTopMargin);
            this.panel1.Controls.Add(this.spTopMargin);
            this.panel1.Controls.Add(this.lblRightMargin);
            this.panel1.Controls.Add(this.spRightMargin);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.lblLeftMargin);
            this.panel1.Controls.Add(this.spLeftMargin);
            this.panel1.Location = new System.Drawing.Point(4, 7);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 207);
            this.panel1.TabIndex = 18;
            // 
            // cmbOrientation
            // 
            this.cmbOrientation.EditValue = "Landscape";
            this.cmbOrientation.EnterMoveNextControl = true;
            this.cmbOrientation.Location = new System.Drawing.Point(109, 159);
            this.cmbOrientation.Name = "cmbOrientation";
            this.cmbOrientation.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbOrientation.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbOrientation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrientation.Properties.DropDownRows = 3;
            this.cmbOrientation.Properties.Items.AddRange(new object[] {
            "Landscape",
            "Portrait"});
            this.cmbOrientation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbOrientation.Size = new System.Drawing.Size(92, 20);
            this.cmbOrientation.TabIndex = 5;
            this.cmbOrientation.SelectedIndexChanged += new System.EventHandler(this.cmbOrientation_SelectedIndexChanged);
            // 
            // lblOrientation
            // 
            this.lblOrientation.Location = new System.Drawing.Point(6, 162);
            this.lblOrientation.Name = "lblOrientation";
            this.lblOrientation.Size = new System.Drawing.Size(54, 13);
            this.lblOrientation.TabIndex = 25;
            this.lblOrientation.Text = "Orientation";
            // 
            // lblBottomMargin
            // 
            this.lblBottomMargin.Location = new System.Drawing.Point(6, 131);
            this.lblBottomMargin.Name = "lblBottomMargin";
            this.lblBottomMargin.Size = new System.Drawing.Size(69, 13);
            this.lblBottomMargin.TabIndex = 24;
            this.lblBottomMargin.Text = "Bottom Margin";
            // 
            // spBottomMargin
            // 
            this.spBottomMargin.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.spBottomMargin.EnterMoveNextControl = true;
            this.spBottomMargin.Location = new System.Drawing.Point(109, 128);
            this.spBottomMargin.Name = "spBottomMargin";
            this.spBottomMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spBottomMargin.Properties.EditValueChangedDelay = 1;
            this.spBottomMargin.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spBottomMargin.Properties.Mask.EditMask = "n2";
            this.spBottomMargin.Properties.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            131072});
            this.spBottomMargin.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.spBottomMargin.Size = new System.Drawing.Size(47, 20);
            this.spBottomMargin.TabIndex = 4;
            this.spBottomMargin.Leave += new System.EventHandler(this.spBottomMargin_Leave);
            // 
            // lblTopMargin
            // 
            this.lblTopMargin.Location = new System.Drawing.Point(6, 97);
            this.lblTopMargin.Name = "lblTopMargin";
            this.lblTopMargin.Size = new System.Drawing.Size(53, 13);
            this.lblTopMargin.TabIndex = 22;
            this.lblTopMargin.Text = "Top Margin";
            // 
            // spTopMargin
            // 
            this.spTopMargin.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.spTopMargin.EnterMoveNextControl = true;
            this.spTopMargin.Location = new System.Drawing.Point(109, 94);
            this.spTopMargin.Name = "spTopMargin";
            this.spTopMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spTopMargin.Properties.EditValueChangedDelay = 1;
            this.spTopMargin.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spTopMargin.Properties.Mask.EditMask = "n2";
            this.spTopMargin.Properties.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            131072});
            this.spTopMargin.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.spTopMargin.Size = new System.Drawing.Size(47, 20);
            this.spTopMargin.TabIndex = 3;
            this.spTopMargin.Leave += new System.EventHandler(this.spTopMargin_Leave);
            // 
            // lblRightMargin
            // 
            this.lblRightMargin.Location = new System.Drawing.Point(6, 64);
            this.lblRightMargin.Name = "lblRightMargin";
            this.lblRightMargin.Size = new System.Drawing.Size(60, 13);
            this.lblRightMargin.TabIndex = 20;
            this.lblRightMargin.Text = "Right Margin";
            // 
            // spRightMargin
            // 
            this.spRightMargin.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.spRightMargin.EnterMoveNextControl = true;
            this.spRightMargin.Location = new System.Drawing.Point(109, 61);
            this.spRightMargin.Name = "spRightMargin";
            this.spRightMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spRightMargin.Properties.EditValueChangedDelay = 1;
            this.spRightMargin.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spRightMargin.Properties.Mask.EditMask = "n2";
            this.spRightMargin.Properties.MaxLength = 4;
            this.spRightMargin.Properties.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            131072});
            this.spRightMargin.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.spRightMargin.Size = new System.Drawing.Size(47, 20);
            this.spRightMargin.TabIndex = 2;
            this.spRightMargin.Leave += new System.EventHandler(this.spRightMargin_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(195, 13);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Set Margins for Printing (in inches)";
            // 
            // spLeftMargin
            // 
            this.spLeftMargin.EditValue = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.spLeftMargin.EnterMoveNextControl = true;
            this.spLeftMargin.Location = new System.Drawing.Point(109, 31);
            this.spLeftMargin.Name = "spLeftMargin";
            this.spLeftMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spLeftMargin.Properties.DisplayFormat.FormatString = "n2";
            this.spLeftMargin.Properties.EditValueChangedDelay = 1;
            this.spLeftMargin.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.spLeftMargin.Properties.Mask.EditMask = "n2";
            this.spLeftMargin.Properties.MaxLength = 4;
            this.spLeftMargin.Properties.MaxValue = new decimal(new int[] {
            250,
            0,
            0,
            131072});
            this.spLeftMargin.Properties.MinValue = new decimal(new int[] {
            20,
            0,
            0,
            131072});
            this.spLeftMargin.Size = new System.Drawing.Size(47, 20);
            this.spLeftMargin.TabIndex = 1;
            this.spLeftMargin.EditValueChanged += new System.EventHandler(this.spLeftMargin_EditValueChanged);
            this.spLeftMargin.Leave += new System.EventHandler(this.spLeftMargin_Leave);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(172, 220);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(60, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(109, 220);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(57, 23);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkShowVAT
            // 
            this.chkShowVAT.Location = new System.Drawing.Point(6, 184);
            this.chkShowVAT.Name = "chkShowVAT";
            this.chkShowVAT.Properties.Caption = "Show VAT and Company Regn.No.?";
            this.chkShowVAT.Properties.FullFocusRect = true;
            this.chkShowVAT.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowVAT.Size = new System.Drawing.Size(195, 19);
            this.chkShowVAT.TabIndex = 26;
            this.chkShowVAT.Visible = false;
            // 
            // PrintCustomizationOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 248);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintCustomizationOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Customization Options";
            this.Load += new System.EventHandler(this.PrintCustomizationOptions_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrientation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spBottomMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spTopMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spRightMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spLeftMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowVAT.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl lblLeftMargin;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblOrientation;
        private DevExpress.XtraEditors.LabelControl lblBottomMargin;
        private DevExpress.XtraEditors.SpinEdit spBottomMargin;
        private DevExpress.XtraEditors.LabelControl lblTopMargin;
        private DevExpress.XtraEditors.SpinEdit spTopMargin;
        private DevExpress.XtraEditors.LabelControl lblRightMargin;
        private DevExpress.XtraEditors.SpinEdit spRightMargin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrientation;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SpinEdit spLeftMargin;
        private DevExpress.XtraEditors.CheckEdit chkShowVAT;
    }
}
