namespace ZalmeNia.Presentation_Layar
{
    partial class SearchForNew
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchForNew));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.grdSearchProduct = new DevExpress.XtraGrid.GridControl();
            this.grdvwSearchProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(74, 9);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchGrid.Size = new System.Drawing.Size(312, 20);
            this.txtSearchGrid.TabIndex = 12;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            // 
            // grdSearchProduct
            // 
            this.grdSearchProduct.Location = new System.Drawing.Point(5, 47);
            this.grdSearchProduct.MainView = this.grdvwSearchProduct;
            this.grdSearchProduct.Name = "grdSearchProduct";
            this.grdSearchProduct.Size = new System.Drawing.Size(387, 263);
            this.grdSearchProduct.TabIndex = 13;
            this.grdSearchProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSearchProduct});
            this.grdSearchProduct.DoubleClick += new System.EventHandler(this.grdSearchProduct_DoubleClick);
            // 
            // grdvwSearchProduct
            // 
            this.grdvwSearchProduct.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchProduct.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchProduct.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwSearchProduct.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwSearchProduct.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchProduct.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchProduct.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwSearchProduct.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwSearchProduct.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchProduct.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchProduct.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSearchProduct.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSearchProduct.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchProduct.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchProduct.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwSearchProduct.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwSearchProduct.GridControl = this.grdSearchProduct;
            this.grdvwSearchProduct.Name = "grdvwSearchProduct";
            this.grdvwSearchProduct.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwSearchProduct.OptionsBehavior.Editable = false;
            this.grdvwSearchProduct.OptionsBehavior.ReadOnly = true;
            this.grdvwSearchProduct.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwSearchProduct.OptionsCustomization.AllowColumnResizing = false;
            this.grdvwSearchProduct.OptionsCustomization.AllowFilter = false;
            this.grdvwSearchProduct.OptionsCustomization.AllowSort = false;
            this.grdvwSearchProduct.OptionsFilter.AllowFilterEditor = false;
            this.grdvwSearchProduct.OptionsView.ColumnAutoWidth = false;
            this.grdvwSearchProduct.OptionsView.ShowGroupPanel = false;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(268, 326);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 23);
            this.btnOk.TabIndex = 14;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SearchForNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(398, 361);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grdSearchProduct);
            this.Controls.Add(this.txtSearchGrid);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchForNew";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find";
            this.Load += new System.EventHandler(this.SearchForNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraGrid.GridControl grdSearchProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSearchProduct;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;


    }
}
