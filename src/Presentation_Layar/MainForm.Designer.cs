namespace ZalmeNia.Presentation_Layar
{
    partial class MainForm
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
            DevExpress.XtraBars.Bar mainMenuBar;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.grdCompanyList = new DevExpress.XtraGrid.GridControl();
            this.grdVwCompanyList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.Bar2 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barItemTools = new DevExpress.XtraBars.BarSubItem();
            this.brbtnSetServer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.brbtnSharedPath = new DevExpress.XtraBars.BarButtonItem();
            this.btnRestoreInBAK = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.btnUserSetting = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            mainMenuBar = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCompanyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenuBar
            // 
            mainMenuBar.BarName = "Main menu";
            mainMenuBar.DockCol = 0;
            mainMenuBar.DockRow = 0;
            mainMenuBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            mainMenuBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barItemTools)});
            mainMenuBar.OptionsBar.MultiLine = true;
            mainMenuBar.OptionsBar.UseWholeRow = true;
            mainMenuBar.Text = "Main menu";
            // 
            // grdCompanyList
            // 
            this.grdCompanyList.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            // 
            // grdCompanyList.EmbeddedNavigator
            // 
            this.grdCompanyList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCompanyList.Location = new System.Drawing.Point(3, 32);
            this.grdCompanyList.MainView = this.grdVwCompanyList;
            this.grdCompanyList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdCompanyList.Name = "grdCompanyList";
            this.grdCompanyList.Size = new System.Drawing.Size(566, 410);
            this.grdCompanyList.TabIndex = 1;
            this.grdCompanyList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwCompanyList,
            this.gridView1});
            this.grdCompanyList.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdCompanyList_PreviewKeyDown);
            // 
            // grdVwCompanyList
            // 
            this.grdVwCompanyList.Appearance.DetailTip.BackColor = System.Drawing.Color.White;
            this.grdVwCompanyList.Appearance.DetailTip.Options.UseBackColor = true;
            this.grdVwCompanyList.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdVwCompanyList.Appearance.Empty.Options.UseBackColor = true;
            this.grdVwCompanyList.Appearance.EvenRow.BackColor = System.Drawing.Color.Beige;
            this.grdVwCompanyList.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdVwCompanyList.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray;
            this.grdVwCompanyList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdVwCompanyList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdVwCompanyList.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdVwCompanyList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Transparent;
            this.grdVwCompanyList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdVwCompanyList.Appearance.FocusedCell.Options.UseFont = true;
            this.grdVwCompanyList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdVwCompanyList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdVwCompanyList.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdVwCompanyList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdVwCompanyList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdVwCompanyList.Appearance.FocusedRow.Options.UseFont = true;
            this.grdVwCompanyList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVwCompanyList.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.grdVwCompanyList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.grdVwCompanyList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdVwCompanyList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdVwCompanyList.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdVwCompanyList.Appearance.Row.Options.UseBackColor = true;
            this.grdVwCompanyList.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.grdVwCompanyList.Appearance.VertLine.Options.UseBackColor = true;
            this.grdVwCompanyList.GridControl = this.grdCompanyList;
            this.grdVwCompanyList.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdVwCompanyList.Name = "grdVwCompanyList";
            this.grdVwCompanyList.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdVwCompanyList.OptionsBehavior.AutoSelectAllInEditor = false;
            this.grdVwCompanyList.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.grdVwCompanyList.OptionsBehavior.Editable = false;
            this.grdVwCompanyList.OptionsDetail.EnableDetailToolTip = true;
            this.grdVwCompanyList.OptionsFind.AlwaysVisible = true;
            this.grdVwCompanyList.OptionsLayout.StoreAllOptions = true;
            this.grdVwCompanyList.OptionsLayout.StoreAppearance = true;
            this.grdVwCompanyList.OptionsNavigation.UseTabKey = false;
            this.grdVwCompanyList.OptionsPrint.AutoWidth = false;
            this.grdVwCompanyList.OptionsView.ColumnAutoWidth = false;
            this.grdVwCompanyList.OptionsView.ShowGroupPanel = false;
            this.grdVwCompanyList.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.grdVwCompanyList.DoubleClick += new System.EventHandler(this.grdVwCompanyList_DoubleClick);
            this.grdVwCompanyList.GotFocus += new System.EventHandler(this.grdVwCompanyList_GotFocus);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdCompanyList;
            this.gridView1.Name = "gridView1";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(576, 137);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(108, 37);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "&Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(576, 92);
            this.btnOpen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(108, 37);
            this.btnOpen.TabIndex = 9;
            this.btnOpen.Text = "&Open";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "&Tools";
            this.barSubItem7.Id = 41;
            this.barSubItem7.Name = "barSubItem7";
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "&Tools";
            this.barSubItem8.Id = 41;
            this.barSubItem8.Name = "barSubItem8";
            // 
            // Bar2
            // 
            this.Bar2.BarName = "Main menu";
            this.Bar2.DockCol = 0;
            this.Bar2.DockRow = 0;
            this.Bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.Bar2.OptionsBar.AllowQuickCustomization = false;
            this.Bar2.OptionsBar.DrawDragBorder = false;
            this.Bar2.OptionsBar.MultiLine = true;
            this.Bar2.OptionsBar.UseWholeRow = true;
            this.Bar2.Text = "Main menu";
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            mainMenuBar});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barItemTools,
            this.brbtnSetServer,
            this.barButtonItem1,
            this.brbtnSharedPath,
            this.btnRestoreInBAK});
            this.barManager1.MainMenu = mainMenuBar;
            this.barManager1.MaxItemId = 9;
            // 
            // barItemTools
            // 
            this.barItemTools.Caption = "Tools";
            this.barItemTools.Id = 1;
            this.barItemTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnSetServer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnSharedPath),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRestoreInBAK)});
            this.barItemTools.Name = "barItemTools";
            // 
            // brbtnSetServer
            // 
            this.brbtnSetServer.Caption = "Set Server";
            this.brbtnSetServer.Id = 2;
            this.brbtnSetServer.Name = "brbtnSetServer";
            this.brbtnSetServer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSetServer_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Database Backup [All Companies]";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // brbtnSharedPath
            // 
            this.brbtnSharedPath.Caption = "Server Shared Path [For Backup/Restore]";
            this.brbtnSharedPath.Id = 6;
            this.brbtnSharedPath.Name = "brbtnSharedPath";
            this.brbtnSharedPath.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSharedPath_ItemClick);
            // 
            // btnRestoreInBAK
            // 
            this.btnRestoreInBAK.Caption = "Database Restore [All Companies]";
            this.btnRestoreInBAK.Id = 7;
            this.btnRestoreInBAK.Name = "btnRestoreInBAK";
            this.btnRestoreInBAK.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRestoreInBAK_ItemClick);
            //
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(691, 35);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 474);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(691, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 35);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 439);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(691, 35);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 439);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 449);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 17);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Version :";
            // 
            // lblVersion
            // 
            this.lblVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVersion.Appearance.Options.UseFont = true;
            this.lblVersion.Location = new System.Drawing.Point(71, 449);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(0, 17);
            this.lblVersion.TabIndex = 15;
            // 
             //btnUserSetting
             // 
             this.btnUserSetting.Location = new System.Drawing.Point(576, 181);
             this.btnUserSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
             this.btnUserSetting.Name = "btnUserSetting";
             this.btnUserSetting.Size = new System.Drawing.Size(108, 37);
             this.btnUserSetting.TabIndex = 20;
             this.btnUserSetting.Text = "&User Setting";
             this.btnUserSetting.UseVisualStyleBackColor = true;
             this.btnUserSetting.Click += new System.EventHandler(this.btnUserSetting_Click);
             //
             // btnNew
             //
             this.btnNew.Location = new System.Drawing.Point(576, 48);
             this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
             this.btnNew.Name = "btnNew";
             this.btnNew.Size = new System.Drawing.Size(108, 37);
             this.btnNew.TabIndex = 8;
             this.btnNew.Text = "&New";
             this.btnNew.UseVisualStyleBackColor = true;
             this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(576, 225);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(108, 33);
            this.btnDelete.TabIndex = 35;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 474);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnUserSetting);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.grdCompanyList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accounts Company List";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdCompanyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCompanyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal DevExpress.XtraGrid.GridControl grdCompanyList;
        internal DevExpress.XtraGrid.Views.Grid.GridView grdVwCompanyList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        internal System.Windows.Forms.Button btnExit;
        internal System.Windows.Forms.Button btnOpen;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        internal DevExpress.XtraBars.Bar Bar2;
        internal DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarSubItem barItemTools;
        private DevExpress.XtraBars.BarLargeButtonItem brbtnSetServer;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl lblVersion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        internal System.Windows.Forms.Button btnUserSetting;
        private DevExpress.XtraBars.BarButtonItem brbtnSharedPath;
        internal System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnRestoreInBAK;
        #endregion
    }
}
