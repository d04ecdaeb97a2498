namespace ZalmeNia.Presentation_Layar
{
    partial class NLDesignReportLevels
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NLDesignReportLevels));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.lblMainTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtLayoutCode = new DevExpress.XtraEditors.TextEdit();
            this.lblLayoutCode = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnLevel2 = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnLevel3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel5 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLevel1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblLevel2 = new DevExpress.XtraEditors.LabelControl();
            this.lblLevel3 = new DevExpress.XtraEditors.LabelControl();
            this.lblLevel4 = new DevExpress.XtraEditors.LabelControl();
            this.lblLevel5 = new DevExpress.XtraEditors.LabelControl();
            this.lblLevel1 = new DevExpress.XtraEditors.LabelControl();
            this.chkLevel2Bold = new DevExpress.XtraEditors.CheckEdit();
            this.chkLevel3Bold = new DevExpress.XtraEditors.CheckEdit();
            this.chkLevel4Bold = new DevExpress.XtraEditors.CheckEdit();
            this.chkLevel5Bold = new DevExpress.XtraEditors.CheckEdit();
            this.chkLevel1Bold = new DevExpress.XtraEditors.CheckEdit();
            this.lblBold = new DevExpress.XtraEditors.LabelControl();
            this.txtSkip2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSkip5 = new DevExpress.XtraEditors.TextEdit();
            this.txtSkip4 = new DevExpress.XtraEditors.TextEdit();
            this.txtSkip3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSkip1 = new DevExpress.XtraEditors.TextEdit();
            this.txtIndent2 = new DevExpress.XtraEditors.TextEdit();
            this.txtIndent5 = new DevExpress.XtraEditors.TextEdit();
            this.txtIndent4 = new DevExpress.XtraEditors.TextEdit();
            this.txtIndent3 = new DevExpress.XtraEditors.TextEdit();
            this.txtIndent1 = new DevExpress.XtraEditors.TextEdit();
            this.lblFont = new DevExpress.XtraEditors.LabelControl();
            this.txtSize2 = new DevExpress.XtraEditors.TextEdit();
            this.txtFont2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSize5 = new DevExpress.XtraEditors.TextEdit();
            this.txtFont5 = new DevExpress.XtraEditors.TextEdit();
            this.txtSize4 = new DevExpress.XtraEditors.TextEdit();
            this.txtFont4 = new DevExpress.XtraEditors.TextEdit();
            this.txtSize3 = new DevExpress.XtraEditors.TextEdit();
            this.txtFont3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSize1 = new DevExpress.XtraEditors.TextEdit();
            this.lblSkipBy = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFont1 = new DevExpress.XtraEditors.TextEdit();
            this.lblIndentBy = new DevExpress.XtraEditors.LabelControl();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayoutCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel2Bold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel3Bold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel4Bold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel5Bold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel1Bold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(447, 291);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 33;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(366, 291);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 32;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblMainTitle
            // 
            this.lblMainTitle.Location = new System.Drawing.Point(24, 42);
            this.lblMainTitle.Name = "lblMainTitle";
            this.lblMainTitle.Size = new System.Drawing.Size(53, 13);
            this.lblMainTitle.TabIndex = 83;
            this.lblMainTitle.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Enabled = false;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(108, 39);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescription.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescription.Properties.Mask.EditMask = "[^\\']+";
            this.txtDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDescription.Properties.Mask.ShowPlaceHolders = false;
            this.txtDescription.Properties.MaxLength = 25;
            this.txtDescription.Size = new System.Drawing.Size(185, 20);
            this.txtDescription.TabIndex = 81;
            // 
            // txtLayoutCode
            // 
            this.txtLayoutCode.Enabled = false;
            this.txtLayoutCode.EnterMoveNextControl = true;
            this.txtLayoutCode.Location = new System.Drawing.Point(108, 12);
            this.txtLayoutCode.Name = "txtLayoutCode";
            this.txtLayoutCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtLayoutCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtLayoutCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLayoutCode.Properties.MaxLength = 6;
            this.txtLayoutCode.Size = new System.Drawing.Size(100, 20);
            this.txtLayoutCode.TabIndex = 0;
            // 
            // lblLayoutCode
            // 
            this.lblLayoutCode.Appearance.Options.UseTextOptions = true;
            this.lblLayoutCode.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblLayoutCode.Location = new System.Drawing.Point(24, 15);
            this.lblLayoutCode.Name = "lblLayoutCode";
            this.lblLayoutCode.Size = new System.Drawing.Size(61, 13);
            this.lblLayoutCode.TabIndex = 82;
            this.lblLayoutCode.Text = "Layout Code";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnLevel2);
            this.panelControl1.Controls.Add(this.btnLevel3);
            this.panelControl1.Controls.Add(this.btnLevel4);
            this.panelControl1.Controls.Add(this.btnLevel5);
            this.panelControl1.Controls.Add(this.btnLevel1);
            this.panelControl1.Controls.Add(this.lblLevel2);
            this.panelControl1.Controls.Add(this.lblLevel3);
            this.panelControl1.Controls.Add(this.lblLevel4);
            this.panelControl1.Controls.Add(this.lblLevel5);
            this.panelControl1.Controls.Add(this.lblLevel1);
            this.panelControl1.Controls.Add(this.chkLevel2Bold);
            this.panelControl1.Controls.Add(this.chkLevel3Bold);
            this.panelControl1.Controls.Add(this.chkLevel4Bold);
            this.panelControl1.Controls.Add(this.chkLevel5Bold);
            this.panelControl1.Controls.Add(this.chkLevel1Bold);
            this.panelControl1.Controls.Add(this.lblBold);
            this.panelControl1.Controls.Add(this.txtSkip2);
            this.panelControl1.Controls.Add(this.txtSkip5);
            this.panelControl1.Controls.Add(this.txtSkip4);
            this.panelControl1.Controls.Add(this.txtSkip3);
            this.panelControl1.Controls.Add(this.txtSkip1);
            this.panelControl1.Controls.Add(this.txtIndent2);
            this.panelControl1.Controls.Add(this.txtIndent5);
            this.panelControl1.Controls.Add(this.txtIndent4);
            this.panelControl1.Controls.Add(this.txtIndent3);
            this.panelControl1.Controls.Add(this.txtIndent1);
            this.panelControl1.Controls.Add(this.lblFont);
            this.panelControl1.Controls.Add(this.txtSize2);
            this.panelControl1.Controls.Add(this.txtFont2);
            this.panelControl1.Controls.Add(this.txtSize5);
            this.panelControl1.Controls.Add(this.txtFont5);
            this.panelControl1.Controls.Add(this.txtSize4);
            this.panelControl1.Controls.Add(this.txtFont4);
            this.panelControl1.Controls.Add(this.txtSize3);
            this.panelControl1.Controls.Add(this.txtFont3);
            this.panelControl1.Controls.Add(this.txtSize1);
            this.panelControl1.Controls.Add(this.lblSkipBy);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtFont1);
            this.panelControl1.Controls.Add(this.lblIndentBy);
            this.panelControl1.Location = new System.Drawing.Point(12, 76);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(510, 205);
            this.panelControl1.TabIndex = 1;
            // 
            // btnLevel2
            // 
            this.btnLevel2.ImageOptions.ImageIndex = 0;
            this.btnLevel2.ImageOptions.ImageList = this.imageCollection1;
            this.btnLevel2.Location = new System.Drawing.Point(355, 69);
            this.btnLevel2.Name = "btnLevel2";
            this.btnLevel2.Size = new System.Drawing.Size(23, 20);
            this.btnLevel2.TabIndex = 11;
            this.btnLevel2.TabStop = false;
            this.btnLevel2.Click += new System.EventHandler(this.btnLevel1_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnLevel3
            // 
            this.btnLevel3.ImageOptions.ImageIndex = 0;
            this.btnLevel3.ImageOptions.ImageList = this.imageCollection1;
            this.btnLevel3.Location = new System.Drawing.Point(355, 101);
            this.btnLevel3.Name = "btnLevel3";
            this.btnLevel3.Size = new System.Drawing.Size(23, 20);
            this.btnLevel3.TabIndex = 17;
            this.btnLevel3.TabStop = false;
            this.btnLevel3.Click += new System.EventHandler(this.btnLevel1_Click);
            // 
            // btnLevel4
            // 
            this.btnLevel4.ImageOptions.ImageIndex = 0;
            this.btnLevel4.ImageOptions.ImageList = this.imageCollection1;
            this.btnLevel4.Location = new System.Drawing.Point(355, 134);
            this.btnLevel4.Name = "btnLevel4";
            this.btnLevel4.Size = new System.Drawing.Size(23, 20);
            this.btnLevel4.TabIndex = 23;
            this.btnLevel4.TabStop = false;
            this.btnLevel4.Click += new System.EventHandler(this.btnLevel1_Click);
            // 
            // btnLevel5
            // 
            this.btnLevel5.ImageOptions.ImageIndex = 0;
            this.btnLevel5.ImageOptions.ImageList = this.imageCollection1;
            this.btnLevel5.Location = new System.Drawing.Point(355, 167);
            this.btnLevel5.Name = "btnLevel5";
            this.btnLevel5.Size = new System.Drawing.Size(23, 20);
            this.btnLevel5.TabIndex = 29;
            this.btnLevel5.TabStop = false;
            this.btnLevel5.Click += new System.EventHandler(this.btnLevel1_Click);
            // 
            // btnLevel1
            // 
            this.btnLevel1.ImageOptions.ImageIndex = 0;
            this.btnLevel1.ImageOptions.ImageList = this.imageCollection1;
            this.btnLevel1.Location = new System.Drawing.Point(355, 39);
            this.btnLevel1.Name = "btnLevel1";
            this.btnLevel1.Size = new System.Drawing.Size(23, 20);
            this.btnLevel1.TabIndex = 5;
            this.btnLevel1.TabStop = false;
            this.btnLevel1.Click += new System.EventHandler(this.btnLevel1_Click);
            // 
            // lblLevel2
            // 
            this.lblLevel2.Location = new System.Drawing.Point(12, 72);
            this.lblLevel2.Name = "lblLevel2";
            this.lblLevel2.Size = new System.Drawing.Size(34, 13);
            this.lblLevel2.TabIndex = 103;
            this.lblLevel2.Text = "Level 2";
            // 
            // lblLevel3
            // 
            this.lblLevel3.Location = new System.Drawing.Point(12, 104);
            this.lblLevel3.Name = "lblLevel3";
            this.lblLevel3.Size = new System.Drawing.Size(34, 13);
            this.lblLevel3.TabIndex = 102;
            this.lblLevel3.Text = "Level 3";
            // 
            // lblLevel4
            // 
            this.lblLevel4.Location = new System.Drawing.Point(12, 137);
            this.lblLevel4.Name = "lblLevel4";
            this.lblLevel4.Size = new System.Drawing.Size(34, 13);
            this.lblLevel4.TabIndex = 101;
            this.lblLevel4.Text = "Level 4";
            // 
            // lblLevel5
            // 
            this.lblLevel5.Location = new System.Drawing.Point(12, 170);
            this.lblLevel5.Name = "lblLevel5";
            this.lblLevel5.Size = new System.Drawing.Size(34, 13);
            this.lblLevel5.TabIndex = 100;
            this.lblLevel5.Text = "Level 5";
            // 
            // lblLevel1
            // 
            this.lblLevel1.Location = new System.Drawing.Point(12, 42);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(34, 13);
            this.lblLevel1.TabIndex = 84;
            this.lblLevel1.Text = "Level 1";
            // 
            // chkLevel2Bold
            // 
            this.chkLevel2Bold.Location = new System.Drawing.Point(469, 69);
            this.chkLevel2Bold.Name = "chkLevel2Bold";
            this.chkLevel2Bold.Properties.Caption = "";
            this.chkLevel2Bold.Size = new System.Drawing.Size(23, 19);
            this.chkLevel2Bold.TabIndex = 13;
            // 
            // chkLevel3Bold
            // 
            this.chkLevel3Bold.Location = new System.Drawing.Point(469, 101);
            this.chkLevel3Bold.Name = "chkLevel3Bold";
            this.chkLevel3Bold.Properties.Caption = "";
            this.chkLevel3Bold.Size = new System.Drawing.Size(23, 19);
            this.chkLevel3Bold.TabIndex = 19;
            // 
            // chkLevel4Bold
            // 
            this.chkLevel4Bold.Location = new System.Drawing.Point(469, 134);
            this.chkLevel4Bold.Name = "chkLevel4Bold";
            this.chkLevel4Bold.Properties.Caption = "";
            this.chkLevel4Bold.Size = new System.Drawing.Size(23, 19);
            this.chkLevel4Bold.TabIndex = 25;
            // 
            // chkLevel5Bold
            // 
            this.chkLevel5Bold.Location = new System.Drawing.Point(469, 167);
            this.chkLevel5Bold.Name = "chkLevel5Bold";
            this.chkLevel5Bold.Properties.Caption = "";
            this.chkLevel5Bold.Size = new System.Drawing.Size(23, 19);
            this.chkLevel5Bold.TabIndex = 31;
            // 
            // chkLevel1Bold
            // 
            this.chkLevel1Bold.Location = new System.Drawing.Point(469, 39);
            this.chkLevel1Bold.Name = "chkLevel1Bold";
            this.chkLevel1Bold.Properties.Caption = "";
            this.chkLevel1Bold.Size = new System.Drawing.Size(23, 19);
            this.chkLevel1Bold.TabIndex = 7;
            // 
            // lblBold
            // 
            this.lblBold.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBold.Appearance.Options.UseFont = true;
            this.lblBold.Location = new System.Drawing.Point(469, 10);
            this.lblBold.Name = "lblBold";
            this.lblBold.Size = new System.Drawing.Size(30, 13);
            this.lblBold.TabIndex = 94;
            this.lblBold.Text = "Bold?";
            // 
            // txtSkip2
            // 
            this.txtSkip2.EnterMoveNextControl = true;
            this.txtSkip2.Location = new System.Drawing.Point(146, 69);
            this.txtSkip2.Name = "txtSkip2";
            this.txtSkip2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSkip2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSkip2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSkip2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSkip2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSkip2.Properties.Mask.EditMask = "[0-9]*";
            this.txtSkip2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSkip2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSkip2.Properties.MaxLength = 3;
            this.txtSkip2.Size = new System.Drawing.Size(38, 20);
            this.txtSkip2.TabIndex = 9;
            // 
            // txtSkip5
            // 
            this.txtSkip5.EnterMoveNextControl = true;
            this.txtSkip5.Location = new System.Drawing.Point(146, 167);
            this.txtSkip5.Name = "txtSkip5";
            this.txtSkip5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSkip5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSkip5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSkip5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSkip5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSkip5.Properties.Mask.EditMask = "[0-9]*";
            this.txtSkip5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSkip5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSkip5.Properties.MaxLength = 3;
            this.txtSkip5.Size = new System.Drawing.Size(38, 20);
            this.txtSkip5.TabIndex = 27;
            // 
            // txtSkip4
            // 
            this.txtSkip4.EnterMoveNextControl = true;
            this.txtSkip4.Location = new System.Drawing.Point(146, 134);
            this.txtSkip4.Name = "txtSkip4";
            this.txtSkip4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSkip4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSkip4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSkip4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSkip4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSkip4.Properties.Mask.EditMask = "[0-9]*";
            this.txtSkip4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSkip4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSkip4.Properties.MaxLength = 3;
            this.txtSkip4.Size = new System.Drawing.Size(38, 20);
            this.txtSkip4.TabIndex = 21;
            // 
            // txtSkip3
            // 
            this.txtSkip3.EnterMoveNextControl = true;
            this.txtSkip3.Location = new System.Drawing.Point(146, 101);
            this.txtSkip3.Name = "txtSkip3";
            this.txtSkip3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSkip3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSkip3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSkip3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSkip3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSkip3.Properties.Mask.EditMask = "[0-9]*";
            this.txtSkip3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSkip3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSkip3.Properties.MaxLength = 3;
            this.txtSkip3.Size = new System.Drawing.Size(38, 20);
            this.txtSkip3.TabIndex = 15;
            // 
            // txtSkip1
            // 
            this.txtSkip1.EnterMoveNextControl = true;
            this.txtSkip1.Location = new System.Drawing.Point(146, 39);
            this.txtSkip1.Name = "txtSkip1";
            this.txtSkip1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSkip1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSkip1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSkip1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSkip1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSkip1.Properties.Mask.EditMask = "[0-9]*";
            this.txtSkip1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSkip1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSkip1.Properties.MaxLength = 3;
            this.txtSkip1.Size = new System.Drawing.Size(38, 20);
            this.txtSkip1.TabIndex = 3;
            // 
            // txtIndent2
            // 
            this.txtIndent2.EnterMoveNextControl = true;
            this.txtIndent2.Location = new System.Drawing.Point(71, 69);
            this.txtIndent2.Name = "txtIndent2";
            this.txtIndent2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIndent2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIndent2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtIndent2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtIndent2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIndent2.Properties.Mask.EditMask = "[0-9]*";
            this.txtIndent2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIndent2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIndent2.Properties.MaxLength = 3;
            this.txtIndent2.Size = new System.Drawing.Size(38, 20);
            this.txtIndent2.TabIndex = 8;
            // 
            // txtIndent5
            // 
            this.txtIndent5.EnterMoveNextControl = true;
            this.txtIndent5.Location = new System.Drawing.Point(71, 167);
            this.txtIndent5.Name = "txtIndent5";
            this.txtIndent5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIndent5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIndent5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtIndent5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtIndent5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIndent5.Properties.Mask.EditMask = "[0-9]*";
            this.txtIndent5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIndent5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIndent5.Properties.MaxLength = 3;
            this.txtIndent5.Size = new System.Drawing.Size(38, 20);
            this.txtIndent5.TabIndex = 26;
            // 
            // txtIndent4
            // 
            this.txtIndent4.EnterMoveNextControl = true;
            this.txtIndent4.Location = new System.Drawing.Point(71, 134);
            this.txtIndent4.Name = "txtIndent4";
            this.txtIndent4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIndent4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIndent4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtIndent4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtIndent4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIndent4.Properties.Mask.EditMask = "[0-9]*";
            this.txtIndent4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIndent4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIndent4.Properties.MaxLength = 3;
            this.txtIndent4.Size = new System.Drawing.Size(38, 20);
            this.txtIndent4.TabIndex = 20;
            // 
            // txtIndent3
            // 
            this.txtIndent3.EnterMoveNextControl = true;
            this.txtIndent3.Location = new System.Drawing.Point(71, 101);
            this.txtIndent3.Name = "txtIndent3";
            this.txtIndent3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIndent3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIndent3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtIndent3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtIndent3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIndent3.Properties.Mask.EditMask = "[0-9]*";
            this.txtIndent3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIndent3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIndent3.Properties.MaxLength = 3;
            this.txtIndent3.Size = new System.Drawing.Size(38, 20);
            this.txtIndent3.TabIndex = 14;
            // 
            // txtIndent1
            // 
            this.txtIndent1.EnterMoveNextControl = true;
            this.txtIndent1.Location = new System.Drawing.Point(71, 39);
            this.txtIndent1.Name = "txtIndent1";
            this.txtIndent1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIndent1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIndent1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtIndent1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtIndent1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIndent1.Properties.Mask.EditMask = "[0-9]*";
            this.txtIndent1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIndent1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtIndent1.Properties.MaxLength = 3;
            this.txtIndent1.Size = new System.Drawing.Size(38, 20);
            this.txtIndent1.TabIndex = 2;
            // 
            // lblFont
            // 
            this.lblFont.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFont.Appearance.Options.UseFont = true;
            this.lblFont.Location = new System.Drawing.Point(215, 10);
            this.lblFont.Name = "lblFont";
            this.lblFont.Size = new System.Drawing.Size(25, 13);
            this.lblFont.TabIndex = 82;
            this.lblFont.Text = "Font";
            // 
            // txtSize2
            // 
            this.txtSize2.EnterMoveNextControl = true;
            this.txtSize2.Location = new System.Drawing.Point(413, 69);
            this.txtSize2.Name = "txtSize2";
            this.txtSize2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSize2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSize2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSize2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSize2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSize2.Properties.Mask.EditMask = "[0-9]*";
            this.txtSize2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSize2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSize2.Properties.MaxLength = 3;
            this.txtSize2.Size = new System.Drawing.Size(38, 20);
            this.txtSize2.TabIndex = 12;
            // 
            // txtFont2
            // 
            this.txtFont2.EnterMoveNextControl = true;
            this.txtFont2.Location = new System.Drawing.Point(215, 69);
            this.txtFont2.Name = "txtFont2";
            this.txtFont2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFont2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFont2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFont2.Properties.Mask.EditMask = "[^\\']+";
            this.txtFont2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFont2.Properties.Mask.ShowPlaceHolders = false;
            this.txtFont2.Properties.MaxLength = 15;
            this.txtFont2.Size = new System.Drawing.Size(134, 20);
            this.txtFont2.TabIndex = 10;
            // 
            // txtSize5
            // 
            this.txtSize5.EnterMoveNextControl = true;
            this.txtSize5.Location = new System.Drawing.Point(413, 167);
            this.txtSize5.Name = "txtSize5";
            this.txtSize5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSize5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSize5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSize5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSize5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSize5.Properties.Mask.EditMask = "[0-9]*";
            this.txtSize5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSize5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSize5.Properties.MaxLength = 3;
            this.txtSize5.Size = new System.Drawing.Size(38, 20);
            this.txtSize5.TabIndex = 30;
            // 
            // txtFont5
            // 
            this.txtFont5.EnterMoveNextControl = true;
            this.txtFont5.Location = new System.Drawing.Point(215, 167);
            this.txtFont5.Name = "txtFont5";
            this.txtFont5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFont5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFont5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFont5.Properties.Mask.EditMask = "[^\\']+";
            this.txtFont5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFont5.Properties.Mask.ShowPlaceHolders = false;
            this.txtFont5.Properties.MaxLength = 15;
            this.txtFont5.Size = new System.Drawing.Size(134, 20);
            this.txtFont5.TabIndex = 28;
            // 
            // txtSize4
            // 
            this.txtSize4.EnterMoveNextControl = true;
            this.txtSize4.Location = new System.Drawing.Point(413, 134);
            this.txtSize4.Name = "txtSize4";
            this.txtSize4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSize4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSize4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSize4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSize4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSize4.Properties.Mask.EditMask = "[0-9]*";
            this.txtSize4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSize4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSize4.Properties.MaxLength = 3;
            this.txtSize4.Size = new System.Drawing.Size(38, 20);
            this.txtSize4.TabIndex = 24;
            // 
            // txtFont4
            // 
            this.txtFont4.EnterMoveNextControl = true;
            this.txtFont4.Location = new System.Drawing.Point(215, 134);
            this.txtFont4.Name = "txtFont4";
            this.txtFont4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFont4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFont4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFont4.Properties.Mask.EditMask = "[^\\']+";
            this.txtFont4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFont4.Properties.Mask.ShowPlaceHolders = false;
            this.txtFont4.Properties.MaxLength = 15;
            this.txtFont4.Size = new System.Drawing.Size(134, 20);
            this.txtFont4.TabIndex = 22;
            // 
            // txtSize3
            // 
            this.txtSize3.EnterMoveNextControl = true;
            this.txtSize3.Location = new System.Drawing.Point(413, 101);
            this.txtSize3.Name = "txtSize3";
            this.txtSize3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSize3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSize3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSize3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSize3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSize3.Properties.Mask.EditMask = "[0-9]*";
            this.txtSize3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSize3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSize3.Properties.MaxLength = 3;
            this.txtSize3.Size = new System.Drawing.Size(38, 20);
            this.txtSize3.TabIndex = 18;
            // 
            // txtFont3
            // 
            this.txtFont3.EnterMoveNextControl = true;
            this.txtFont3.Location = new System.Drawing.Point(215, 101);
            this.txtFont3.Name = "txtFont3";
            this.txtFont3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFont3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFont3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFont3.Properties.Mask.EditMask = "[^\\']+";
            this.txtFont3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFont3.Properties.Mask.ShowPlaceHolders = false;
            this.txtFont3.Properties.MaxLength = 15;
            this.txtFont3.Size = new System.Drawing.Size(134, 20);
            this.txtFont3.TabIndex = 16;
            // 
            // txtSize1
            // 
            this.txtSize1.EnterMoveNextControl = true;
            this.txtSize1.Location = new System.Drawing.Point(413, 39);
            this.txtSize1.Name = "txtSize1";
            this.txtSize1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSize1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSize1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSize1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSize1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSize1.Properties.Mask.EditMask = "[0-9]*";
            this.txtSize1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSize1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSize1.Properties.MaxLength = 3;
            this.txtSize1.Size = new System.Drawing.Size(38, 20);
            this.txtSize1.TabIndex = 6;
            // 
            // lblSkipBy
            // 
            this.lblSkipBy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSkipBy.Appearance.Options.UseFont = true;
            this.lblSkipBy.Location = new System.Drawing.Point(146, 10);
            this.lblSkipBy.Name = "lblSkipBy";
            this.lblSkipBy.Size = new System.Drawing.Size(41, 13);
            this.lblSkipBy.TabIndex = 81;
            this.lblSkipBy.Text = "Skip By";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(413, 10);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 80;
            this.labelControl2.Text = "Size";
            // 
            // txtFont1
            // 
            this.txtFont1.EnterMoveNextControl = true;
            this.txtFont1.Location = new System.Drawing.Point(215, 39);
            this.txtFont1.Name = "txtFont1";
            this.txtFont1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFont1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFont1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFont1.Properties.Mask.EditMask = "[^\\']+";
            this.txtFont1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFont1.Properties.Mask.ShowPlaceHolders = false;
            this.txtFont1.Properties.MaxLength = 15;
            this.txtFont1.Size = new System.Drawing.Size(134, 20);
            this.txtFont1.TabIndex = 4;
            // 
            // lblIndentBy
            // 
            this.lblIndentBy.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndentBy.Appearance.Options.UseFont = true;
            this.lblIndentBy.Location = new System.Drawing.Point(71, 10);
            this.lblIndentBy.Name = "lblIndentBy";
            this.lblIndentBy.Size = new System.Drawing.Size(55, 13);
            this.lblIndentBy.TabIndex = 73;
            this.lblIndentBy.Text = "Indent By";
            // 
            // NLDesignReportLevels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 323);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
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
            this.Name = "NLDesignReportLevels";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Format Levels";
            this.Load += new System.EventHandler(this.NLDesignReportLevels_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLayoutCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel2Bold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel3Bold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel4Bold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel5Bold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLevel1Bold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkip1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIndent1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFont1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.LabelControl lblMainTitle;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.TextEdit txtLayoutCode;
        private DevExpress.XtraEditors.LabelControl lblLayoutCode;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblBold;
        private DevExpress.XtraEditors.TextEdit txtSkip2;
        private DevExpress.XtraEditors.TextEdit txtSkip5;
        private DevExpress.XtraEditors.TextEdit txtSkip4;
        private DevExpress.XtraEditors.TextEdit txtSkip3;
        private DevExpress.XtraEditors.TextEdit txtSkip1;
        private DevExpress.XtraEditors.TextEdit txtIndent2;
        private DevExpress.XtraEditors.TextEdit txtIndent5;
        private DevExpress.XtraEditors.TextEdit txtIndent4;
        private DevExpress.XtraEditors.TextEdit txtIndent3;
        private DevExpress.XtraEditors.TextEdit txtIndent1;
        private DevExpress.XtraEditors.LabelControl lblFont;
        private DevExpress.XtraEditors.TextEdit txtSize2;
        private DevExpress.XtraEditors.TextEdit txtFont2;
        private DevExpress.XtraEditors.TextEdit txtSize5;
        private DevExpress.XtraEditors.TextEdit txtFont5;
        private DevExpress.XtraEditors.TextEdit txtSize4;
        private DevExpress.XtraEditors.TextEdit txtFont4;
        private DevExpress.XtraEditors.TextEdit txtSize3;
        private DevExpress.XtraEditors.TextEdit txtFont3;
        private DevExpress.XtraEditors.TextEdit txtSize1;
        private DevExpress.XtraEditors.LabelControl lblSkipBy;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtFont1;
        private DevExpress.XtraEditors.LabelControl lblIndentBy;
        private DevExpress.XtraEditors.CheckEdit chkLevel1Bold;
        private DevExpress.XtraEditors.LabelControl lblLevel2;
        private DevExpress.XtraEditors.LabelControl lblLevel3;
        private DevExpress.XtraEditors.LabelControl lblLevel4;
        private DevExpress.XtraEditors.LabelControl lblLevel5;
        private DevExpress.XtraEditors.LabelControl lblLevel1;
        private DevExpress.XtraEditors.CheckEdit chkLevel2Bold;
        private DevExpress.XtraEditors.CheckEdit chkLevel3Bold;
        private DevExpress.XtraEditors.CheckEdit chkLevel4Bold;
        private DevExpress.XtraEditors.CheckEdit chkLevel5Bold;
        private DevExpress.XtraEditors.SimpleButton btnLevel1;
        private DevExpress.XtraEditors.SimpleButton btnLevel2;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnLevel3;
        private DevExpress.XtraEditors.SimpleButton btnLevel4;
        private DevExpress.XtraEditors.SimpleButton btnLevel5;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}
