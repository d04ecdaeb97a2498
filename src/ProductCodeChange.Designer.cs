namespace ZalmeNia
{
    partial class ProductCodeChange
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCodeChange));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdProductChange = new DevExpress.XtraGrid.GridControl();
            this.grdvwProductChange = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProductChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProductChange)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grdProductChange);
            this.panelControl2.Location = new System.Drawing.Point(3, 1);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(551, 339);
            this.panelControl2.TabIndex = 3;
            // 
            // grdProductChange
            // 
            this.grdProductChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProductChange.Location = new System.Drawing.Point(2, 2);
            this.grdProductChange.MainView = this.grdvwProductChange;
            this.grdProductChange.Name = "grdProductChange";
            this.grdProductChange.Size = new System.Drawing.Size(547, 335);
            this.grdProductChange.TabIndex = 2;
            this.grdProductChange.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwProductChange});
            this.grdProductChange.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdProductChange_ProcessGridKey);
            // 
            // grdvwProductChange
            // 
            this.grdvwProductChange.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwProductChange.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwProductChange.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwProductChange.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwProductChange.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwProductChange.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwProductChange.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwProductChange.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwProductChange.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwProductChange.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwProductChange.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwProductChange.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwProductChange.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwProductChange.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwProductChange.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwProductChange.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwProductChange.GridControl = this.grdProductChange;
            this.grdvwProductChange.Name = "grdvwProductChange";
            this.grdvwProductChange.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
            this.grdvwProductChange.OptionsCustomization.AllowSort = false;
            this.grdvwProductChange.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwProductChange.OptionsLayout.StoreDataSettings = false;
            this.grdvwProductChange.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwProductChange.OptionsView.ShowFooter = true;
            this.grdvwProductChange.OptionsView.ShowGroupPanel = false;
            this.grdvwProductChange.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwProductChange_CustomDrawColumnHeader);
            this.grdvwProductChange.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwProductChange_CustomRowCellEdit);
            this.grdvwProductChange.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwProductChange_ShowingEditor);
            this.grdvwProductChange.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwProductChange_CellValueChanged);
            this.grdvwProductChange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwProductChange_MouseDown);
            this.grdvwProductChange.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwProductChange_MouseUp);
            this.grdvwProductChange.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwProductChange_MouseMove);
            this.grdvwProductChange.GotFocus += new System.EventHandler(this.grdvwProductChange_GotFocus);
            this.grdvwProductChange.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwProductChange_ValidatingEditor);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(470, 345);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(387, 345);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLine.Location = new System.Drawing.Point(5, 345);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(74, 23);
            this.btnDeleteLine.TabIndex = 23;
            this.btnDeleteLine.TabStop = false;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // ProductCodeChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 374);
            this.Controls.Add(this.btnDeleteLine);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductCodeChange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Product Codes";
            this.Load += new System.EventHandler(this.ProductCodeChange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdProductChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProductChange)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl grdProductChange;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwProductChange;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
    }
}
