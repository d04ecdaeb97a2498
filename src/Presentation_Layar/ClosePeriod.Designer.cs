namespace ZalmeNia.Presentation_Layar
{
    partial class ClosePeriod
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClosePeriod));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dtNextPeriodEndDatePL = new DevExpress.XtraEditors.DateEdit();
            this.dtNextPeriodEndDateSL = new DevExpress.XtraEditors.DateEdit();
            this.chkStock = new DevExpress.XtraEditors.CheckEdit();
            this.chkPL = new DevExpress.XtraEditors.CheckEdit();
            this.chkSL = new DevExpress.XtraEditors.CheckEdit();
            this.chkNL = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dtNewPeriodStock = new DevExpress.XtraEditors.TextEdit();
            this.dtCurPeriodStock = new DevExpress.XtraEditors.TextEdit();
            this.dtNewPeriodPL = new DevExpress.XtraEditors.TextEdit();
            this.dtCurPeriodPL = new DevExpress.XtraEditors.TextEdit();
            this.dtNewPeriodSL = new DevExpress.XtraEditors.TextEdit();
            this.dtCurPeriodSL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dtNewPeriodNL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dtCurPeriodNL = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnClosePeriod = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPeriodEndDatePL.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPeriodEndDatePL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPeriodEndDateSL.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPeriodEndDateSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNewPeriodStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPeriodStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNewPeriodPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPeriodPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNewPeriodSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPeriodSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNewPeriodNL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPeriodNL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dtNextPeriodEndDatePL);
            this.panelControl1.Controls.Add(this.dtNextPeriodEndDateSL);
            this.panelControl1.Controls.Add(this.chkStock);
            this.panelControl1.Controls.Add(this.chkPL);
            this.panelControl1.Controls.Add(this.chkSL);
            this.panelControl1.Controls.Add(this.chkNL);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.dtNewPeriodStock);
            this.panelControl1.Controls.Add(this.dtCurPeriodStock);
            this.panelControl1.Controls.Add(this.dtNewPeriodPL);
            this.panelControl1.Controls.Add(this.dtCurPeriodPL);
            this.panelControl1.Controls.Add(this.dtNewPeriodSL);
            this.panelControl1.Controls.Add(this.dtCurPeriodSL);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.dtNewPeriodNL);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.dtCurPeriodNL);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Location = new System.Drawing.Point(3, 42);
            this.panelControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(516, 197);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.TabStop = true;
            // 
            // dtNextPeriodEndDatePL
            // 
            this.dtNextPeriodEndDatePL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtNextPeriodEndDatePL.EditValue = null;
            this.dtNextPeriodEndDatePL.EnterMoveNextControl = true;
            this.dtNextPeriodEndDatePL.Location = new System.Drawing.Point(411, 109);
            this.dtNextPeriodEndDatePL.Name = "dtNextPeriodEndDatePL";
            this.dtNextPeriodEndDatePL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtNextPeriodEndDatePL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtNextPeriodEndDatePL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNextPeriodEndDatePL.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtNextPeriodEndDatePL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtNextPeriodEndDatePL.Size = new System.Drawing.Size(100, 20);
            this.dtNextPeriodEndDatePL.TabIndex = 11;
            this.dtNextPeriodEndDatePL.Leave += new System.EventHandler(this.dtNextPeriodEndDatePL_Leave);
            // 
            // dtNextPeriodEndDateSL
            // 
            this.dtNextPeriodEndDateSL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtNextPeriodEndDateSL.EditValue = null;
            this.dtNextPeriodEndDateSL.EnterMoveNextControl = true;
            this.dtNextPeriodEndDateSL.Location = new System.Drawing.Point(411, 76);
            this.dtNextPeriodEndDateSL.Name = "dtNextPeriodEndDateSL";
            this.dtNextPeriodEndDateSL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtNextPeriodEndDateSL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtNextPeriodEndDateSL.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNextPeriodEndDateSL.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtNextPeriodEndDateSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtNextPeriodEndDateSL.Size = new System.Drawing.Size(100, 20);
            this.dtNextPeriodEndDateSL.TabIndex = 7;
            this.dtNextPeriodEndDateSL.Leave += new System.EventHandler(this.dtNextPeriodEndDateSL_Leave);
            // 
            // chkStock
            // 
            this.chkStock.EnterMoveNextControl = true;
            this.chkStock.Location = new System.Drawing.Point(353, 144);
            this.chkStock.Name = "chkStock";
            this.chkStock.Properties.Caption = "No";
            this.chkStock.Size = new System.Drawing.Size(51, 19);
            this.chkStock.TabIndex = 14;
            this.chkStock.CheckedChanged += new System.EventHandler(this.chkStock_CheckedChanged);
            // 
            // chkPL
            // 
            this.chkPL.EnterMoveNextControl = true;
            this.chkPL.Location = new System.Drawing.Point(353, 107);
            this.chkPL.Name = "chkPL";
            this.chkPL.Properties.Caption = "No";
            this.chkPL.Size = new System.Drawing.Size(51, 19);
            this.chkPL.TabIndex = 10;
            this.chkPL.CheckedChanged += new System.EventHandler(this.chkPL_CheckedChanged);
            // 
            // chkSL
            // 
            this.chkSL.EnterMoveNextControl = true;
            this.chkSL.Location = new System.Drawing.Point(353, 74);
            this.chkSL.Name = "chkSL";
            this.chkSL.Properties.Caption = "No";
            this.chkSL.Size = new System.Drawing.Size(51, 19);
            this.chkSL.TabIndex = 6;
            this.chkSL.CheckedChanged += new System.EventHandler(this.chkSL_CheckedChanged);
            // 
            // chkNL
            // 
            this.chkNL.EnterMoveNextControl = true;
            this.chkNL.Location = new System.Drawing.Point(353, 44);
            this.chkNL.Name = "chkNL";
            this.chkNL.Properties.Caption = "No";
            this.chkNL.Size = new System.Drawing.Size(51, 19);
            this.chkNL.TabIndex = 3;
            this.chkNL.CheckedChanged += new System.EventHandler(this.chkNL_CheckedChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(342, 16);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(62, 13);
            this.labelControl8.TabIndex = 14;
            this.labelControl8.Text = "Close Now?";
            // 
            // dtNewPeriodStock
            // 
            this.dtNewPeriodStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtNewPeriodStock.EnterMoveNextControl = true;
            this.dtNewPeriodStock.Location = new System.Drawing.Point(233, 143);
            this.dtNewPeriodStock.Name = "dtNewPeriodStock";
            this.dtNewPeriodStock.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtNewPeriodStock.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtNewPeriodStock.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.dtNewPeriodStock.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtNewPeriodStock.Properties.Mask.ShowPlaceHolders = false;
            this.dtNewPeriodStock.Size = new System.Drawing.Size(100, 20);
            this.dtNewPeriodStock.TabIndex = 13;
            this.dtNewPeriodStock.Leave += new System.EventHandler(this.dtNewPeriodNL_Leave);
            this.dtNewPeriodStock.Validating += new System.ComponentModel.CancelEventHandler(this.dtNewPeriodNL_Validating);
            // 
            // dtCurPeriodStock
            // 
            this.dtCurPeriodStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtCurPeriodStock.Enabled = false;
            this.dtCurPeriodStock.EnterMoveNextControl = true;
            this.dtCurPeriodStock.Location = new System.Drawing.Point(115, 143);
            this.dtCurPeriodStock.Name = "dtCurPeriodStock";
            this.dtCurPeriodStock.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtCurPeriodStock.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtCurPeriodStock.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.dtCurPeriodStock.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtCurPeriodStock.Properties.Mask.ShowPlaceHolders = false;
            this.dtCurPeriodStock.Size = new System.Drawing.Size(100, 20);
            this.dtCurPeriodStock.TabIndex = 12;
            this.dtCurPeriodStock.Validating += new System.ComponentModel.CancelEventHandler(this.dtNewPeriodNL_Validating);
            // 
            // dtNewPeriodPL
            // 
            this.dtNewPeriodPL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtNewPeriodPL.EnterMoveNextControl = true;
            this.dtNewPeriodPL.Location = new System.Drawing.Point(233, 107);
            this.dtNewPeriodPL.Name = "dtNewPeriodPL";
            this.dtNewPeriodPL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtNewPeriodPL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtNewPeriodPL.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.dtNewPeriodPL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtNewPeriodPL.Properties.Mask.ShowPlaceHolders = false;
            this.dtNewPeriodPL.Size = new System.Drawing.Size(100, 20);
            this.dtNewPeriodPL.TabIndex = 9;
            this.dtNewPeriodPL.Leave += new System.EventHandler(this.dtNewPeriodNL_Leave);
            this.dtNewPeriodPL.Validating += new System.ComponentModel.CancelEventHandler(this.dtNewPeriodNL_Validating);
            // 
            // dtCurPeriodPL
            // 
            this.dtCurPeriodPL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtCurPeriodPL.Enabled = false;
            this.dtCurPeriodPL.EnterMoveNextControl = true;
            this.dtCurPeriodPL.Location = new System.Drawing.Point(115, 109);
            this.dtCurPeriodPL.Name = "dtCurPeriodPL";
            this.dtCurPeriodPL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtCurPeriodPL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtCurPeriodPL.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.dtCurPeriodPL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtCurPeriodPL.Properties.Mask.ShowPlaceHolders = false;
            this.dtCurPeriodPL.Size = new System.Drawing.Size(100, 20);
            this.dtCurPeriodPL.TabIndex = 8;
            this.dtCurPeriodPL.Validating += new System.ComponentModel.CancelEventHandler(this.dtNewPeriodNL_Validating);
            // 
            // dtNewPeriodSL
            // 
            this.dtNewPeriodSL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtNewPeriodSL.EnterMoveNextControl = true;
            this.dtNewPeriodSL.Location = new System.Drawing.Point(233, 75);
            this.dtNewPeriodSL.Name = "dtNewPeriodSL";
            this.dtNewPeriodSL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtNewPeriodSL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtNewPeriodSL.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.dtNewPeriodSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtNewPeriodSL.Properties.Mask.ShowPlaceHolders = false;
            this.dtNewPeriodSL.Size = new System.Drawing.Size(100, 20);
            this.dtNewPeriodSL.TabIndex = 5;
            this.dtNewPeriodSL.Leave += new System.EventHandler(this.dtNewPeriodNL_Leave);
            this.dtNewPeriodSL.Validating += new System.ComponentModel.CancelEventHandler(this.dtNewPeriodNL_Validating);
            // 
            // dtCurPeriodSL
            // 
            this.dtCurPeriodSL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtCurPeriodSL.Enabled = false;
            this.dtCurPeriodSL.EnterMoveNextControl = true;
            this.dtCurPeriodSL.Location = new System.Drawing.Point(115, 76);
            this.dtCurPeriodSL.Name = "dtCurPeriodSL";
            this.dtCurPeriodSL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtCurPeriodSL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtCurPeriodSL.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.dtCurPeriodSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtCurPeriodSL.Properties.Mask.ShowPlaceHolders = false;
            this.dtCurPeriodSL.Size = new System.Drawing.Size(100, 20);
            this.dtCurPeriodSL.TabIndex = 4;
            this.dtCurPeriodSL.Validating += new System.ComponentModel.CancelEventHandler(this.dtNewPeriodNL_Validating);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(233, 16);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(62, 13);
            this.labelControl7.TabIndex = 7;
            this.labelControl7.Text = "New Period";
            // 
            // dtNewPeriodNL
            // 
            this.dtNewPeriodNL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtNewPeriodNL.EnterMoveNextControl = true;
            this.dtNewPeriodNL.Location = new System.Drawing.Point(233, 44);
            this.dtNewPeriodNL.Name = "dtNewPeriodNL";
            this.dtNewPeriodNL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtNewPeriodNL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtNewPeriodNL.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.dtNewPeriodNL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtNewPeriodNL.Properties.Mask.ShowPlaceHolders = false;
            this.dtNewPeriodNL.Size = new System.Drawing.Size(100, 20);
            this.dtNewPeriodNL.TabIndex = 2;
            this.dtNewPeriodNL.Leave += new System.EventHandler(this.dtNewPeriodNL_Leave);
            this.dtNewPeriodNL.Validating += new System.ComponentModel.CancelEventHandler(this.dtNewPeriodNL_Validating);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(115, 16);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(82, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Current Period";
            // 
            // dtCurPeriodNL
            // 
            this.dtCurPeriodNL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dtCurPeriodNL.Enabled = false;
            this.dtCurPeriodNL.EnterMoveNextControl = true;
            this.dtCurPeriodNL.Location = new System.Drawing.Point(115, 44);
            this.dtCurPeriodNL.Name = "dtCurPeriodNL";
            this.dtCurPeriodNL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dtCurPeriodNL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dtCurPeriodNL.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.dtCurPeriodNL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dtCurPeriodNL.Properties.Mask.ShowPlaceHolders = false;
            this.dtCurPeriodNL.Size = new System.Drawing.Size(100, 20);
            this.dtCurPeriodNL.TabIndex = 1;
            this.dtCurPeriodNL.Leave += new System.EventHandler(this.dtCurPeriodNL_Leave);
            this.dtCurPeriodNL.Validating += new System.ComponentModel.CancelEventHandler(this.dtNewPeriodNL_Validating);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 146);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(67, 13);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Stock Control ";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 112);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(83, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Purchase Ledger ";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 78);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Sales Ledger ";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(76, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Nominal Ledger ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(18, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(418, 26);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Choose the ledgers you wish to close the period now . You can close period\r\nfor individual ledger seperately,If required.\r\n";
            // 
            // btnClosePeriod
            // 
            this.btnClosePeriod.Location = new System.Drawing.Point(346, 245);
            this.btnClosePeriod.LookAndFeel.SkinName = "The Asphalt World";
            this.btnClosePeriod.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnClosePeriod.Name = "btnClosePeriod";
            this.btnClosePeriod.Size = new System.Drawing.Size(75, 23);
            this.btnClosePeriod.TabIndex = 15;
            this.btnClosePeriod.Text = "Close";
            this.btnClosePeriod.Click += new System.EventHandler(this.btnClosePeriod_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(427, 245);
            this.btnCancel.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Exit";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ClosePeriod
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 276);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClosePeriod);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2007 Silver";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClosePeriod";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Close Period";
            this.Load += new System.EventHandler(this.ClosePeriod_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPeriodEndDatePL.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPeriodEndDatePL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPeriodEndDateSL.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextPeriodEndDateSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNewPeriodStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPeriodStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNewPeriodPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPeriodPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNewPeriodSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPeriodSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNewPeriodNL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCurPeriodNL.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnClosePeriod;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit dtNewPeriodNL;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit dtCurPeriodNL;
        private DevExpress.XtraEditors.TextEdit dtNewPeriodStock;
        private DevExpress.XtraEditors.TextEdit dtCurPeriodStock;
        private DevExpress.XtraEditors.TextEdit dtNewPeriodPL;
        private DevExpress.XtraEditors.TextEdit dtCurPeriodPL;
        private DevExpress.XtraEditors.TextEdit dtNewPeriodSL;
        private DevExpress.XtraEditors.TextEdit dtCurPeriodSL;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit chkStock;
        private DevExpress.XtraEditors.CheckEdit chkPL;
        private DevExpress.XtraEditors.CheckEdit chkSL;
        private DevExpress.XtraEditors.CheckEdit chkNL;
        private DevExpress.XtraEditors.DateEdit dtNextPeriodEndDatePL;
        private DevExpress.XtraEditors.DateEdit dtNextPeriodEndDateSL;
    }
}
