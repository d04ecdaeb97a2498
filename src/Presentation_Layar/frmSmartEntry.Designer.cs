namespace ZalmeNia.Presentation_Layar
{
    partial class frmSmartEntry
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmartEntry));
            this.grdSmartEntry = new DevExpress.XtraGrid.GridControl();
            this.grdvwSmartEntry = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdSmartEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSmartEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSmartEntry
            // 
            this.grdSmartEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSmartEntry.Location = new System.Drawing.Point(10, 8);
            this.grdSmartEntry.MainView = this.grdvwSmartEntry;
            this.grdSmartEntry.Name = "grdSmartEntry";
            this.grdSmartEntry.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdSmartEntry.Size = new System.Drawing.Size(575, 292);
            this.grdSmartEntry.TabIndex = 1;
            this.grdSmartEntry.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSmartEntry});
            // 
            // grdvwSmartEntry
            // 
            this.grdvwSmartEntry.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwSmartEntry.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwSmartEntry.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwSmartEntry.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwSmartEntry.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwSmartEntry.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwSmartEntry.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwSmartEntry.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwSmartEntry.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwSmartEntry.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwSmartEntry.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSmartEntry.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSmartEntry.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwSmartEntry.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwSmartEntry.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwSmartEntry.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwSmartEntry.GridControl = this.grdSmartEntry;
            this.grdvwSmartEntry.IndicatorWidth = 40;
            this.grdvwSmartEntry.Name = "grdvwSmartEntry";
            this.grdvwSmartEntry.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvwSmartEntry.OptionsCustomization.AllowSort = false;
            this.grdvwSmartEntry.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwSmartEntry.OptionsLayout.StoreDataSettings = false;
            this.grdvwSmartEntry.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwSmartEntry.OptionsView.ShowFooter = true;
            this.grdvwSmartEntry.OptionsView.ShowGroupPanel = false;
            this.grdvwSmartEntry.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwSmartEntry_CustomRowCellEdit);
            this.grdvwSmartEntry.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwSmartEntry_ShowingEditor);
            this.grdvwSmartEntry.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwSmartEntry_FocusedRowChanged);
            this.grdvwSmartEntry.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwSmartEntry_CellValueChanged);
            this.grdvwSmartEntry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdvwSmartEntry_KeyDown);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(420, 312);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(74, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(511, 312);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSmartEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(595, 347);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.grdSmartEntry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSmartEntry";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Smart Entry Screen";
            this.Load += new System.EventHandler(this.frmSmartEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdSmartEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSmartEntry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl grdSmartEntry;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSmartEntry;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
