namespace ZalmeNia.Presentation_Layar
{
    partial class SystematicsCustomImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystematicsCustomImport));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtBoxCSVPath = new System.Windows.Forms.TextBox();
            this.lblImportFileName = new System.Windows.Forms.Label();
            this.grpBoxImportTo = new System.Windows.Forms.GroupBox();
            this.cmbDataType = new System.Windows.Forms.ComboBox();
            this.cmbLedgerName = new System.Windows.Forms.ComboBox();
            this.lblDataType = new System.Windows.Forms.Label();
            this.lblLedger = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpBoxFieldsImport = new System.Windows.Forms.GroupBox();
            this.grdImport = new DevExpress.XtraGrid.GridControl();
            this.grdvwImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxAvailFields = new DevExpress.XtraEditors.ListBoxControl();
            this.listBoxSelectedFields = new DevExpress.XtraEditors.ListBoxControl();
            this.lblListofFieldsFile = new DevExpress.XtraEditors.LabelControl();
            this.labelSelectedFields = new DevExpress.XtraEditors.LabelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.BtnLink = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.BtnImport = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.grpBoxImportTo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpBoxFieldsImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxAvailFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxSelectedFields)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.txtBoxCSVPath);
            this.panel1.Controls.Add(this.lblImportFileName);
            this.panel1.Location = new System.Drawing.Point(8, 11);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(695, 64);
            this.panel1.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(600, 21);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(85, 28);
            this.btnBrowse.TabIndex = 38;
            this.btnBrowse.Text = "Browse File";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtBoxCSVPath
            // 
            this.txtBoxCSVPath.Location = new System.Drawing.Point(132, 22);
            this.txtBoxCSVPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtBoxCSVPath.Multiline = true;
            this.txtBoxCSVPath.Name = "txtBoxCSVPath";
            this.txtBoxCSVPath.Size = new System.Drawing.Size(448, 27);
            this.txtBoxCSVPath.TabIndex = 37;
            this.txtBoxCSVPath.TextChanged += new System.EventHandler(this.txtBoxCSVPath_TextChanged);
            this.txtBoxCSVPath.Leave += new System.EventHandler(this.txtBoxCSVPath_Leave);
            // 
            // lblImportFileName
            // 
            this.lblImportFileName.AutoSize = true;
            this.lblImportFileName.Location = new System.Drawing.Point(4, 25);
            this.lblImportFileName.Name = "lblImportFileName";
            this.lblImportFileName.Size = new System.Drawing.Size(118, 17);
            this.lblImportFileName.TabIndex = 36;
            this.lblImportFileName.Text = "Import File Name ";
            // 
            // grpBoxImportTo
            // 
            this.grpBoxImportTo.Controls.Add(this.cmbDataType);
            this.grpBoxImportTo.Controls.Add(this.cmbLedgerName);
            this.grpBoxImportTo.Controls.Add(this.lblDataType);
            this.grpBoxImportTo.Controls.Add(this.lblLedger);
            this.grpBoxImportTo.Location = new System.Drawing.Point(8, 82);
            this.grpBoxImportTo.Name = "grpBoxImportTo";
            this.grpBoxImportTo.Size = new System.Drawing.Size(695, 116);
            this.grpBoxImportTo.TabIndex = 39;
            this.grpBoxImportTo.TabStop = false;
            this.grpBoxImportTo.Text = "Import To";
            // 
            // cmbDataType
            // 
            this.cmbDataType.FormattingEnabled = true;
            this.cmbDataType.Location = new System.Drawing.Point(134, 76);
            this.cmbDataType.Name = "cmbDataType";
            this.cmbDataType.Size = new System.Drawing.Size(357, 24);
            this.cmbDataType.TabIndex = 4;
            this.cmbDataType.SelectedIndexChanged += new System.EventHandler(this.cmbDataType_SelectedIndexChanged);
            // 
            // cmbLedgerName
            // 
            this.cmbLedgerName.FormattingEnabled = true;
            this.cmbLedgerName.Location = new System.Drawing.Point(134, 37);
            this.cmbLedgerName.Name = "cmbLedgerName";
            this.cmbLedgerName.Size = new System.Drawing.Size(357, 24);
            this.cmbLedgerName.TabIndex = 3;
            this.cmbLedgerName.SelectedIndexChanged += new System.EventHandler(this.cmbLedgerName_SelectedIndexChanged);
            // 
            // lblDataType
            // 
            this.lblDataType.AutoSize = true;
            this.lblDataType.Location = new System.Drawing.Point(6, 76);
            this.lblDataType.Name = "lblDataType";
            this.lblDataType.Size = new System.Drawing.Size(74, 17);
            this.lblDataType.TabIndex = 2;
            this.lblDataType.Text = "Data Type";
            // 
            // lblLedger
            // 
            this.lblLedger.AutoSize = true;
            this.lblLedger.Location = new System.Drawing.Point(6, 37);
            this.lblLedger.Name = "lblLedger";
            this.lblLedger.Size = new System.Drawing.Size(53, 17);
            this.lblLedger.TabIndex = 1;
            this.lblLedger.Text = "Ledger";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grpBoxFieldsImport);
            this.panel2.Location = new System.Drawing.Point(8, 206);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(695, 598);
            this.panel2.TabIndex = 40;
            // 
            // grpBoxFieldsImport
            // 
            this.grpBoxFieldsImport.Controls.Add(this.grdImport);
            this.grpBoxFieldsImport.Controls.Add(this.btnRemove);
            this.grpBoxFieldsImport.Controls.Add(this.listBoxAvailFields);
            this.grpBoxFieldsImport.Controls.Add(this.listBoxSelectedFields);
            this.grpBoxFieldsImport.Controls.Add(this.lblListofFieldsFile);
            this.grpBoxFieldsImport.Controls.Add(this.labelSelectedFields);
            this.grpBoxFieldsImport.Controls.Add(this.btnRefresh);
            this.grpBoxFieldsImport.Controls.Add(this.BtnLink);
            this.grpBoxFieldsImport.Location = new System.Drawing.Point(9, 12);
            this.grpBoxFieldsImport.Name = "grpBoxFieldsImport";
            this.grpBoxFieldsImport.Size = new System.Drawing.Size(676, 573);
            this.grpBoxFieldsImport.TabIndex = 0;
            this.grpBoxFieldsImport.TabStop = false;
            this.grpBoxFieldsImport.Text = "Fields for Import";
            // 
            // grdImport
            // 
            this.grdImport.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdImport.Location = new System.Drawing.Point(6, 377);
            this.grdImport.MainView = this.grdvwImport;
            this.grdImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdImport.Name = "grdImport";
            this.grdImport.Size = new System.Drawing.Size(659, 189);
            this.grdImport.TabIndex = 31;
            this.grdImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwImport});
            // 
            // grdvwImport
            // 
            this.grdvwImport.GridControl = this.grdImport;
            this.grdvwImport.Name = "grdvwImport";
            this.grdvwImport.OptionsView.ShowFooter = true;
            this.grdvwImport.OptionsView.ShowGroupPanel = false;
            this.grdvwImport.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwImport_FocusedRowChanged);
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(296, 338);
            this.btnRemove.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(78, 34);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // listBoxAvailFields
            // 
            this.listBoxAvailFields.Location = new System.Drawing.Point(6, 53);
            this.listBoxAvailFields.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxAvailFields.Name = "listBoxAvailFields";
            this.listBoxAvailFields.Size = new System.Drawing.Size(262, 320);
            this.listBoxAvailFields.TabIndex = 5;
            // 
            // listBoxSelectedFields
            // 
            this.listBoxSelectedFields.Location = new System.Drawing.Point(400, 52);
            this.listBoxSelectedFields.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.listBoxSelectedFields.Name = "listBoxSelectedFields";
            this.listBoxSelectedFields.Size = new System.Drawing.Size(265, 320);
            this.listBoxSelectedFields.TabIndex = 6;
            // 
            // lblListofFieldsFile
            // 
            this.lblListofFieldsFile.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.lblListofFieldsFile.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblListofFieldsFile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblListofFieldsFile.Location = new System.Drawing.Point(6, 20);
            this.lblListofFieldsFile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblListofFieldsFile.Name = "lblListofFieldsFile";
            this.lblListofFieldsFile.Size = new System.Drawing.Size(262, 28);
            this.lblListofFieldsFile.TabIndex = 3;
            this.lblListofFieldsFile.Text = " Fields Available in Selected File";
            // 
            // labelSelectedFields
            // 
            this.labelSelectedFields.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold);
            this.labelSelectedFields.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSelectedFields.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelSelectedFields.Location = new System.Drawing.Point(400, 20);
            this.labelSelectedFields.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelSelectedFields.Name = "labelSelectedFields";
            this.labelSelectedFields.Size = new System.Drawing.Size(265, 28);
            this.labelSelectedFields.TabIndex = 8;
            this.labelSelectedFields.Text = " Fields Available in Flexi A/C";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(296, 151);
            this.btnRefresh.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(78, 34);
            this.btnRefresh.TabIndex = 7;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // BtnLink
            // 
            this.BtnLink.Location = new System.Drawing.Point(296, 80);
            this.BtnLink.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.BtnLink.Name = "BtnLink";
            this.BtnLink.Size = new System.Drawing.Size(78, 32);
            this.BtnLink.TabIndex = 4;
            this.BtnLink.Text = "Link";
            this.BtnLink.Click += new System.EventHandler(this.BtnLink_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnExit);
            this.panel3.Controls.Add(this.BtnImport);
            this.panel3.Location = new System.Drawing.Point(8, 810);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(695, 41);
            this.panel3.TabIndex = 41;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(600, 9);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 28);
            this.btnExit.TabIndex = 34;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // BtnImport
            // 
            this.BtnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnImport.Location = new System.Drawing.Point(494, 9);
            this.BtnImport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(86, 28);
            this.BtnImport.TabIndex = 33;
            this.BtnImport.Text = "Import";
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // SystematicsCustomImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 855);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.grpBoxImportTo);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SystematicsCustomImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SystematicsCustomImport";
            this.Load += new System.EventHandler(this.SystematicsCustomImport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpBoxImportTo.ResumeLayout(false);
            this.grpBoxImportTo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grpBoxFieldsImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxAvailFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxSelectedFields)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private System.Windows.Forms.TextBox txtBoxCSVPath;
        private System.Windows.Forms.Label lblImportFileName;
        private System.Windows.Forms.GroupBox grpBoxImportTo;
        private System.Windows.Forms.ComboBox cmbDataType;
        private System.Windows.Forms.ComboBox cmbLedgerName;
        private System.Windows.Forms.Label lblDataType;
        private System.Windows.Forms.Label lblLedger;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpBoxFieldsImport;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private DevExpress.XtraEditors.ListBoxControl listBoxAvailFields;
        private DevExpress.XtraEditors.ListBoxControl listBoxSelectedFields;
        private DevExpress.XtraEditors.LabelControl lblListofFieldsFile;
        private DevExpress.XtraEditors.LabelControl labelSelectedFields;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.SimpleButton BtnLink;
        private DevExpress.XtraGrid.GridControl grdImport;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwImport;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton BtnImport;
    }
}
