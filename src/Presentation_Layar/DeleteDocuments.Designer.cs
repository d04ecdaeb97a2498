namespace ZalmeNia.Presentation_Layar
{
    partial class DeleteDocuments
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteDocuments));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkStatusAll = new DevExpress.XtraEditors.CheckEdit();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnToDocNo = new DevExpress.XtraEditors.CheckButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnFromDocNo = new DevExpress.XtraEditors.CheckButton();
            this.txtToDocNo = new DevExpress.XtraEditors.TextEdit();
            this.txtFromDocNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatusAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDocNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(14, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(292, 13);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "This routine can be used to delete completed document only.";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(354, 154);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(267, 154);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbDocType);
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.chkStatusAll);
            this.panel1.Controls.Add(this.chkSelectAll);
            this.panel1.Controls.Add(this.labelControl3);
            this.panel1.Controls.Add(this.labelControl2);
            this.panel1.Controls.Add(this.labelControl8);
            this.panel1.Controls.Add(this.btnToDocNo);
            this.panel1.Controls.Add(this.btnFromDocNo);
            this.panel1.Controls.Add(this.txtToDocNo);
            this.panel1.Controls.Add(this.txtFromDocNo);
            this.panel1.Controls.Add(this.labelControl4);
            this.panel1.Location = new System.Drawing.Point(14, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 112);
            this.panel1.TabIndex = 39;
            // 
            // cmbDocType
            // 
            this.cmbDocType.EditValue = "";
            this.cmbDocType.Location = new System.Drawing.Point(100, 8);
            this.cmbDocType.Name = "cmbDocType";
            this.cmbDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDocType.Size = new System.Drawing.Size(208, 20);
            this.cmbDocType.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(89, 13);
            this.labelControl1.TabIndex = 49;
            this.labelControl1.Text = "Document Type";
            // 
            // chkStatusAll
            // 
            this.chkStatusAll.EnterMoveNextControl = true;
            this.chkStatusAll.Location = new System.Drawing.Point(277, 41);
            this.chkStatusAll.Name = "chkStatusAll";
            this.chkStatusAll.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkStatusAll.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkStatusAll.Properties.Caption = "No";
            this.chkStatusAll.Size = new System.Drawing.Size(42, 19);
            this.chkStatusAll.TabIndex = 3;
            this.chkStatusAll.CheckedChanged += new System.EventHandler(this.chkStatusAll_CheckedChanged);
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.EnterMoveNextControl = true;
            this.chkSelectAll.Location = new System.Drawing.Point(100, 41);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSelectAll.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSelectAll.Properties.Caption = "No";
            this.chkSelectAll.Size = new System.Drawing.Size(42, 19);
            this.chkSelectAll.TabIndex = 2;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(195, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 46;
            this.labelControl3.Text = "Status All";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(43, 13);
            this.labelControl2.TabIndex = 45;
            this.labelControl2.Text = "Select All";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(254, 77);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(12, 13);
            this.labelControl8.TabIndex = 42;
            this.labelControl8.Text = "To";
            // 
            // btnToDocNo
            // 
            this.btnToDocNo.ImageOptions.ImageIndex = 0;
            this.btnToDocNo.ImageOptions.ImageList = this.imageCollection1;
            this.btnToDocNo.Location = new System.Drawing.Point(392, 74);
            this.btnToDocNo.Name = "btnToDocNo";
            this.btnToDocNo.Size = new System.Drawing.Size(23, 20);
            this.btnToDocNo.TabIndex = 7;
            this.btnToDocNo.TabStop = false;
            this.btnToDocNo.Click += new System.EventHandler(this.btnToDocNo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnFromDocNo
            // 
            this.btnFromDocNo.ImageOptions.ImageIndex = 0;
            this.btnFromDocNo.ImageOptions.ImageList = this.imageCollection1;
            this.btnFromDocNo.Location = new System.Drawing.Point(217, 74);
            this.btnFromDocNo.Name = "btnFromDocNo";
            this.btnFromDocNo.Size = new System.Drawing.Size(23, 20);
            this.btnFromDocNo.TabIndex = 5;
            this.btnFromDocNo.TabStop = false;
            this.btnFromDocNo.Click += new System.EventHandler(this.btnFromDocNo_Click);
            // 
            // txtToDocNo
            // 
            this.txtToDocNo.EnterMoveNextControl = true;
            this.txtToDocNo.Location = new System.Drawing.Point(277, 74);
            this.txtToDocNo.Name = "txtToDocNo";
            this.txtToDocNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtToDocNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtToDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToDocNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtToDocNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToDocNo.Size = new System.Drawing.Size(109, 20);
            this.txtToDocNo.TabIndex = 6;
            this.txtToDocNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToDocNo_KeyDown);
            this.txtToDocNo.Leave += new System.EventHandler(this.txtToDocNo_Leave);
            // 
            // txtFromDocNo
            // 
            this.txtFromDocNo.EnterMoveNextControl = true;
            this.txtFromDocNo.Location = new System.Drawing.Point(100, 74);
            this.txtFromDocNo.Name = "txtFromDocNo";
            this.txtFromDocNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFromDocNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFromDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromDocNo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFromDocNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromDocNo.Size = new System.Drawing.Size(109, 20);
            this.txtFromDocNo.TabIndex = 4;
            this.txtFromDocNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromDocNo_KeyDown);
            this.txtFromDocNo.Leave += new System.EventHandler(this.txtFromDocNo_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(6, 77);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(88, 13);
            this.labelControl4.TabIndex = 39;
            this.labelControl4.Text = "Document Number";
            // 
            // DeleteDocuments
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 183);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.labelControl5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeleteDocuments";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Delete Documents";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeleteDocuments_FormClosing);
            this.Load += new System.EventHandler(this.DeleteDocuments_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStatusAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDocNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDocType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkStatusAll;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckButton btnToDocNo;
        private DevExpress.XtraEditors.CheckButton btnFromDocNo;
        private DevExpress.XtraEditors.TextEdit txtToDocNo;
        private DevExpress.XtraEditors.TextEdit txtFromDocNo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
