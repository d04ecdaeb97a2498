namespace ZalmeNia.Presentation_Layar
{
    partial class TemplateListingOption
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TemplateListingOption));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchTempFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblTemplate = new DevExpress.XtraEditors.LabelControl();
            this.txtTempNameFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchTempTo = new DevExpress.XtraEditors.SimpleButton();
            this.txtTempNameTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkPeriodicTempl = new DevExpress.XtraEditors.CheckEdit();
            this.chkReverseTempl = new DevExpress.XtraEditors.CheckEdit();
            this.chkEachPage = new DevExpress.XtraEditors.CheckEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempNameFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempNameTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodicTempl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverseTempl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEachPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.chkEachPage);
            this.groupControl1.Controls.Add(this.chkReverseTempl);
            this.groupControl1.Controls.Add(this.chkPeriodicTempl);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnSearchTempTo);
            this.groupControl1.Controls.Add(this.txtTempNameTo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.btnSearchTempFrom);
            this.groupControl1.Controls.Add(this.lblTemplate);
            this.groupControl1.Controls.Add(this.txtTempNameFrom);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(366, 164);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Options";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(311, 182);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(67, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(238, 182);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(67, 23);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSearchTempFrom
            // 
            this.btnSearchTempFrom.ImageOptions.ImageIndex = 4;
            this.btnSearchTempFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTempFrom.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSearchTempFrom.Location = new System.Drawing.Point(191, 35);
            this.btnSearchTempFrom.Name = "btnSearchTempFrom";
            this.btnSearchTempFrom.Size = new System.Drawing.Size(25, 20);
            this.btnSearchTempFrom.TabIndex = 3;
            this.btnSearchTempFrom.TabStop = false;
            this.btnSearchTempFrom.Click += new System.EventHandler(this.btnSearchTempFrom_Click);
            // 
            // lblTemplate
            // 
            this.lblTemplate.Location = new System.Drawing.Point(15, 38);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(77, 13);
            this.lblTemplate.TabIndex = 4;
            this.lblTemplate.Text = "Template Name ";
            // 
            // txtTempNameFrom
            // 
            this.txtTempNameFrom.EnterMoveNextControl = true;
            this.txtTempNameFrom.Location = new System.Drawing.Point(102, 35);
            this.txtTempNameFrom.Name = "txtTempNameFrom";
            this.txtTempNameFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTempNameFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTempNameFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTempNameFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtTempNameFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTempNameFrom.Properties.MaxLength = 8;
            this.txtTempNameFrom.Size = new System.Drawing.Size(83, 20);
            this.txtTempNameFrom.TabIndex = 2;
            this.txtTempNameFrom.Leave += new System.EventHandler(this.txtTempNameFrom_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(222, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "To";
            // 
            // btnSearchTempTo
            // 
            this.btnSearchTempTo.ImageOptions.ImageIndex = 4;
            this.btnSearchTempTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTempTo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSearchTempTo.Location = new System.Drawing.Point(329, 35);
            this.btnSearchTempTo.Name = "btnSearchTempTo";
            this.btnSearchTempTo.Size = new System.Drawing.Size(25, 20);
            this.btnSearchTempTo.TabIndex = 7;
            this.btnSearchTempTo.TabStop = false;
            this.btnSearchTempTo.Click += new System.EventHandler(this.btnSearchTempTo_Click);
            // 
            // txtTempNameTo
            // 
            this.txtTempNameTo.EnterMoveNextControl = true;
            this.txtTempNameTo.Location = new System.Drawing.Point(240, 35);
            this.txtTempNameTo.Name = "txtTempNameTo";
            this.txtTempNameTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTempNameTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTempNameTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTempNameTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtTempNameTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTempNameTo.Properties.MaxLength = 8;
            this.txtTempNameTo.Size = new System.Drawing.Size(83, 20);
            this.txtTempNameTo.TabIndex = 6;
            this.txtTempNameTo.Leave += new System.EventHandler(this.txtTempNameTo_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 75);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(123, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Include Periodic Journals?";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 103);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(134, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Include Reversing Journals?";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 133);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(143, 13);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "New Page for Each Template?";
            // 
            // chkPeriodicTempl
            // 
            this.chkPeriodicTempl.EditValue = true;
            this.chkPeriodicTempl.Location = new System.Drawing.Point(164, 72);
            this.chkPeriodicTempl.Name = "chkPeriodicTempl";
            this.chkPeriodicTempl.Properties.Caption = "Yes";
            this.chkPeriodicTempl.Size = new System.Drawing.Size(43, 19);
            this.chkPeriodicTempl.TabIndex = 11;
            this.chkPeriodicTempl.CheckedChanged += new System.EventHandler(this.chkPeriodicTempl_CheckedChanged);
            // 
            // chkReverseTempl
            // 
            this.chkReverseTempl.EditValue = true;
            this.chkReverseTempl.Location = new System.Drawing.Point(164, 100);
            this.chkReverseTempl.Name = "chkReverseTempl";
            this.chkReverseTempl.Properties.Caption = "Yes";
            this.chkReverseTempl.Size = new System.Drawing.Size(43, 19);
            this.chkReverseTempl.TabIndex = 12;
            this.chkReverseTempl.CheckedChanged += new System.EventHandler(this.chkReverseTempl_CheckedChanged);
            // 
            // chkEachPage
            // 
            this.chkEachPage.Location = new System.Drawing.Point(164, 130);
            this.chkEachPage.Name = "chkEachPage";
            this.chkEachPage.Properties.Caption = "No";
            this.chkEachPage.Size = new System.Drawing.Size(43, 19);
            this.chkEachPage.TabIndex = 13;
            this.chkEachPage.CheckedChanged += new System.EventHandler(this.chkEachPage_CheckedChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 16 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 16 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_right 16 - Copy.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_left 16.png");
            this.imageCollection1.Images.SetKeyName(4, "find 16.png");
            this.imageCollection1.Images.SetKeyName(5, "find 24.png");
            // 
            // TemplateListingOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 210);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateListingOption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Journal Template Listing";
            this.Load += new System.EventHandler(this.TemplateListingOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempNameFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTempNameTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodicTempl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReverseTempl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEachPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnSearchTempFrom;
        private DevExpress.XtraEditors.LabelControl lblTemplate;
        private DevExpress.XtraEditors.TextEdit txtTempNameFrom;
        private DevExpress.XtraEditors.SimpleButton btnSearchTempTo;
        private DevExpress.XtraEditors.TextEdit txtTempNameTo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkEachPage;
        private DevExpress.XtraEditors.CheckEdit chkReverseTempl;
        private DevExpress.XtraEditors.CheckEdit chkPeriodicTempl;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
