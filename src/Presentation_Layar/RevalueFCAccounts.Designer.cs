namespace ZalmeNia.Presentation_Layar
{
    partial class RevalueFCAccounts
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevalueFCAccounts));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.datDate = new DevExpress.XtraEditors.DateEdit();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDocumentNo = new DevExpress.XtraEditors.LabelControl();
            this.grdCurrency = new DevExpress.XtraGrid.GridControl();
            this.grdvwCurrency = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCurrency)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.datDate);
            this.panelControl1.Controls.Add(this.txtPeriod);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lblDocumentNo);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(506, 133);
            this.panelControl1.TabIndex = 0;
            // 
            // datDate
            // 
            this.datDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.datDate.EditValue = null;
            this.datDate.EnterMoveNextControl = true;
            this.datDate.Location = new System.Drawing.Point(234, 100);
            this.datDate.Name = "datDate";
            this.datDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datDate.Size = new System.Drawing.Size(100, 20);
            this.datDate.TabIndex = 2;
            this.datDate.Leave += new System.EventHandler(this.datDate_Leave);
            // 
            // txtPeriod
            // 
            this.txtPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtPeriod.EnterMoveNextControl = true;
            this.txtPeriod.Location = new System.Drawing.Point(234, 71);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriod.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtPeriod.TabIndex = 1;
            this.txtPeriod.Leave += new System.EventHandler(this.txtPeriod_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(12, 103);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(210, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Date of Posting for Fluctuation Adjustments";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.Location = new System.Drawing.Point(12, 74);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(160, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Revalue Transactions Until Period";
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDocumentNo.Location = new System.Drawing.Point(12, 12);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Size = new System.Drawing.Size(477, 39);
            this.lblDocumentNo.TabIndex = 2;
            this.lblDocumentNo.Text = resources.GetString("lblDocumentNo.Text");
            // 
            // grdCurrency
            // 
            this.grdCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCurrency.Location = new System.Drawing.Point(2, 137);
            this.grdCurrency.LookAndFeel.SkinName = "The Asphalt World";
            this.grdCurrency.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdCurrency.MainView = this.grdvwCurrency;
            this.grdCurrency.Name = "grdCurrency";
            this.grdCurrency.Size = new System.Drawing.Size(504, 304);
            this.grdCurrency.TabIndex = 3;
            this.grdCurrency.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwCurrency});
            // 
            // grdvwCurrency
            // 
            this.grdvwCurrency.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwCurrency.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwCurrency.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwCurrency.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwCurrency.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwCurrency.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwCurrency.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwCurrency.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwCurrency.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwCurrency.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwCurrency.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwCurrency.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwCurrency.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwCurrency.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwCurrency.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwCurrency.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwCurrency.GridControl = this.grdCurrency;
            this.grdvwCurrency.Name = "grdvwCurrency";
            this.grdvwCurrency.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvwCurrency.OptionsCustomization.AllowSort = false;
            this.grdvwCurrency.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwCurrency.OptionsLayout.StoreDataSettings = false;
            this.grdvwCurrency.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwCurrency.OptionsView.ShowFooter = true;
            this.grdvwCurrency.OptionsView.ShowGroupPanel = false;
            this.grdvwCurrency.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwCurrency_CustomRowCellEdit);
            this.grdvwCurrency.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwCurrency_ShowingEditor);
            this.grdvwCurrency.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwCurrency_CellValueChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(426, 447);
            this.btnCancel.LookAndFeel.SkinName = "The Asphalt World";
            this.btnCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(347, 447);
            this.btnOK.LookAndFeel.SkinName = "The Asphalt World";
            this.btnOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(73, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // RevalueFCAccounts
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 475);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grdCurrency);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "Office 2007 Silver";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(522, 510);
            this.Name = "RevalueFCAccounts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Revalue Foreign Currency Accounts";
            this.Load += new System.EventHandler(this.RevalueFCAccounts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCurrency)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblDocumentNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.DateEdit datDate;
        private DevExpress.XtraGrid.GridControl grdCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwCurrency;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
