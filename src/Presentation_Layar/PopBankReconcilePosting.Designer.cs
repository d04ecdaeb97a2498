namespace ZalmeNia.Presentation_Layar
{
    partial class PopBankReconcilePosting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopBankReconcilePosting));
            this.cmbPostDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPost = new DevExpress.XtraEditors.LabelControl();
            this.lblAutomatic = new DevExpress.XtraEditors.LabelControl();
            this.chkUseAutomatic = new DevExpress.XtraEditors.CheckEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.datDate = new DevExpress.XtraEditors.DateEdit();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblAcount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAutomatic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbPostDoc
            // 
            this.cmbPostDoc.EditValue = "Supplier Payment";
            this.cmbPostDoc.EnterMoveNextControl = true;
            this.cmbPostDoc.Location = new System.Drawing.Point(14, 50);
            this.cmbPostDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPostDoc.Name = "cmbPostDoc";
            this.cmbPostDoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPostDoc.Properties.Items.AddRange(new object[] {
            "Supplier Payment",
            "Supplier Cash Invoice",
            "POP Cash Invoice",
            "Bank Payments"});
            this.cmbPostDoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPostDoc.Size = new System.Drawing.Size(254, 23);
            this.cmbPostDoc.TabIndex = 1;
            // 
            // lblPost
            // 
            this.lblPost.Location = new System.Drawing.Point(14, 27);
            this.lblPost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(85, 16);
            this.lblPost.TabIndex = 26;
            this.lblPost.Text = "Post Document";
            // 
            // lblAutomatic
            // 
            this.lblAutomatic.Enabled = false;
            this.lblAutomatic.Location = new System.Drawing.Point(54, 101);
            this.lblAutomatic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAutomatic.Name = "lblAutomatic";
            this.lblAutomatic.Size = new System.Drawing.Size(221, 16);
            this.lblAutomatic.TabIndex = 28;
            this.lblAutomatic.Text = "Process The Transaction Automatically";
            // 
            // chkUseAutomatic
            // 
            this.chkUseAutomatic.Enabled = false;
            this.chkUseAutomatic.EnterMoveNextControl = true;
            this.chkUseAutomatic.Location = new System.Drawing.Point(14, 97);
            this.chkUseAutomatic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkUseAutomatic.Name = "chkUseAutomatic";
            this.chkUseAutomatic.Properties.Caption = "";
            this.chkUseAutomatic.Size = new System.Drawing.Size(20, 19);
            this.chkUseAutomatic.TabIndex = 2;
            this.chkUseAutomatic.CheckedChanged += new System.EventHandler(this.chkUseAutomatic_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(164, 229);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(255, 229);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 28);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // datDate
            // 
            this.datDate.EditValue = null;
            this.datDate.EnterMoveNextControl = true;
            this.datDate.Location = new System.Drawing.Point(85, 156);
            this.datDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datDate.Name = "datDate";
            this.datDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datDate.Size = new System.Drawing.Size(117, 23);
            this.datDate.TabIndex = 70;
            // 
            // txtPeriod
            // 
            this.txtPeriod.EnterMoveNextControl = true;
            this.txtPeriod.Location = new System.Drawing.Point(85, 188);
            this.txtPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriod.Size = new System.Drawing.Size(117, 23);
            this.txtPeriod.TabIndex = 71;
            this.txtPeriod.Leave += new System.EventHandler(this.txtPeriod_Leave);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 192);
            this.lblPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(40, 16);
            this.lblPeriod.TabIndex = 74;
            this.lblPeriod.Text = "Period ";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 160);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 16);
            this.lblDate.TabIndex = 73;
            this.lblDate.Text = "Date ";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24 - Copy.png");
            // 
            // lblAcount
            // 
            this.lblAcount.Location = new System.Drawing.Point(12, 128);
            this.lblAcount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAcount.Name = "lblAcount";
            this.lblAcount.Size = new System.Drawing.Size(49, 16);
            this.lblAcount.TabIndex = 72;
            this.lblAcount.Text = "Account ";
            // 
            // txtAccount
            // 
            this.txtAccount.EnterMoveNextControl = true;
            this.txtAccount.Location = new System.Drawing.Point(85, 124);
            this.txtAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccount.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccount.Properties.MaxLength = 8;
            this.txtAccount.Properties.ReadOnly = true;
            this.txtAccount.Size = new System.Drawing.Size(117, 23);
            this.txtAccount.TabIndex = 68;
            this.txtAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccount_KeyDown);
            this.txtAccount.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccount_Validating);
            // 
            // PopBankReconcilePosting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 265);
            this.Controls.Add(this.datDate);
            this.Controls.Add(this.txtPeriod);
            this.Controls.Add(this.lblPeriod);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblAcount);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblAutomatic);
            this.Controls.Add(this.chkUseAutomatic);
            this.Controls.Add(this.cmbPostDoc);
            this.Controls.Add(this.lblPost);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PopBankReconcilePosting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post Document";
            this.Load += new System.EventHandler(this.PopBankReconcilePosting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAutomatic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit cmbPostDoc;
        private DevExpress.XtraEditors.LabelControl lblPost;
        private DevExpress.XtraEditors.LabelControl lblAutomatic;
        private DevExpress.XtraEditors.CheckEdit chkUseAutomatic;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.DateEdit datDate;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl lblAcount;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
