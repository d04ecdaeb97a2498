namespace ZalmeNia.Presentation_Layar
{
    partial class VatMerge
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
            this.btnMerge = new System.Windows.Forms.Button();
            this.btnMergeExit = new System.Windows.Forms.Button();
            this.grdVwCompanyLst = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridVat = new DevExpress.XtraGrid.GridControl();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCompanyLst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnMerge
            // 
            this.btnMerge.Location = new System.Drawing.Point(152, 343);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(93, 30);
            this.btnMerge.TabIndex = 3;
            this.btnMerge.Text = "&Merge VAT100";
            this.btnMerge.UseVisualStyleBackColor = true;
            this.btnMerge.Click += new System.EventHandler(this.btnMergeAll_Click);
            // 
            // btnMergeExit
            // 
            this.btnMergeExit.Location = new System.Drawing.Point(352, 343);
            this.btnMergeExit.Name = "btnMergeExit";
            this.btnMergeExit.Size = new System.Drawing.Size(93, 30);
            this.btnMergeExit.TabIndex = 4;
            this.btnMergeExit.Text = "&Exit";
            this.btnMergeExit.UseVisualStyleBackColor = true;
            this.btnMergeExit.Click += new System.EventHandler(this.btnMergeExit_Click);
            // 
            // grdVwCompanyLst
            // 
            this.grdVwCompanyLst.GridControl = this.gridVat;
            this.grdVwCompanyLst.Name = "grdVwCompanyLst";
            this.grdVwCompanyLst.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdVwCompanyLst.OptionsDetail.EnableDetailToolTip = true;
            this.grdVwCompanyLst.OptionsEditForm.EditFormColumnCount = 1;
            this.grdVwCompanyLst.OptionsFind.AlwaysVisible = true;
            this.grdVwCompanyLst.OptionsLayout.StoreAllOptions = true;
            this.grdVwCompanyLst.OptionsLayout.StoreAppearance = true;
            this.grdVwCompanyLst.OptionsNavigation.UseTabKey = false;
            this.grdVwCompanyLst.OptionsSelection.MultiSelect = true;
            this.grdVwCompanyLst.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.grdVwCompanyLst.OptionsView.ShowGroupPanel = false;
            this.grdVwCompanyLst.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.GrdVwCompanyLst_SelectionChanged);
            // 
            // gridVat
            // 
            this.gridVat.AllowRestoreSelectionAndFocusedRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridVat.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridVat.Location = new System.Drawing.Point(0, -1);
            this.gridVat.MainView = this.grdVwCompanyLst;
            this.gridVat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridVat.Name = "gridVat";
            this.gridVat.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDateEdit1});
            this.gridVat.Size = new System.Drawing.Size(589, 339);
            this.gridVat.TabIndex = 14;
            this.gridVat.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwCompanyLst});
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatString = "mm/yyyy";
            this.repositoryItemDateEdit1.CalendarTimeProperties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // VatMerge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 385);
            this.Controls.Add(this.gridVat);
            this.Controls.Add(this.btnMergeExit);
            this.Controls.Add(this.btnMerge);
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VatMerge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Merge VAT100";
            this.Load += new System.EventHandler(this.VatMerge_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdVwCompanyLst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Button btnMerge;
        internal System.Windows.Forms.Button btnMergeExit;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwCompanyLst;
        internal DevExpress.XtraGrid.GridControl gridVat;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
    }
}
