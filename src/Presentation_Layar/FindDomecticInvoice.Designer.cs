namespace ZalmeNia.Presentation_Layar
{
    partial class FindDomecticInvoice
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FindDomecticInvoice));
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.grdvwSearchDmsticInv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdSearchDmsticInv = new DevExpress.XtraGrid.GridControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchDmsticInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchDmsticInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(315, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(253, 330);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(56, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // grdvwSearchDmsticInv
            // 
            this.grdvwSearchDmsticInv.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchDmsticInv.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchDmsticInv.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwSearchDmsticInv.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwSearchDmsticInv.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchDmsticInv.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchDmsticInv.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwSearchDmsticInv.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwSearchDmsticInv.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchDmsticInv.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchDmsticInv.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSearchDmsticInv.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSearchDmsticInv.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwSearchDmsticInv.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSearchDmsticInv.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwSearchDmsticInv.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwSearchDmsticInv.GridControl = this.grdSearchDmsticInv;
            this.grdvwSearchDmsticInv.Name = "grdvwSearchDmsticInv";
            this.grdvwSearchDmsticInv.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwSearchDmsticInv.OptionsBehavior.Editable = false;
            this.grdvwSearchDmsticInv.OptionsBehavior.ReadOnly = true;
            this.grdvwSearchDmsticInv.OptionsView.ColumnAutoWidth = false;
            this.grdvwSearchDmsticInv.OptionsView.ShowGroupPanel = false;
            this.grdvwSearchDmsticInv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwSearchDmsticInv_FocusedRowChanged);
            this.grdvwSearchDmsticInv.DoubleClick += new System.EventHandler(this.grdvwSearchDmsticInv_DoubleClick);
            this.grdvwSearchDmsticInv.GotFocus += new System.EventHandler(this.grdvwSearchDmsticInv_GotFocus);
            // 
            // grdSearchDmsticInv
            // 
            this.grdSearchDmsticInv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSearchDmsticInv.Location = new System.Drawing.Point(12, 33);
            this.grdSearchDmsticInv.MainView = this.grdvwSearchDmsticInv;
            this.grdSearchDmsticInv.Name = "grdSearchDmsticInv";
            this.grdSearchDmsticInv.Size = new System.Drawing.Size(359, 291);
            this.grdSearchDmsticInv.TabIndex = 2;
            this.grdSearchDmsticInv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSearchDmsticInv});
            this.grdSearchDmsticInv.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.grdSearchDmsticInv_PreviewKeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(56, 13);
            this.labelControl1.TabIndex = 12;
            this.labelControl1.Text = "Search For:";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchGrid.Location = new System.Drawing.Point(77, 7);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSearchGrid.Size = new System.Drawing.Size(294, 20);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            this.txtSearchGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyUp);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(12, 330);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(56, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // FindDomecticInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSearchGrid);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grdSearchDmsticInv);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1000, 450);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 400);
            this.Name = "FindDomecticInvoice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Find";
            this.Load += new System.EventHandler(this.FindDomecticInvoice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindDomecticInvoice_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSearchDmsticInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchDmsticInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSearchDmsticInv;
        private DevExpress.XtraGrid.GridControl grdSearchDmsticInv;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
    }
}
