namespace ZalmeNia.Presentation_Layar
{
    partial class SearchProduct
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchProduct));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.grdSearchProduct = new DevExpress.XtraGrid.GridControl();
            this.grdvwSearchProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowProducts = new DevExpress.XtraEditors.CheckEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProducts.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(380, 398);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 28);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(308, 398);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(65, 28);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grdSearchProduct
            // 
            this.grdSearchProduct.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSearchProduct.Location = new System.Drawing.Point(1, 48);
            this.grdSearchProduct.MainView = this.grdvwSearchProduct;
            this.grdSearchProduct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdSearchProduct.Name = "grdSearchProduct";
            this.grdSearchProduct.Size = new System.Drawing.Size(451, 324);
            this.grdSearchProduct.TabIndex = 2;
            this.grdSearchProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSearchProduct});
            this.grdSearchProduct.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdSearchProduct_PreviewKeyDown);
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
            this.grdvwSearchProduct.OptionsView.ColumnAutoWidth = false;
            this.grdvwSearchProduct.OptionsView.ShowGroupPanel = false;
            this.grdvwSearchProduct.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwSearchProduct_FocusedRowChanged);
            this.grdvwSearchProduct.DoubleClick += new System.EventHandler(this.grdvwSearchProduct_DoubleClick);
            this.grdvwSearchProduct.GotFocus += new System.EventHandler(this.grdvwSearchProduct_GotFocus);
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(86, 11);
            this.txtSearchGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchGrid.Size = new System.Drawing.Size(359, 23);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 15);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 16);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Search For:";
            // 
            // chkShowProducts
            // 
            this.chkShowProducts.Location = new System.Drawing.Point(2, 374);
            this.chkShowProducts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkShowProducts.Name = "chkShowProducts";
            this.chkShowProducts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkShowProducts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkShowProducts.Properties.Caption = "Only show products having BOM  :";
            this.chkShowProducts.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowProducts.Size = new System.Drawing.Size(219, 20);
            this.chkShowProducts.TabIndex = 4;
            this.chkShowProducts.Visible = false;
            this.chkShowProducts.CheckedChanged += new System.EventHandler(this.chkShowProducts_CheckedChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAdd.Location = new System.Drawing.Point(3, 399);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(65, 28);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // SearchProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(453, 432);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.chkShowProducts);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSearchGrid);
            this.Controls.Add(this.grdSearchProduct);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SearchProduct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SearchProduct_FormClosing);
            this.Load += new System.EventHandler(this.SearchProduct_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchProduct_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowProducts.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraGrid.GridControl grdSearchProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSearchProduct;
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkShowProducts;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
    }
}
