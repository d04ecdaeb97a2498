namespace ZalmeNia.Presentation_Layar
{
    partial class BackupAndRestore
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
            this.grpFolder = new DevExpress.XtraEditors.GroupControl();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtFolder = new DevExpress.XtraEditors.TextEdit();
            this.lblFolder = new DevExpress.XtraEditors.LabelControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.grdCompanies = new DevExpress.XtraGrid.GridControl();
            this.grdVwCompanies = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colCompanyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grpFolder)).BeginInit();
            this.grpFolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFolder
            // 
            this.grpFolder.Controls.Add(this.btnBrowse);
            this.grpFolder.Controls.Add(this.txtFolder);
            this.grpFolder.Controls.Add(this.lblFolder);
            this.grpFolder.Location = new System.Drawing.Point(6, 5);
            this.grpFolder.Name = "grpFolder";
            this.grpFolder.Size = new System.Drawing.Size(577, 63);
            this.grpFolder.TabIndex = 0;
            this.grpFolder.Text = "Backup Data";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(525, 24);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(38, 22);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFolder
            // 
            this.txtFolder.EnterMoveNextControl = true;
            this.txtFolder.Location = new System.Drawing.Point(91, 26);
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Properties.MaxLength = 260;
            this.txtFolder.Size = new System.Drawing.Size(428, 20);
            this.txtFolder.TabIndex = 1;
            // 
            // lblFolder
            // 
            this.lblFolder.Location = new System.Drawing.Point(6, 29);
            this.lblFolder.Name = "lblFolder";
            this.lblFolder.Size = new System.Drawing.Size(69, 13);
            this.lblFolder.TabIndex = 236;
            this.lblFolder.Text = "&Backup To:";
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(6, 74);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "Select &All";
            this.chkSelectAll.Size = new System.Drawing.Size(120, 19);
            this.chkSelectAll.TabIndex = 3;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // grdCompanies
            // 
            this.grdCompanies.Location = new System.Drawing.Point(6, 97);
            this.grdCompanies.MainView = this.grdVwCompanies;
            this.grdCompanies.Name = "grdCompanies";
            this.grdCompanies.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdCompanies.Size = new System.Drawing.Size(577, 260);
            this.grdCompanies.TabIndex = 4;
            this.grdCompanies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwCompanies});
            // 
            // grdVwCompanies
            // 
            this.grdVwCompanies.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colCompanyID,
            this.colCompanyName,
            this.colStatus});
            this.grdVwCompanies.GridControl = this.grdCompanies;
            this.grdVwCompanies.Name = "grdVwCompanies";
            this.grdVwCompanies.OptionsView.ShowGroupPanel = false;
            // 
            // colSelect
            // 
            this.colSelect.Caption = "Select";
            this.colSelect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelect.FieldName = "Select";
            this.colSelect.Name = "colSelect";
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 0;
            this.colSelect.Width = 50;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colCompanyID
            // 
            this.colCompanyID.Caption = "Company ID";
            this.colCompanyID.FieldName = "CompanyID";
            this.colCompanyID.Name = "colCompanyID";
            this.colCompanyID.OptionsColumn.AllowEdit = false;
            this.colCompanyID.Visible = true;
            this.colCompanyID.VisibleIndex = 1;
            this.colCompanyID.Width = 75;
            // 
            // colCompanyName
            // 
            this.colCompanyName.Caption = "Company Name";
            this.colCompanyName.FieldName = "Company_Name";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.OptionsColumn.AllowEdit = false;
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 2;
            this.colCompanyName.Width = 180;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 3;
            this.colStatus.Width = 250;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(6, 371);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 13);
            this.lblStatus.TabIndex = 237;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(417, 363);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(80, 30);
            this.btnStart.TabIndex = 5;
            this.btnStart.Text = "&Backup";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(503, 363);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 30);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "&Close";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // BackupAndRestore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 399);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.grdCompanies);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.grpFolder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BackupAndRestore";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Backup Data";
            this.Load += new System.EventHandler(this.BackupAndRestore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpFolder)).EndInit();
            this.grpFolder.ResumeLayout(false);
            this.grpFolder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl grpFolder;
        private System.Windows.Forms.Button btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtFolder;
        private DevExpress.XtraEditors.LabelControl lblFolder;
        private DevExpress.XtraEditors.CheckEdit chkSelectAll;
        private DevExpress.XtraGrid.GridControl grdCompanies;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwCompanies;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyID;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnExit;
    }
}
