namespace ZalmeNia.Presentation_Layar
{
    partial class UserLevels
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
            this.tabUserLevels = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageUsers = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageLevels = new DevExpress.XtraTab.XtraTabPage();
            this.repositoryItemLevel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPermitted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdUsers = new DevExpress.XtraGrid.GridControl();
            this.grdVwUsers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.lblRePassword = new DevExpress.XtraEditors.LabelControl();
            this.txtRePassword = new DevExpress.XtraEditors.TextEdit();
            this.chkActive = new DevExpress.XtraEditors.CheckEdit();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.cmbCompany = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdModules = new DevExpress.XtraGrid.GridControl();
            this.grdVwModules = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModuleDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSystemUser = new DevExpress.XtraEditors.LabelControl();
            this.lblApplyLevel = new DevExpress.XtraEditors.LabelControl();
            this.cmbApplyLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnApplyLevel = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveUser = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteUser = new DevExpress.XtraEditors.SimpleButton();
            this.lblLevel = new DevExpress.XtraEditors.LabelControl();
            this.cmbLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnNewLevel = new DevExpress.XtraEditors.SimpleButton();
            this.chkAllActions = new DevExpress.XtraEditors.CheckEdit();
            this.grdActions = new DevExpress.XtraGrid.GridControl();
            this.grdVwActions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colActionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPermitted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblLevelStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveLevel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLevel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabUserLevels)).BeginInit();
            this.tabUserLevels.SuspendLayout();
            this.tabPageUsers.SuspendLayout();
            this.tabPageLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPermitted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwModules)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApplyLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllActions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwActions)).BeginInit();
            this.SuspendLayout();
            // 
            // tabUserLevels
            // 
            this.tabUserLevels.Location = new System.Drawing.Point(0, 0);
            this.tabUserLevels.Name = "tabUserLevels";
            this.tabUserLevels.SelectedTabPage = this.tabPageUsers;
            this.tabUserLevels.Size = new System.Drawing.Size(640, 420);
            this.tabUserLevels.TabIndex = 1;
            this.tabUserLevels.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageUsers,
            this.tabPageLevels});
            // 
            // grdUsers
            // 
            this.grdUsers.Location = new System.Drawing.Point(6, 6);
            this.grdUsers.MainView = this.grdVwUsers;
            this.grdUsers.Name = "grdUsers";
            this.grdUsers.Size = new System.Drawing.Size(200, 380);
            this.grdUsers.TabIndex = 2;
            this.grdUsers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwUsers});
            // 
            // grdVwUsers
            // 
            this.grdVwUsers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserName,
            this.colUserStatus});
            this.grdVwUsers.GridControl = this.grdUsers;
            this.grdVwUsers.Name = "grdVwUsers";
            this.grdVwUsers.OptionsView.ShowGroupPanel = false;
            this.grdVwUsers.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdVwUsers_FocusedRowChanged);
            // 
            // colUserName
            // 
            this.colUserName.Caption = "User Name";
            this.colUserName.FieldName = "strUserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.AllowEdit = false;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 0;
            this.colUserName.Width = 120;
            // 
            // colUserStatus
            // 
            this.colUserStatus.Caption = "Status";
            this.colUserStatus.FieldName = "Status";
            this.colUserStatus.Name = "colUserStatus";
            this.colUserStatus.OptionsColumn.AllowEdit = false;
            this.colUserStatus.Visible = true;
            this.colUserStatus.VisibleIndex = 1;
            this.colUserStatus.Width = 70;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(215, 12);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.TabIndex = 203;
            this.lblUserName.Text = "User Name";
            // 
            // txtUserName
            // 
            this.txtUserName.EnterMoveNextControl = true;
            this.txtUserName.Location = new System.Drawing.Point(330, 9);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Properties.MaxLength = 50;
            this.txtUserName.Size = new System.Drawing.Size(150, 20);
            this.txtUserName.TabIndex = 4;
            this.txtUserName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUserName_KeyPress);
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(215, 38);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 205;
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.Location = new System.Drawing.Point(330, 35);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 12;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(150, 20);
            this.txtPassword.TabIndex = 6;
            // 
            // lblRePassword
            // 
            this.lblRePassword.Location = new System.Drawing.Point(215, 64);
            this.lblRePassword.Name = "lblRePassword";
            this.lblRePassword.TabIndex = 207;
            this.lblRePassword.Text = "Re-Enter Password";
            // 
            // txtRePassword
            // 
            this.txtRePassword.EnterMoveNextControl = true;
            this.txtRePassword.Location = new System.Drawing.Point(330, 61);
            this.txtRePassword.Name = "txtRePassword";
            this.txtRePassword.Properties.MaxLength = 12;
            this.txtRePassword.Properties.PasswordChar = '*';
            this.txtRePassword.Size = new System.Drawing.Size(150, 20);
            this.txtRePassword.TabIndex = 8;
            // 
            // chkActive
            // 
            this.chkActive.Location = new System.Drawing.Point(490, 9);
            this.chkActive.Name = "chkActive";
            this.chkActive.Properties.Caption = "Active";
            this.chkActive.Size = new System.Drawing.Size(100, 19);
            this.chkActive.TabIndex = 9;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(215, 92);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.TabIndex = 210;
            this.lblCompany.Text = "Company";
            // 
            // cmbCompany
            // 
            this.cmbCompany.EnterMoveNextControl = true;
            this.cmbCompany.Location = new System.Drawing.Point(330, 89);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCompany.Size = new System.Drawing.Size(290, 20);
            this.cmbCompany.TabIndex = 11;
            this.cmbCompany.SelectedIndexChanged += new System.EventHandler(this.cmbCompany_SelectedIndexChanged);
            // 
            // grdModules
            // 
            this.grdModules.Location = new System.Drawing.Point(215, 117);
            this.grdModules.MainView = this.grdVwModules;
            this.grdModules.Name = "grdModules";
            this.grdModules.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLevel});
            this.grdModules.Size = new System.Drawing.Size(405, 190);
            this.grdModules.TabIndex = 12;
            this.grdModules.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwModules});
            // 
            // grdVwModules
            // 
            this.grdVwModules.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModule,
            this.colModuleDesc,
            this.colLevel});
            this.grdVwModules.GridControl = this.grdModules;
            this.grdVwModules.Name = "grdVwModules";
            this.grdVwModules.OptionsView.ShowGroupPanel = false;
            // 
            // colModule
            // 
            this.colModule.Caption = "Module";
            this.colModule.FieldName = "Module";
            this.colModule.Name = "colModule";
            this.colModule.OptionsColumn.AllowEdit = false;
            this.colModule.Visible = true;
            this.colModule.VisibleIndex = 0;
            this.colModule.Width = 50;
            // 
            // colModuleDesc
            // 
            this.colModuleDesc.Caption = "Description";
            this.colModuleDesc.FieldName = "Description";
            this.colModuleDesc.Name = "colModuleDesc";
            this.colModuleDesc.OptionsColumn.AllowEdit = false;
            this.colModuleDesc.Visible = true;
            this.colModuleDesc.VisibleIndex = 1;
            this.colModuleDesc.Width = 250;
            // 
            // colLevel
            // 
            this.colLevel.Caption = "Level";
            this.colLevel.ColumnEdit = this.repositoryItemLevel;
            this.colLevel.FieldName = "Level";
            this.colLevel.Name = "colLevel";
            this.colLevel.Visible = true;
            this.colLevel.VisibleIndex = 2;
            this.colLevel.Width = 80;
            // 
            // lblSystemUser
            // 
            this.lblSystemUser.Location = new System.Drawing.Point(215, 312);
            this.lblSystemUser.Name = "lblSystemUser";
            this.lblSystemUser.TabIndex = 213;
            this.lblSystemUser.Text = "SYSTEM and CONTROLLER have every module of every company.";
            this.lblSystemUser.Visible = false;
            // 
            // lblApplyLevel
            // 
            this.lblApplyLevel.Location = new System.Drawing.Point(215, 338);
            this.lblApplyLevel.Name = "lblApplyLevel";
            this.lblApplyLevel.TabIndex = 214;
            this.lblApplyLevel.Text = "Apply Level to All Modules";
            // 
            // cmbApplyLevel
            // 
            this.cmbApplyLevel.EnterMoveNextControl = true;
            this.cmbApplyLevel.Location = new System.Drawing.Point(370, 335);
            this.cmbApplyLevel.Name = "cmbApplyLevel";
            this.cmbApplyLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbApplyLevel.Size = new System.Drawing.Size(60, 20);
            this.cmbApplyLevel.TabIndex = 15;
            // 
            // btnApplyLevel
            // 
            this.btnApplyLevel.Location = new System.Drawing.Point(440, 333);
            this.btnApplyLevel.Name = "btnApplyLevel";
            this.btnApplyLevel.Size = new System.Drawing.Size(60, 23);
            this.btnApplyLevel.TabIndex = 16;
            this.btnApplyLevel.Text = "&Apply";
            this.btnApplyLevel.Click += new System.EventHandler(this.btnApplyLevel_Click);
            // 
            // btnNewUser
            // 
            this.btnNewUser.Location = new System.Drawing.Point(385, 362);
            this.btnNewUser.Name = "btnNewUser";
            this.btnNewUser.Size = new System.Drawing.Size(75, 23);
            this.btnNewUser.TabIndex = 17;
            this.btnNewUser.Text = "&New User";
            this.btnNewUser.Click += new System.EventHandler(this.btnNewUser_Click);
            // 
            // btnSaveUser
            // 
            this.btnSaveUser.Location = new System.Drawing.Point(465, 362);
            this.btnSaveUser.Name = "btnSaveUser";
            this.btnSaveUser.Size = new System.Drawing.Size(75, 23);
            this.btnSaveUser.TabIndex = 18;
            this.btnSaveUser.Text = "&Save User";
            this.btnSaveUser.Click += new System.EventHandler(this.btnSaveUser_Click);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Location = new System.Drawing.Point(545, 362);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteUser.TabIndex = 19;
            this.btnDeleteUser.Text = "&Delete User";
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // lblLevel
            // 
            this.lblLevel.Location = new System.Drawing.Point(12, 12);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.TabIndex = 220;
            this.lblLevel.Text = "Level";
            // 
            // cmbLevel
            // 
            this.cmbLevel.EnterMoveNextControl = true;
            this.cmbLevel.Location = new System.Drawing.Point(60, 9);
            this.cmbLevel.Name = "cmbLevel";
            this.cmbLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLevel.Size = new System.Drawing.Size(80, 20);
            this.cmbLevel.TabIndex = 21;
            this.cmbLevel.SelectedIndexChanged += new System.EventHandler(this.cmbLevel_SelectedIndexChanged);
            // 
            // btnNewLevel
            // 
            this.btnNewLevel.Location = new System.Drawing.Point(150, 7);
            this.btnNewLevel.Name = "btnNewLevel";
            this.btnNewLevel.Size = new System.Drawing.Size(90, 23);
            this.btnNewLevel.TabIndex = 22;
            this.btnNewLevel.Text = "New &Level";
            this.btnNewLevel.Click += new System.EventHandler(this.btnNewLevel_Click);
            // 
            // chkAllActions
            // 
            this.chkAllActions.Location = new System.Drawing.Point(260, 9);
            this.chkAllActions.Name = "chkAllActions";
            this.chkAllActions.Properties.Caption = "Permit All Actions";
            this.chkAllActions.Size = new System.Drawing.Size(120, 19);
            this.chkAllActions.TabIndex = 23;
            this.chkAllActions.CheckedChanged += new System.EventHandler(this.chkAllActions_CheckedChanged);
            // 
            // grdActions
            // 
            this.grdActions.Location = new System.Drawing.Point(6, 36);
            this.grdActions.MainView = this.grdVwActions;
            this.grdActions.Name = "grdActions";
            this.grdActions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPermitted});
            this.grdActions.Size = new System.Drawing.Size(614, 300);
            this.grdActions.TabIndex = 24;
            this.grdActions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwActions});
            // 
            // grdVwActions
            // 
            this.grdVwActions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colActionId,
            this.colActionDesc,
            this.colPermitted});
            this.grdVwActions.GridControl = this.grdActions;
            this.grdVwActions.Name = "grdVwActions";
            this.grdVwActions.OptionsView.ShowGroupPanel = false;
            // 
            // colActionId
            // 
            this.colActionId.Caption = "Action";
            this.colActionId.FieldName = "ActionId";
            this.colActionId.Name = "colActionId";
            this.colActionId.OptionsColumn.AllowEdit = false;
            this.colActionId.Visible = true;
            this.colActionId.VisibleIndex = 0;
            this.colActionId.Width = 60;
            // 
            // colActionDesc
            // 
            this.colActionDesc.Caption = "Description";
            this.colActionDesc.FieldName = "Description";
            this.colActionDesc.Name = "colActionDesc";
            this.colActionDesc.OptionsColumn.AllowEdit = false;
            this.colActionDesc.Visible = true;
            this.colActionDesc.VisibleIndex = 1;
            this.colActionDesc.Width = 300;
            // 
            // colPermitted
            // 
            this.colPermitted.Caption = "Permitted";
            this.colPermitted.ColumnEdit = this.repositoryItemPermitted;
            this.colPermitted.FieldName = "Permitted";
            this.colPermitted.Name = "colPermitted";
            this.colPermitted.Visible = true;
            this.colPermitted.VisibleIndex = 2;
            this.colPermitted.Width = 80;
            // 
            // lblLevelStatus
            // 
            this.lblLevelStatus.Location = new System.Drawing.Point(6, 345);
            this.lblLevelStatus.Name = "lblLevelStatus";
            this.lblLevelStatus.TabIndex = 225;
            this.lblLevelStatus.Text = "";
            // 
            // btnSaveLevel
            // 
            this.btnSaveLevel.Location = new System.Drawing.Point(465, 362);
            this.btnSaveLevel.Name = "btnSaveLevel";
            this.btnSaveLevel.Size = new System.Drawing.Size(75, 23);
            this.btnSaveLevel.TabIndex = 26;
            this.btnSaveLevel.Text = "&Save Level";
            this.btnSaveLevel.Click += new System.EventHandler(this.btnSaveLevel_Click);
            // 
            // btnDeleteLevel
            // 
            this.btnDeleteLevel.Location = new System.Drawing.Point(545, 362);
            this.btnDeleteLevel.Name = "btnDeleteLevel";
            this.btnDeleteLevel.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteLevel.TabIndex = 27;
            this.btnDeleteLevel.Text = "&Delete Level";
            this.btnDeleteLevel.Click += new System.EventHandler(this.btnDeleteLevel_Click);
            // 
            // tabPageUsers
            // 
            this.tabPageUsers.Controls.Add(this.grdUsers);
            this.tabPageUsers.Controls.Add(this.lblUserName);
            this.tabPageUsers.Controls.Add(this.txtUserName);
            this.tabPageUsers.Controls.Add(this.lblPassword);
            this.tabPageUsers.Controls.Add(this.txtPassword);
            this.tabPageUsers.Controls.Add(this.lblRePassword);
            this.tabPageUsers.Controls.Add(this.txtRePassword);
            this.tabPageUsers.Controls.Add(this.chkActive);
            this.tabPageUsers.Controls.Add(this.lblCompany);
            this.tabPageUsers.Controls.Add(this.cmbCompany);
            this.tabPageUsers.Controls.Add(this.grdModules);
            this.tabPageUsers.Controls.Add(this.lblSystemUser);
            this.tabPageUsers.Controls.Add(this.lblApplyLevel);
            this.tabPageUsers.Controls.Add(this.cmbApplyLevel);
            this.tabPageUsers.Controls.Add(this.btnApplyLevel);
            this.tabPageUsers.Controls.Add(this.btnNewUser);
            this.tabPageUsers.Controls.Add(this.btnSaveUser);
            this.tabPageUsers.Controls.Add(this.btnDeleteUser);
            this.tabPageUsers.Name = "tabPageUsers";
            this.tabPageUsers.Size = new System.Drawing.Size(634, 392);
            this.tabPageUsers.Text = "Users";
            // 
            // tabPageLevels
            // 
            this.tabPageLevels.Controls.Add(this.lblLevel);
            this.tabPageLevels.Controls.Add(this.cmbLevel);
            this.tabPageLevels.Controls.Add(this.btnNewLevel);
            this.tabPageLevels.Controls.Add(this.chkAllActions);
            this.tabPageLevels.Controls.Add(this.grdActions);
            this.tabPageLevels.Controls.Add(this.lblLevelStatus);
            this.tabPageLevels.Controls.Add(this.btnSaveLevel);
            this.tabPageLevels.Controls.Add(this.btnDeleteLevel);
            this.tabPageLevels.Name = "tabPageLevels";
            this.tabPageLevels.Size = new System.Drawing.Size(634, 392);
            this.tabPageLevels.Text = "Access Levels";
            // 
            // repositoryItemLevel
            // 
            this.repositoryItemLevel.AutoHeight = false;
            this.repositoryItemLevel.Name = "repositoryItemLevel";
            this.repositoryItemLevel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemPermitted
            // 
            this.repositoryItemPermitted.AutoHeight = false;
            this.repositoryItemPermitted.Name = "repositoryItemPermitted";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(555, 428);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 28;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // UserLevels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.tabUserLevels);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserLevels";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Levels and Setups";
            this.Load += new System.EventHandler(this.UserLevels_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwModules)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbApplyLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllActions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPermitted)).EndInit();
            this.tabPageUsers.ResumeLayout(false);
            this.tabPageUsers.PerformLayout();
            this.tabPageLevels.ResumeLayout(false);
            this.tabPageLevels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabUserLevels)).EndInit();
            this.tabUserLevels.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabUserLevels;
        private DevExpress.XtraTab.XtraTabPage tabPageUsers;
        private DevExpress.XtraTab.XtraTabPage tabPageLevels;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemPermitted;
        private DevExpress.XtraGrid.GridControl grdUsers;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colUserStatus;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl lblRePassword;
        private DevExpress.XtraEditors.TextEdit txtRePassword;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCompany;
        private DevExpress.XtraGrid.GridControl grdModules;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwModules;
        private DevExpress.XtraGrid.Columns.GridColumn colModule;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colLevel;
        private DevExpress.XtraEditors.LabelControl lblSystemUser;
        private DevExpress.XtraEditors.LabelControl lblApplyLevel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbApplyLevel;
        private DevExpress.XtraEditors.SimpleButton btnApplyLevel;
        private DevExpress.XtraEditors.SimpleButton btnNewUser;
        private DevExpress.XtraEditors.SimpleButton btnSaveUser;
        private DevExpress.XtraEditors.SimpleButton btnDeleteUser;
        private DevExpress.XtraEditors.LabelControl lblLevel;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLevel;
        private DevExpress.XtraEditors.SimpleButton btnNewLevel;
        private DevExpress.XtraEditors.CheckEdit chkAllActions;
        private DevExpress.XtraGrid.GridControl grdActions;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwActions;
        private DevExpress.XtraGrid.Columns.GridColumn colActionId;
        private DevExpress.XtraGrid.Columns.GridColumn colActionDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colPermitted;
        private DevExpress.XtraEditors.LabelControl lblLevelStatus;
        private DevExpress.XtraEditors.SimpleButton btnSaveLevel;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLevel;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
