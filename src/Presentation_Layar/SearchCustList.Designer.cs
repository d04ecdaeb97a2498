namespace ZalmeNia.Presentation_Layar
{
    partial class SearchCustList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchCustList));
            this.grdSearchCustList = new DevExpress.XtraGrid.GridControl();
            this.grdvwSearchCustList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchCustList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchCustList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSearchCustList
            // 
            this.grdSearchCustList.Location = new System.Drawing.Point(9, 34);
            this.grdSearchCustList.MainView = this.grdvwSearchCustList;
            this.grdSearchCustList.Name = "grdSearchCustList";
            this.grdSearchCustList.Size = new System.Drawing.Size(362, 268);
            this.grdSearchCustList.TabIndex = 2;
            this.grdSearchCustList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSearchCustList});
            this.grdSearchCustList.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdSearchCustList_PreviewKeyDown);
            // 
            // grdvwSearchCustList
            // 
            this.grdvwSearchCustList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchCustList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchCustList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwSearchCustList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwSearchCustList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchCustList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchCustList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwSearchCustList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwSearchCustList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchCustList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchCustList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSearchCustList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSearchCustList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchCustList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchCustList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwSearchCustList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwSearchCustList.GridControl = this.grdSearchCustList;
            this.grdvwSearchCustList.Name = "grdvwSearchCustList";
            this.grdvwSearchCustList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwSearchCustList.OptionsBehavior.Editable = false;
            this.grdvwSearchCustList.OptionsBehavior.ReadOnly = true;
            this.grdvwSearchCustList.OptionsView.ColumnAutoWidth = false;
            this.grdvwSearchCustList.OptionsView.ShowGroupPanel = false;
            this.grdvwSearchCustList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwSearchCustList_FocusedRowChanged);
            this.grdvwSearchCustList.DoubleClick += new System.EventHandler(this.grdvwSearchCustList_DoubleClick);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(253, 308);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(315, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(71, 8);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(300, 20);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(9, 308);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(56, 23);
            this.btnAdd.TabIndex = 13;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // SearchCustList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(377, 336);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSearchGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grdSearchCustList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchCustList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find";
            this.Load += new System.EventHandler(this.SearchCustList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchCustList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchCustList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchCustList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdSearchCustList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSearchCustList;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
    }
}
