namespace ZalmeNia.Presentation_Layar
{
    partial class SystematicsExport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystematicsExport));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbDataType = new System.Windows.Forms.ComboBox();
            this.cmbLedgerName = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnStockCatTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnStockCatFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtStockCatTo = new DevExpress.XtraEditors.TextEdit();
            this.txtStockCatFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblStockCategory = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblProdTo = new DevExpress.XtraEditors.LabelControl();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbExportFormat = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtExportFileName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtExportCSVPath = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbDataType);
            this.groupBox1.Controls.Add(this.cmbLedgerName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Location = new System.Drawing.Point(6, 7);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(478, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Export From";
            // 
            // cmbDataType
            // 
            this.cmbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataType.FormattingEnabled = true;
            this.cmbDataType.Location = new System.Drawing.Point(115, 51);
            this.cmbDataType.Margin = new System.Windows.Forms.Padding(2);
            this.cmbDataType.Name = "cmbDataType";
            this.cmbDataType.Size = new System.Drawing.Size(246, 21);
            this.cmbDataType.TabIndex = 2;
            // 
            // cmbLedgerName
            // 
            this.cmbLedgerName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLedgerName.FormattingEnabled = true;
            this.cmbLedgerName.Location = new System.Drawing.Point(115, 22);
            this.cmbLedgerName.Margin = new System.Windows.Forms.Padding(2);
            this.cmbLedgerName.Name = "cmbLedgerName";
            this.cmbLedgerName.Size = new System.Drawing.Size(246, 21);
            this.cmbLedgerName.TabIndex = 1;
            this.cmbLedgerName.SelectedIndexChanged += new System.EventHandler(this.cmbLedgerName_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 54);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "Data Type";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 25);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Ledger";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Controls.Add(this.btnExport);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 3);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(490, 352);
            this.panel2.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(415, 322);
            this.btnExit.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(64, 23);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelControl1);
            this.groupBox3.Controls.Add(this.btnStockCatTo);
            this.groupBox3.Controls.Add(this.btnStockCatFrom);
            this.groupBox3.Controls.Add(this.txtStockCatTo);
            this.groupBox3.Controls.Add(this.txtStockCatFrom);
            this.groupBox3.Controls.Add(this.lblStockCategory);
            this.groupBox3.Controls.Add(this.btnSearchTo);
            this.groupBox3.Controls.Add(this.btnSearchFrom);
            this.groupBox3.Controls.Add(this.lblProdTo);
            this.groupBox3.Controls.Add(this.txtProductFrom);
            this.groupBox3.Controls.Add(this.txtProductTo);
            this.groupBox3.Controls.Add(this.lblProduct);
            this.groupBox3.Location = new System.Drawing.Point(6, 225);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(478, 92);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Export File Filters";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(251, 61);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.TabIndex = 104;
            this.labelControl1.Text = "To";
            // 
            // btnStockCatTo
            // 
            this.btnStockCatTo.ImageOptions.ImageIndex = 0;
            this.btnStockCatTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnStockCatTo.Location = new System.Drawing.Point(383, 58);
            this.btnStockCatTo.Name = "btnStockCatTo";
            this.btnStockCatTo.Size = new System.Drawing.Size(25, 20);
            this.btnStockCatTo.TabIndex = 16;
            this.btnStockCatTo.TabStop = false;
            this.btnStockCatTo.Click += new System.EventHandler(this.btnStockCatTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnStockCatFrom
            // 
            this.btnStockCatFrom.ImageOptions.ImageIndex = 0;
            this.btnStockCatFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnStockCatFrom.Location = new System.Drawing.Point(221, 58);
            this.btnStockCatFrom.Name = "btnStockCatFrom";
            this.btnStockCatFrom.Size = new System.Drawing.Size(25, 20);
            this.btnStockCatFrom.TabIndex = 14;
            this.btnStockCatFrom.TabStop = false;
            this.btnStockCatFrom.Click += new System.EventHandler(this.btnStockCatFrom_Click);
            // 
            // txtStockCatTo
            // 
            this.txtStockCatTo.EnterMoveNextControl = true;
            this.txtStockCatTo.Location = new System.Drawing.Point(275, 58);
            this.txtStockCatTo.Name = "txtStockCatTo";
            this.txtStockCatTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStockCatTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtStockCatTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStockCatTo.Size = new System.Drawing.Size(100, 20);
            this.txtStockCatTo.TabIndex = 15;
            this.txtStockCatTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockCatTo_KeyDown);
            this.txtStockCatTo.Leave += new System.EventHandler(this.txtStockCatTo_Leave);
            // 
            // txtStockCatFrom
            // 
            this.txtStockCatFrom.EnterMoveNextControl = true;
            this.txtStockCatFrom.Location = new System.Drawing.Point(115, 58);
            this.txtStockCatFrom.Name = "txtStockCatFrom";
            this.txtStockCatFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStockCatFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtStockCatFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtStockCatFrom.Size = new System.Drawing.Size(100, 20);
            this.txtStockCatFrom.TabIndex = 13;
            this.txtStockCatFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockCatFrom_KeyDown);
            this.txtStockCatFrom.Leave += new System.EventHandler(this.txtStockCatFrom_Leave);
            // 
            // lblStockCategory
            // 
            this.lblStockCategory.Location = new System.Drawing.Point(13, 60);
            this.lblStockCategory.Name = "lblStockCategory";
            this.lblStockCategory.Size = new System.Drawing.Size(85, 13);
            this.lblStockCategory.TabIndex = 103;
            this.lblStockCategory.Text = "Product Category";
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new System.Drawing.Point(383, 26);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(25, 20);
            this.btnSearchTo.TabIndex = 12;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new System.Drawing.Point(221, 26);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(25, 20);
            this.btnSearchFrom.TabIndex = 10;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // lblProdTo
            // 
            this.lblProdTo.Location = new System.Drawing.Point(251, 29);
            this.lblProdTo.Name = "lblProdTo";
            this.lblProdTo.Size = new System.Drawing.Size(12, 13);
            this.lblProdTo.TabIndex = 102;
            this.lblProdTo.Text = "To";
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new System.Drawing.Point(115, 26);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductFrom.Size = new System.Drawing.Size(100, 20);
            this.txtProductFrom.TabIndex = 9;
            this.txtProductFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductFrom.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            // 
            // txtProductTo
            // 
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new System.Drawing.Point(276, 26);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductTo.TabIndex = 11;
            this.txtProductTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductTo_KeyDown);
            this.txtProductTo.Leave += new System.EventHandler(this.txtProductTo_Leave);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(13, 29);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 101;
            this.lblProduct.Text = "Product";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(341, 322);
            this.btnExport.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 23);
            this.btnExport.TabIndex = 17;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbExportFormat);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtExportFileName);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnBrowse);
            this.groupBox2.Controls.Add(this.txtExportCSVPath);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(6, 91);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(478, 130);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Export File Specification";
            // 
            // cmbExportFormat
            // 
            this.cmbExportFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExportFormat.FormattingEnabled = true;
            this.cmbExportFormat.Items.AddRange(new object[] {
            "CSV File(.csv)",
            "Text File(.txt)"});
            this.cmbExportFormat.Location = new System.Drawing.Point(115, 82);
            this.cmbExportFormat.Margin = new System.Windows.Forms.Padding(2);
            this.cmbExportFormat.Name = "cmbExportFormat";
            this.cmbExportFormat.Size = new System.Drawing.Size(110, 21);
            this.cmbExportFormat.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 85);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 46;
            this.label2.Text = "Export File Format";
            // 
            // txtExportFileName
            // 
            this.txtExportFileName.Location = new System.Drawing.Point(115, 20);
            this.txtExportFileName.Margin = new System.Windows.Forms.Padding(2);
            this.txtExportFileName.Multiline = true;
            this.txtExportFileName.Name = "txtExportFileName";
            this.txtExportFileName.Size = new System.Drawing.Size(246, 23);
            this.txtExportFileName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 23);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 44;
            this.label1.Text = "Export File Name ";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(390, 51);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(83, 23);
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "Browse Folder";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtExportCSVPath
            // 
            this.txtExportCSVPath.Location = new System.Drawing.Point(115, 51);
            this.txtExportCSVPath.Margin = new System.Windows.Forms.Padding(2);
            this.txtExportCSVPath.Multiline = true;
            this.txtExportCSVPath.Name = "txtExportCSVPath";
            this.txtExportCSVPath.Size = new System.Drawing.Size(271, 23);
            this.txtExportCSVPath.TabIndex = 5;
            this.txtExportCSVPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExportCSVPath_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 54);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Export File Location";
            // 
            // SystematicsExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 358);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystematicsExport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Systematics Export";
            this.Load += new System.EventHandler(this.SystematicsExport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbDataType;
        private System.Windows.Forms.ComboBox cmbLedgerName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbExportFormat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtExportFileName;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private System.Windows.Forms.TextBox txtExportCSVPath;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnStockCatTo;
        private DevExpress.XtraEditors.SimpleButton btnStockCatFrom;
        private DevExpress.XtraEditors.TextEdit txtStockCatTo;
        private DevExpress.XtraEditors.TextEdit txtStockCatFrom;
        private DevExpress.XtraEditors.LabelControl lblStockCategory;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
        private DevExpress.XtraEditors.LabelControl lblProdTo;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
