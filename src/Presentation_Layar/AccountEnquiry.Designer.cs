namespace ZalmeNia.Presentation_Layar
{
    partial class AccountEnquiry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountEnquiry));
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodRange = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblFTDate = new DevExpress.XtraEditors.LabelControl();
            this.lblDateTo = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.btnAccSearch = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtPeriodTo);
            this.panel1.Controls.Add(this.lblPeriodRange);
            this.panel1.Controls.Add(this.txtPeriodFrom);
            this.panel1.Controls.Add(this.lblFTDate);
            this.panel1.Controls.Add(this.lblDateTo);
            this.panel1.Controls.Add(this.txtName);
            this.panel1.Controls.Add(this.btnAccSearch);
            this.panel1.Controls.Add(this.lblCode);
            this.panel1.Controls.Add(this.txtAcc);
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(402, 128);
            this.panel1.TabIndex = 0;
            // 
            // txtPeriodTo
            // 
            this.txtPeriodTo.EditValue = "";
            this.txtPeriodTo.EnterMoveNextControl = true;
            this.txtPeriodTo.Location = new System.Drawing.Point(226, 83);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodTo.Properties.Mask.EditMask = "([0-9]?[1-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodTo.Properties.MaxLength = 30;
            this.txtPeriodTo.Size = new System.Drawing.Size(110, 20);
            this.txtPeriodTo.TabIndex = 5;
            this.txtPeriodTo.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtPeriodTo.Leave += new System.EventHandler(this.txtPeriodTo_Leave);
            this.txtPeriodTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtPeriodTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // lblPeriodRange
            // 
            this.lblPeriodRange.Location = new System.Drawing.Point(15, 86);
            this.lblPeriodRange.Name = "lblPeriodRange";
            this.lblPeriodRange.Size = new System.Drawing.Size(30, 13);
            this.lblPeriodRange.TabIndex = 70;
            this.lblPeriodRange.Text = "Period";
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.EditValue = "";
            this.txtPeriodFrom.EnterMoveNextControl = true;
            this.txtPeriodFrom.Location = new System.Drawing.Point(69, 83);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodFrom.Properties.Mask.EditMask = "([0-9]?[1-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodFrom.Properties.MaxLength = 30;
            this.txtPeriodFrom.Size = new System.Drawing.Size(111, 20);
            this.txtPeriodFrom.TabIndex = 4;
            this.txtPeriodFrom.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtPeriodFrom.Leave += new System.EventHandler(this.txtPeriodFrom_Leave);
            this.txtPeriodFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtPeriodFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // lblFTDate
            // 
            this.lblFTDate.Location = new System.Drawing.Point(19, 85);
            this.lblFTDate.Name = "lblFTDate";
            this.lblFTDate.Size = new System.Drawing.Size(23, 13);
            this.lblFTDate.TabIndex = 68;
            this.lblFTDate.Text = "Date";
            // 
            // lblDateTo
            // 
            this.lblDateTo.Location = new System.Drawing.Point(197, 85);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(12, 13);
            this.lblDateTo.TabIndex = 66;
            this.lblDateTo.Text = "To";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(69, 46);
            this.txtName.Name = "txtName";
            this.txtName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtName.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtName.Size = new System.Drawing.Size(309, 20);
            this.txtName.TabIndex = 3;
            // 
            // btnAccSearch
            // 
            this.btnAccSearch.ImageOptions.ImageIndex = 0;
            this.btnAccSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccSearch.Location = new System.Drawing.Point(186, 21);
            this.btnAccSearch.Name = "btnAccSearch";
            this.btnAccSearch.Size = new System.Drawing.Size(23, 23);
            this.btnAccSearch.TabIndex = 2;
            this.btnAccSearch.TabStop = false;
            this.btnAccSearch.Click += new System.EventHandler(this.btnAccSearch_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(15, 24);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(39, 13);
            this.lblCode.TabIndex = 15;
            this.lblCode.Text = "Account";
            // 
            // txtAcc
            // 
            this.txtAcc.EnterMoveNextControl = true;
            this.txtAcc.Location = new System.Drawing.Point(69, 21);
            this.txtAcc.Name = "txtAcc";
            this.txtAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAcc.Size = new System.Drawing.Size(111, 20);
            this.txtAcc.TabIndex = 1;
            this.txtAcc.TextChanged += new System.EventHandler(this.txtAcc_TextChanged);
            this.txtAcc.Enter += new System.EventHandler(this.txtAcc_Enter);
            this.txtAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAcc_KeyDown);
            this.txtAcc.Leave += new System.EventHandler(this.txtAcc_Leave);
            this.txtAcc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseDown);
            this.txtAcc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAcc_MouseUp);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(336, 142);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(254, 142);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(77, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AccountEnquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 176);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountEnquiry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Enquiry";
            this.Load += new System.EventHandler(this.AccountEnquiry_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AccountEnquiry_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.SimpleButton btnAccSearch;
        private DevExpress.XtraEditors.LabelControl lblCode;
        private DevExpress.XtraEditors.TextEdit txtAcc;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.TextEdit txtPeriodTo;
        private DevExpress.XtraEditors.LabelControl lblPeriodRange;
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblFTDate;
        private DevExpress.XtraEditors.LabelControl lblDateTo;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
