namespace ZalmeNia.Presentation_Layar
{
    partial class MovBatchReportFilter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MovBatchReportFilter));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.chkIncNonDorrevikItems = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.datToExpDate = new DevExpress.XtraEditors.DateEdit();
            this.datFromExpDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblBatchRefTo = new DevExpress.XtraEditors.LabelControl();
            this.txtBatchRefTo = new DevExpress.XtraEditors.TextEdit();
            this.txtBatchRefFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboMovType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblMovType = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncNonDorrevikItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToExpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToExpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromExpDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromExpDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRefTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRefFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMovType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnSearchTo);
            this.groupControl1.Controls.Add(this.btnSearchFrom);
            this.groupControl1.Controls.Add(this.chkIncNonDorrevikItems);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.datToExpDate);
            this.groupControl1.Controls.Add(this.datFromExpDate);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.lblBatchRefTo);
            this.groupControl1.Controls.Add(this.txtBatchRefTo);
            this.groupControl1.Controls.Add(this.txtBatchRefFrom);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cboMovType);
            this.groupControl1.Controls.Add(this.lblMovType);
            this.groupControl1.Location = new System.Drawing.Point(7, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(394, 182);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Select Criteria";
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new System.Drawing.Point(359, 99);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(23, 20);
            this.btnSearchTo.TabIndex = 6;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new System.Drawing.Point(189, 100);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSearchFrom.TabIndex = 4;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // chkIncNonDorrevikItems
            // 
            this.chkIncNonDorrevikItems.EnterMoveNextControl = true;
            this.chkIncNonDorrevikItems.Location = new System.Drawing.Point(152, 64);
            this.chkIncNonDorrevikItems.Name = "chkIncNonDorrevikItems";
            this.chkIncNonDorrevikItems.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkIncNonDorrevikItems.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkIncNonDorrevikItems.Properties.Caption = "No";
            this.chkIncNonDorrevikItems.Size = new System.Drawing.Size(47, 19);
            this.chkIncNonDorrevikItems.TabIndex = 2;
            this.chkIncNonDorrevikItems.CheckedChanged += new System.EventHandler(this.chkIncNonDorrevikItems_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 66);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(129, 13);
            this.labelControl4.TabIndex = 64;
            this.labelControl4.Text = "Include Non Stock Item(s)?";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(226, 135);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 13);
            this.labelControl3.TabIndex = 63;
            this.labelControl3.Text = "To";
            // 
            // datToExpDate
            // 
            this.datToExpDate.EditValue = null;
            this.datToExpDate.EnterMoveNextControl = true;
            this.datToExpDate.Location = new System.Drawing.Point(249, 132);
            this.datToExpDate.Name = "datToExpDate";
            this.datToExpDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datToExpDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datToExpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToExpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datToExpDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datToExpDate.Properties.Mask.ShowPlaceHolders = false;
            this.datToExpDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datToExpDate.Size = new System.Drawing.Size(100, 20);
            this.datToExpDate.TabIndex = 8;
            this.datToExpDate.Enter += new System.EventHandler(this.datFromExpDate_Enter);
            this.datToExpDate.Leave += new System.EventHandler(this.datToExpDate_Leave);
            this.datToExpDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromExpDate_MouseDown);
            this.datToExpDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromExpDate_MouseUp);
            // 
            // datFromExpDate
            // 
            this.datFromExpDate.EditValue = null;
            this.datFromExpDate.EnterMoveNextControl = true;
            this.datFromExpDate.Location = new System.Drawing.Point(80, 133);
            this.datFromExpDate.Name = "datFromExpDate";
            this.datFromExpDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datFromExpDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datFromExpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromExpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datFromExpDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.datFromExpDate.Properties.Mask.ShowPlaceHolders = false;
            this.datFromExpDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.datFromExpDate.Size = new System.Drawing.Size(100, 20);
            this.datFromExpDate.TabIndex = 7;
            this.datFromExpDate.Enter += new System.EventHandler(this.datFromExpDate_Enter);
            this.datFromExpDate.Leave += new System.EventHandler(this.datFromExpDate_Leave);
            this.datFromExpDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromExpDate_MouseDown);
            this.datFromExpDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromExpDate_MouseUp);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 135);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 13);
            this.labelControl2.TabIndex = 60;
            this.labelControl2.Text = "Expiry Date";
            // 
            // lblBatchRefTo
            // 
            this.lblBatchRefTo.Location = new System.Drawing.Point(226, 103);
            this.lblBatchRefTo.Name = "lblBatchRefTo";
            this.lblBatchRefTo.Size = new System.Drawing.Size(12, 13);
            this.lblBatchRefTo.TabIndex = 59;
            this.lblBatchRefTo.Text = "To";
            // 
            // txtBatchRefTo
            // 
            this.txtBatchRefTo.EnterMoveNextControl = true;
            this.txtBatchRefTo.Location = new System.Drawing.Point(249, 100);
            this.txtBatchRefTo.Name = "txtBatchRefTo";
            this.txtBatchRefTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBatchRefTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBatchRefTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatchRefTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBatchRefTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBatchRefTo.Size = new System.Drawing.Size(100, 20);
            this.txtBatchRefTo.TabIndex = 5;
            this.txtBatchRefTo.Enter += new System.EventHandler(this.txtBatchRefFrom_Enter);
            this.txtBatchRefTo.Leave += new System.EventHandler(this.txtBatchRefTo_Leave);
            this.txtBatchRefTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBatchRefFrom_MouseDown);
            this.txtBatchRefTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtBatchRefFrom_MouseUp);
            // 
            // txtBatchRefFrom
            // 
            this.txtBatchRefFrom.EnterMoveNextControl = true;
            this.txtBatchRefFrom.Location = new System.Drawing.Point(80, 101);
            this.txtBatchRefFrom.Name = "txtBatchRefFrom";
            this.txtBatchRefFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBatchRefFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBatchRefFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBatchRefFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBatchRefFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBatchRefFrom.Size = new System.Drawing.Size(100, 20);
            this.txtBatchRefFrom.TabIndex = 3;
            this.txtBatchRefFrom.Enter += new System.EventHandler(this.txtBatchRefFrom_Enter);
            this.txtBatchRefFrom.Leave += new System.EventHandler(this.txtBatchRefFrom_Leave);
            this.txtBatchRefFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBatchRefFrom_MouseDown);
            this.txtBatchRefFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtBatchRefFrom_MouseUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 104);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 13);
            this.labelControl1.TabIndex = 56;
            this.labelControl1.Text = "Batch Ref";
            // 
            // cboMovType
            // 
            this.cboMovType.EditValue = "All Movement Type";
            this.cboMovType.EnterMoveNextControl = true;
            this.cboMovType.Location = new System.Drawing.Point(154, 38);
            this.cboMovType.Name = "cboMovType";
            this.cboMovType.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboMovType.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboMovType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMovType.Properties.Items.AddRange(new object[] {
            "All Movement Type",
            "Issues",
            "Allocation",
            "Purchase Order",
            "Adjustment",
            "Goods Receipts",
            "All Physical Movements "});
            this.cboMovType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboMovType.Size = new System.Drawing.Size(118, 20);
            this.cboMovType.TabIndex = 1;
            // 
            // lblMovType
            // 
            this.lblMovType.Location = new System.Drawing.Point(10, 41);
            this.lblMovType.Name = "lblMovType";
            this.lblMovType.Size = new System.Drawing.Size(77, 13);
            this.lblMovType.TabIndex = 54;
            this.lblMovType.Text = "Movement Type";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(314, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(233, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 9;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // MovBatchReportFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 220);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MovBatchReportFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Movement Listing By Batch-Options";
            this.Load += new System.EventHandler(this.MovBatchReportFilter_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MovBatchReportFilter_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncNonDorrevikItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToExpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToExpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromExpDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromExpDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRefTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRefFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMovType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.TextEdit txtBatchRefTo;
        private DevExpress.XtraEditors.TextEdit txtBatchRefFrom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboMovType;
        private DevExpress.XtraEditors.LabelControl lblMovType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblBatchRefTo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.DateEdit datToExpDate;
        private DevExpress.XtraEditors.DateEdit datFromExpDate;
        private DevExpress.XtraEditors.CheckEdit chkIncNonDorrevikItems;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
    }
}
