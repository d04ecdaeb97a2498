namespace ZalmeNia.Presentation_Layar
{
    partial class NLDesignCopyLayoutcs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NLDesignCopyLayoutcs));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtMainTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblMainTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblLayoutCode = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cboLayoutList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboCompList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLayoutID = new DevExpress.XtraEditors.LabelControl();
            this.lblCompanyName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLayoutList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.txtMainTitle);
            this.groupControl2.Controls.Add(this.lblMainTitle);
            this.groupControl2.Controls.Add(this.lblLayoutCode);
            this.groupControl2.Controls.Add(this.txtID);
            this.groupControl2.Location = new System.Drawing.Point(12, 132);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(347, 103);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Copy To";
            // 
            // txtMainTitle
            // 
            this.txtMainTitle.EnterMoveNextControl = true;
            this.txtMainTitle.Location = new System.Drawing.Point(87, 66);
            this.txtMainTitle.Name = "txtMainTitle";
            this.txtMainTitle.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMainTitle.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMainTitle.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMainTitle.Properties.Mask.EditMask = "[^\\']+";
            this.txtMainTitle.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMainTitle.Properties.Mask.ShowPlaceHolders = false;
            this.txtMainTitle.Properties.MaxLength = 25;
            this.txtMainTitle.Size = new System.Drawing.Size(179, 20);
            this.txtMainTitle.TabIndex = 5;
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.Location = new System.Drawing.Point(11, 69);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(45, 13);
            this.lblMainTitle.TabIndex = 83;
            this.lblMainTitle.Text = "Main Title";
            // 
            // lblLayoutCode
            // 
            this.lblLayoutCode.Location = new System.Drawing.Point(11, 38);
            this.lblLayoutCode.Name = "lblLayoutCode";
            this.lblLayoutCode.Size = new System.Drawing.Size(61, 13);
            this.lblLayoutCode.TabIndex = 81;
            this.lblLayoutCode.Text = "Layout Code";
            // 
            // txtID
            // 
            this.txtID.EnterMoveNextControl = true;
            this.txtID.Location = new System.Drawing.Point(87, 35);
            this.txtID.Name = "txtID";
            this.txtID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtID.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtID.Properties.Mask.EditMask = "[^\\']+";
            this.txtID.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtID.Properties.Mask.ShowPlaceHolders = false;
            this.txtID.Properties.MaxLength = 25;
            this.txtID.Size = new System.Drawing.Size(104, 20);
            this.txtID.TabIndex = 4;
            this.txtID.Leave += new System.EventHandler(this.txtID_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(284, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(203, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cboLayoutList);
            this.groupControl1.Controls.Add(this.cboCompList);
            this.groupControl1.Controls.Add(this.lblLayoutID);
            this.groupControl1.Controls.Add(this.lblCompanyName);
            this.groupControl1.Location = new System.Drawing.Point(12, 18);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(347, 103);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Copy From";
            // 
            // cboLayoutList
            // 
            this.cboLayoutList.EditValue = "";
            this.cboLayoutList.EnterMoveNextControl = true;
            this.cboLayoutList.Location = new System.Drawing.Point(87, 67);
            this.cboLayoutList.Name = "cboLayoutList";
            this.cboLayoutList.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboLayoutList.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboLayoutList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLayoutList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLayoutList.Size = new System.Drawing.Size(179, 20);
            this.cboLayoutList.TabIndex = 2;
            // 
            // cboCompList
            // 
            this.cboCompList.EditValue = "";
            this.cboCompList.EnterMoveNextControl = true;
            this.cboCompList.Location = new System.Drawing.Point(87, 35);
            this.cboCompList.Name = "cboCompList";
            this.cboCompList.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboCompList.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboCompList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCompList.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCompList.Size = new System.Drawing.Size(179, 20);
            this.cboCompList.TabIndex = 1;
            this.cboCompList.SelectedIndexChanged += new System.EventHandler(this.cboCompList_SelectedIndexChanged);
            // 
            // lblLayoutID
            // 
            this.lblLayoutID.Location = new System.Drawing.Point(11, 69);
            this.lblLayoutID.Name = "lblLayoutID";
            this.lblLayoutID.Size = new System.Drawing.Size(33, 13);
            this.lblLayoutID.TabIndex = 83;
            this.lblLayoutID.Text = "Layout";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Location = new System.Drawing.Point(11, 38);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(45, 13);
            this.lblCompanyName.TabIndex = 81;
            this.lblCompanyName.Text = "Company";
            // 
            // NLDesignCopyLayoutcs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 284);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NLDesignCopyLayoutcs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy Layout";
            this.Load += new System.EventHandler(this.NLDesignCopyLayoutcs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLayoutList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCompList.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtMainTitle;
        private DevExpress.XtraEditors.LabelControl lblMainTitle;
        private DevExpress.XtraEditors.LabelControl lblLayoutCode;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblLayoutID;
        private DevExpress.XtraEditors.LabelControl lblCompanyName;
        private DevExpress.XtraEditors.ComboBoxEdit cboLayoutList;
        private DevExpress.XtraEditors.ComboBoxEdit cboCompList;
    }
}
