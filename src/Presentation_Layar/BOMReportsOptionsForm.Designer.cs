namespace ZalmeNia.Presentation_Layar
{
    partial class BOMReportsOptionsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BOMReportsOptionsForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.cboSelectBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSelectBy = new DevExpress.XtraEditors.LabelControl();
            this.btnToPeriod = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnToWorkOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromPeriod = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromWorkOrder = new DevExpress.XtraEditors.SimpleButton();
            this.lblToProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtToProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblFromProduct = new DevExpress.XtraEditors.LabelControl();
            this.txtFromProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblToWorkOrder = new DevExpress.XtraEditors.LabelControl();
            this.txtToWorkOrder = new DevExpress.XtraEditors.TextEdit();
            this.lblFromWorkOrder = new DevExpress.XtraEditors.LabelControl();
            this.txtFromWorkOrder = new DevExpress.XtraEditors.TextEdit();
            this.datToDate = new DevExpress.XtraEditors.DateEdit();
            this.datFromDate = new DevExpress.XtraEditors.DateEdit();
            this.lblToPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblFromPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToWorkOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromWorkOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 187);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(454, 40);
            this.panelControl1.TabIndex = 14;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(286, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 15;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(367, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.cboSelectBy);
            this.panelControl2.Controls.Add(this.lblSelectBy);
            this.panelControl2.Controls.Add(this.btnToPeriod);
            this.panelControl2.Controls.Add(this.btnToWorkOrder);
            this.panelControl2.Controls.Add(this.btnFromPeriod);
            this.panelControl2.Controls.Add(this.btnFromWorkOrder);
            this.panelControl2.Controls.Add(this.lblToProduct);
            this.panelControl2.Controls.Add(this.txtToProduct);
            this.panelControl2.Controls.Add(this.lblFromProduct);
            this.panelControl2.Controls.Add(this.txtFromProduct);
            this.panelControl2.Controls.Add(this.lblToWorkOrder);
            this.panelControl2.Controls.Add(this.txtToWorkOrder);
            this.panelControl2.Controls.Add(this.lblFromWorkOrder);
            this.panelControl2.Controls.Add(this.txtFromWorkOrder);
            this.panelControl2.Controls.Add(this.datToDate);
            this.panelControl2.Controls.Add(this.datFromDate);
            this.panelControl2.Controls.Add(this.lblToPeriod);
            this.panelControl2.Controls.Add(this.txtToPeriod);
            this.panelControl2.Controls.Add(this.lblFromPeriod);
            this.panelControl2.Controls.Add(this.txtFromPeriod);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(454, 185);
            this.panelControl2.TabIndex = 0;
            // 
            // cboSelectBy
            // 
            this.cboSelectBy.EditValue = "Date";
            this.cboSelectBy.EnterMoveNextControl = true;
            this.cboSelectBy.Location = new System.Drawing.Point(101, 18);
            this.cboSelectBy.Name = "cboSelectBy";
            this.cboSelectBy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboSelectBy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboSelectBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSelectBy.Properties.Items.AddRange(new object[] {
            "Date",
            "Period"});
            this.cboSelectBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSelectBy.Size = new System.Drawing.Size(100, 20);
            this.cboSelectBy.TabIndex = 1;
            this.cboSelectBy.SelectedIndexChanged += new System.EventHandler(this.cboSelectBy_SelectedIndexChanged);
            // 
            // lblSelectBy
            // 
            this.lblSelectBy.Location = new System.Drawing.Point(32, 21);
            this.lblSelectBy.Name = "lblSelectBy";
            this.lblSelectBy.Size = new System.Drawing.Size(44, 13);
            this.lblSelectBy.TabIndex = 19;
            this.lblSelectBy.Text = "Select By";
            // 
            // btnToPeriod
            // 
            this.btnToPeriod.ImageOptions.ImageIndex = 0;
            this.btnToPeriod.ImageOptions.ImageList = this.imageCollection1;
            this.btnToPeriod.Location = new System.Drawing.Point(394, 87);
            this.btnToPeriod.Name = "btnToPeriod";
            this.btnToPeriod.Size = new System.Drawing.Size(23, 20);
            this.btnToPeriod.TabIndex = 9;
            this.btnToPeriod.TabStop = false;
            this.btnToPeriod.Text = "simpleButton2";
            this.btnToPeriod.Click += new System.EventHandler(this.btnToPeriod_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnToWorkOrder
            // 
            this.btnToWorkOrder.ImageOptions.ImageIndex = 0;
            this.btnToWorkOrder.ImageOptions.ImageList = this.imageCollection1;
            this.btnToWorkOrder.Location = new System.Drawing.Point(394, 52);
            this.btnToWorkOrder.Name = "btnToWorkOrder";
            this.btnToWorkOrder.Size = new System.Drawing.Size(23, 20);
            this.btnToWorkOrder.TabIndex = 5;
            this.btnToWorkOrder.TabStop = false;
            this.btnToWorkOrder.Text = "simpleButton1";
            this.btnToWorkOrder.Click += new System.EventHandler(this.btnToWorkOrder_Click);
            // 
            // btnFromPeriod
            // 
            this.btnFromPeriod.ImageOptions.ImageIndex = 0;
            this.btnFromPeriod.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromPeriod.Location = new System.Drawing.Point(209, 87);
            this.btnFromPeriod.Name = "btnFromPeriod";
            this.btnFromPeriod.Size = new System.Drawing.Size(23, 20);
            this.btnFromPeriod.TabIndex = 7;
            this.btnFromPeriod.TabStop = false;
            this.btnFromPeriod.Text = "simpleButton1";
            this.btnFromPeriod.Click += new System.EventHandler(this.btnFromPeriod_Click);
            // 
            // btnFromWorkOrder
            // 
            this.btnFromWorkOrder.ImageOptions.ImageIndex = 0;
            this.btnFromWorkOrder.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromWorkOrder.Location = new System.Drawing.Point(209, 52);
            this.btnFromWorkOrder.Name = "btnFromWorkOrder";
            this.btnFromWorkOrder.Size = new System.Drawing.Size(23, 20);
            this.btnFromWorkOrder.TabIndex = 3;
            this.btnFromWorkOrder.TabStop = false;
            this.btnFromWorkOrder.Text = "simpleButton1";
            this.btnFromWorkOrder.Click += new System.EventHandler(this.btnFromWorkOrder_Click);
            // 
            // lblToProduct
            // 
            this.lblToProduct.Location = new System.Drawing.Point(262, 90);
            this.lblToProduct.Name = "lblToProduct";
            this.lblToProduct.Size = new System.Drawing.Size(12, 13);
            this.lblToProduct.TabIndex = 92;
            this.lblToProduct.Text = "To";
            // 
            // txtToProduct
            // 
            this.txtToProduct.EnterMoveNextControl = true;
            this.txtToProduct.Location = new System.Drawing.Point(286, 87);
            this.txtToProduct.Name = "txtToProduct";
            this.txtToProduct.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToProduct.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToProduct.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToProduct.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtToProduct.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToProduct.Properties.Mask.ShowPlaceHolders = false;
            this.txtToProduct.Size = new System.Drawing.Size(100, 20);
            this.txtToProduct.TabIndex = 8;
            this.txtToProduct.Enter += new System.EventHandler(this.txtFromWorkOrder_Enter);
            this.txtToProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToProduct_KeyDown);
            this.txtToProduct.Leave += new System.EventHandler(this.txtToProduct_Leave);
            this.txtToProduct.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseDown);
            this.txtToProduct.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseUp);
            // 
            // lblFromProduct
            // 
            this.lblFromProduct.Location = new System.Drawing.Point(32, 90);
            this.lblFromProduct.Name = "lblFromProduct";
            this.lblFromProduct.Size = new System.Drawing.Size(37, 13);
            this.lblFromProduct.TabIndex = 91;
            this.lblFromProduct.Text = "Product";
            // 
            // txtFromProduct
            // 
            this.txtFromProduct.EnterMoveNextControl = true;
            this.txtFromProduct.Location = new System.Drawing.Point(101, 87);
            this.txtFromProduct.Name = "txtFromProduct";
            this.txtFromProduct.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromProduct.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromProduct.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromProduct.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFromProduct.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromProduct.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromProduct.Size = new System.Drawing.Size(100, 20);
            this.txtFromProduct.TabIndex = 6;
            this.txtFromProduct.Enter += new System.EventHandler(this.txtFromWorkOrder_Enter);
            this.txtFromProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromProduct_KeyDown);
            this.txtFromProduct.Leave += new System.EventHandler(this.txtFromProduct_Leave);
            this.txtFromProduct.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseDown);
            this.txtFromProduct.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseUp);
            // 
            // lblToWorkOrder
            // 
            this.lblToWorkOrder.Location = new System.Drawing.Point(262, 55);
            this.lblToWorkOrder.Name = "lblToWorkOrder";
            this.lblToWorkOrder.Size = new System.Drawing.Size(12, 13);
            this.lblToWorkOrder.TabIndex = 88;
            this.lblToWorkOrder.Text = "To";
            // 
            // txtToWorkOrder
            // 
            this.txtToWorkOrder.EnterMoveNextControl = true;
            this.txtToWorkOrder.Location = new System.Drawing.Point(286, 52);
            this.txtToWorkOrder.Name = "txtToWorkOrder";
            this.txtToWorkOrder.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToWorkOrder.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToWorkOrder.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtToWorkOrder.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToWorkOrder.Properties.Mask.ShowPlaceHolders = false;
            this.txtToWorkOrder.Size = new System.Drawing.Size(100, 20);
            this.txtToWorkOrder.TabIndex = 4;
            this.txtToWorkOrder.Enter += new System.EventHandler(this.txtFromWorkOrder_Enter);
            this.txtToWorkOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToWorkOrder_KeyDown);
            this.txtToWorkOrder.Leave += new System.EventHandler(this.txtToWorkOrder_Leave);
            this.txtToWorkOrder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseDown);
            this.txtToWorkOrder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseUp);
            // 
            // lblFromWorkOrder
            // 
            this.lblFromWorkOrder.Location = new System.Drawing.Point(32, 55);
            this.lblFromWorkOrder.Name = "lblFromWorkOrder";
            this.lblFromWorkOrder.Size = new System.Drawing.Size(56, 13);
            this.lblFromWorkOrder.TabIndex = 87;
            this.lblFromWorkOrder.Text = "Work Order";
            // 
            // txtFromWorkOrder
            // 
            this.txtFromWorkOrder.EnterMoveNextControl = true;
            this.txtFromWorkOrder.Location = new System.Drawing.Point(101, 52);
            this.txtFromWorkOrder.Name = "txtFromWorkOrder";
            this.txtFromWorkOrder.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromWorkOrder.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromWorkOrder.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFromWorkOrder.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromWorkOrder.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromWorkOrder.Size = new System.Drawing.Size(100, 20);
            this.txtFromWorkOrder.TabIndex = 2;
            this.txtFromWorkOrder.Enter += new System.EventHandler(this.txtFromWorkOrder_Enter);
            this.txtFromWorkOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromWorkOrder_KeyDown);
            this.txtFromWorkOrder.Leave += new System.EventHandler(this.txtFromWorkOrder_Leave);
            this.txtFromWorkOrder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromWorkOrder_MouseDown);
            this.txtFromWorkOrder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromWorkOrder_MouseUp);
            // 
            // datToDate
            // 
            this.datToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datToDate.EditValue = null;
            this.datToDate.EnterMoveNextControl = true;
            this.datToDate.Location = new System.Drawing.Point(286, 143);
            this.datToDate.Name = "datToDate";
            this.datToDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datToDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datToDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datToDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datToDate.Size = new System.Drawing.Size(100, 20);
            this.datToDate.TabIndex = 13;
            this.datToDate.Leave += new System.EventHandler(this.datToDate_Leave);
            // 
            // datFromDate
            // 
            this.datFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datFromDate.EditValue = null;
            this.datFromDate.EnterMoveNextControl = true;
            this.datFromDate.Location = new System.Drawing.Point(101, 143);
            this.datFromDate.Name = "datFromDate";
            this.datFromDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datFromDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datFromDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datFromDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datFromDate.Size = new System.Drawing.Size(100, 20);
            this.datFromDate.TabIndex = 12;
            this.datFromDate.Enter += new System.EventHandler(this.datFromDate_Enter);
            this.datFromDate.Leave += new System.EventHandler(this.datFromDate_Leave);
            this.datFromDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseDown);
            this.datFromDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseUp);
            // 
            // lblToPeriod
            // 
            this.lblToPeriod.Location = new System.Drawing.Point(262, 124);
            this.lblToPeriod.Name = "lblToPeriod";
            this.lblToPeriod.Size = new System.Drawing.Size(12, 13);
            this.lblToPeriod.TabIndex = 82;
            this.lblToPeriod.Text = "To";
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.EnterMoveNextControl = true;
            this.txtToPeriod.Location = new System.Drawing.Point(286, 121);
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtToPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtToPeriod.TabIndex = 11;
            this.txtToPeriod.Enter += new System.EventHandler(this.txtFromWorkOrder_Enter);
            this.txtToPeriod.Leave += new System.EventHandler(this.txtToPeriod_Leave);
            this.txtToPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseDown);
            this.txtToPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseUp);
            // 
            // lblFromPeriod
            // 
            this.lblFromPeriod.Location = new System.Drawing.Point(32, 124);
            this.lblFromPeriod.Name = "lblFromPeriod";
            this.lblFromPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblFromPeriod.TabIndex = 81;
            this.lblFromPeriod.Text = "Period";
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.EnterMoveNextControl = true;
            this.txtFromPeriod.Location = new System.Drawing.Point(101, 121);
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtFromPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtFromPeriod.TabIndex = 10;
            this.txtFromPeriod.Enter += new System.EventHandler(this.txtFromWorkOrder_Enter);
            this.txtFromPeriod.Leave += new System.EventHandler(this.txtFromPeriod_Leave);
            this.txtFromPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseDown);
            this.txtFromPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseUp);
            // 
            // BOMReportsOptionsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 227);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BOMReportsOptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BOMReportsOptionsForm";
            this.Load += new System.EventHandler(this.BOMReportsOptionsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSelectBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToWorkOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromWorkOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl lblToProduct;
        private DevExpress.XtraEditors.TextEdit txtToProduct;
        private DevExpress.XtraEditors.LabelControl lblFromProduct;
        private DevExpress.XtraEditors.TextEdit txtFromProduct;
        private DevExpress.XtraEditors.LabelControl lblToWorkOrder;
        private DevExpress.XtraEditors.TextEdit txtToWorkOrder;
        private DevExpress.XtraEditors.LabelControl lblFromWorkOrder;
        private DevExpress.XtraEditors.TextEdit txtFromWorkOrder;
        private DevExpress.XtraEditors.DateEdit datToDate;
        private DevExpress.XtraEditors.DateEdit datFromDate;
        private DevExpress.XtraEditors.LabelControl lblToPeriod;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.LabelControl lblFromPeriod;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;
        private DevExpress.XtraEditors.SimpleButton btnToPeriod;
        private DevExpress.XtraEditors.SimpleButton btnToWorkOrder;
        private DevExpress.XtraEditors.SimpleButton btnFromPeriod;
        private DevExpress.XtraEditors.SimpleButton btnFromWorkOrder;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.ComboBoxEdit cboSelectBy;
        private DevExpress.XtraEditors.LabelControl lblSelectBy;
    }
}
