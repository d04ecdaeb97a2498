namespace ZalmeNia.Presentation_Layar
{
    partial class StockTake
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockTake));
            this.lblRefNo = new DevExpress.XtraEditors.LabelControl();
            this.btnCallStock = new DevExpress.XtraEditors.SimpleButton();
            this.btnProductCat = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblProductCat = new DevExpress.XtraEditors.LabelControl();
            this.btnWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.cboEntry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.stktakeEntry = new DevExpress.XtraEditors.GroupControl();
            this.grdStockTake = new DevExpress.XtraGrid.GridControl();
            this.grdvwStockTake = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtProductCat = new DevExpress.XtraEditors.TextEdit();
            this.txtWarehouse = new DevExpress.XtraEditors.TextEdit();
            this.txtRefNo = new DevExpress.XtraEditors.TextEdit();
            this.btnShowRefNo = new DevExpress.XtraEditors.SimpleButton();
            this.lblEntryType = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEntry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stktakeEntry)).BeginInit();
            this.stktakeEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStockTake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwStockTake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblRefNo
            // 
            this.lblRefNo.Location = new System.Drawing.Point(133, 12);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(66, 13);
            this.lblRefNo.TabIndex = 34;
            this.lblRefNo.Text = "Reference No";
            // 
            // btnCallStock
            // 
            this.btnCallStock.Location = new System.Drawing.Point(418, 37);
            this.btnCallStock.Name = "btnCallStock";
            this.btnCallStock.Size = new System.Drawing.Size(75, 23);
            this.btnCallStock.TabIndex = 7;
            this.btnCallStock.Text = "Call Stock";
            this.btnCallStock.Click += new System.EventHandler(this.btnCallStock_Click);
            // 
            // btnProductCat
            // 
            this.btnProductCat.ImageOptions.ImageIndex = 0;
            this.btnProductCat.ImageOptions.ImageList = this.imageCollection1;
            this.btnProductCat.Location = new System.Drawing.Point(632, 9);
            this.btnProductCat.Name = "btnProductCat";
            this.btnProductCat.Size = new System.Drawing.Size(23, 20);
            this.btnProductCat.TabIndex = 6;
            this.btnProductCat.TabStop = false;
            this.btnProductCat.Click += new System.EventHandler(this.btnProductCat_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 16.png");
            // 
            // lblProductCat
            // 
            this.lblProductCat.Location = new System.Drawing.Point(418, 12);
            this.lblProductCat.Name = "lblProductCat";
            this.lblProductCat.Size = new System.Drawing.Size(85, 13);
            this.lblProductCat.TabIndex = 88;
            this.lblProductCat.Text = "Product Category";
            // 
            // btnWarehouse
            // 
            this.btnWarehouse.ImageOptions.ImageIndex = 0;
            this.btnWarehouse.ImageOptions.ImageList = this.imageCollection1;
            this.btnWarehouse.Location = new System.Drawing.Point(334, 44);
            this.btnWarehouse.Name = "btnWarehouse";
            this.btnWarehouse.Size = new System.Drawing.Size(23, 20);
            this.btnWarehouse.TabIndex = 4;
            this.btnWarehouse.TabStop = false;
            this.btnWarehouse.Click += new System.EventHandler(this.btnWarehouse_Click);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(133, 47);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(55, 13);
            this.lblWarehouse.TabIndex = 55;
            this.lblWarehouse.Text = "Warehouse";
            // 
            // cboEntry
            // 
            this.cboEntry.Location = new System.Drawing.Point(5, 27);
            this.cboEntry.Name = "cboEntry";
            this.cboEntry.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboEntry.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboEntry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboEntry.Properties.Items.AddRange(new object[] {
            "New temporary entry",
            "Temporary entry to modify"});
            this.cboEntry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboEntry.Size = new System.Drawing.Size(95, 20);
            this.cboEntry.TabIndex = 0;
            this.cboEntry.Visible = false;
            this.cboEntry.SelectedIndexChanged += new System.EventHandler(this.cboEntry_SelectedIndexChanged);
            // 
            // stktakeEntry
            // 
            this.stktakeEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stktakeEntry.Controls.Add(this.grdStockTake);
            this.stktakeEntry.Location = new System.Drawing.Point(12, 89);
            this.stktakeEntry.Name = "stktakeEntry";
            this.stktakeEntry.Size = new System.Drawing.Size(848, 294);
            this.stktakeEntry.TabIndex = 8;
            this.stktakeEntry.Text = "Stock Take Entries";
            // 
            // grdStockTake
            // 
            this.grdStockTake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStockTake.Location = new System.Drawing.Point(2, 22);
            this.grdStockTake.MainView = this.grdvwStockTake;
            this.grdStockTake.Name = "grdStockTake";
            this.grdStockTake.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdStockTake.Size = new System.Drawing.Size(844, 270);
            this.grdStockTake.TabIndex = 9;
            this.grdStockTake.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwStockTake});
            this.grdStockTake.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdStockTake_ProcessGridKey);
            // 
            // grdvwStockTake
            // 
            this.grdvwStockTake.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwStockTake.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwStockTake.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwStockTake.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwStockTake.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwStockTake.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwStockTake.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwStockTake.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwStockTake.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwStockTake.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwStockTake.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwStockTake.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwStockTake.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwStockTake.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwStockTake.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwStockTake.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwStockTake.GridControl = this.grdStockTake;
            this.grdvwStockTake.Name = "grdvwStockTake";
            this.grdvwStockTake.OptionsCustomization.AllowSort = false;
            this.grdvwStockTake.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwStockTake.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwStockTake.OptionsView.ShowFooter = true;
            this.grdvwStockTake.OptionsView.ShowGroupPanel = false;
            this.grdvwStockTake.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwStockTake_CustomDrawColumnHeader);
            this.grdvwStockTake.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwStockTake_CustomRowCellEdit);
            this.grdvwStockTake.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwStockTake_ShowingEditor);
            this.grdvwStockTake.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwStockTake_FocusedRowChanged);
            this.grdvwStockTake.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grdvwStockTake_FocusedColumnChanged);
            this.grdvwStockTake.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwStockTake_CellValueChanged);
            this.grdvwStockTake.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwStockTake_CustomColumnDisplayText);
            this.grdvwStockTake.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwStockTake_MouseDown);
            this.grdvwStockTake.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwStockTake_MouseUp);
            this.grdvwStockTake.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwStockTake_MouseMove);
            this.grdvwStockTake.GotFocus += new System.EventHandler(this.grdvwStockTake_GotFocus);
            this.grdvwStockTake.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwStockTake_ValidatingEditor);
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Controls.Add(this.btnStore);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.Controls.Add(this.btnPrint);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnDeleteLine);
            this.panelControl3.Controls.Add(this.btnExit);
            this.panelControl3.Location = new System.Drawing.Point(12, 389);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(848, 95);
            this.panelControl3.TabIndex = 10;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(25, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(325, 26);
            this.labelControl1.TabIndex = 56;
            this.labelControl1.Text = "Store :  will not update stock and allow you to modify entry later.\r\nSave  : will" +
    " update stock and do not allow you to modify entry later.\r\n";
            // 
            // btnStore
            // 
            this.btnStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStore.Location = new System.Drawing.Point(488, 15);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(75, 23);
            this.btnStore.TabIndex = 11;
            this.btnStore.Text = "Store";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(579, 15);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(115, 15);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 16;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(670, 15);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(25, 15);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteLine.TabIndex = 15;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(762, 15);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.txtProductCat);
            this.panelControl1.Controls.Add(this.txtWarehouse);
            this.panelControl1.Controls.Add(this.txtRefNo);
            this.panelControl1.Controls.Add(this.btnShowRefNo);
            this.panelControl1.Controls.Add(this.lblEntryType);
            this.panelControl1.Controls.Add(this.lblRefNo);
            this.panelControl1.Controls.Add(this.lblProductCat);
            this.panelControl1.Controls.Add(this.btnWarehouse);
            this.panelControl1.Controls.Add(this.btnProductCat);
            this.panelControl1.Controls.Add(this.cboEntry);
            this.panelControl1.Controls.Add(this.lblWarehouse);
            this.panelControl1.Controls.Add(this.btnCallStock);
            this.panelControl1.Location = new System.Drawing.Point(12, 10);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(848, 73);
            this.panelControl1.TabIndex = 0;
            // 
            // txtProductCat
            // 
            this.txtProductCat.EnterMoveNextControl = true;
            this.txtProductCat.Location = new System.Drawing.Point(515, 9);
            this.txtProductCat.Name = "txtProductCat";
            this.txtProductCat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductCat.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtProductCat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductCat.Size = new System.Drawing.Size(111, 20);
            this.txtProductCat.TabIndex = 5;
            this.txtProductCat.Enter += new System.EventHandler(this.txtRefNo_Enter);
            this.txtProductCat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textProductCat_KeyDown);
            this.txtProductCat.Leave += new System.EventHandler(this.textProductCat_Leave);
            this.txtProductCat.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtRefNo_MouseDown);
            this.txtProductCat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtRefNo_MouseUp);
            // 
            // txtWarehouse
            // 
            this.txtWarehouse.EnterMoveNextControl = true;
            this.txtWarehouse.Location = new System.Drawing.Point(216, 44);
            this.txtWarehouse.Name = "txtWarehouse";
            this.txtWarehouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWarehouse.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtWarehouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWarehouse.Size = new System.Drawing.Size(111, 20);
            this.txtWarehouse.TabIndex = 3;
            this.txtWarehouse.Enter += new System.EventHandler(this.txtRefNo_Enter);
            this.txtWarehouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWarehouse_KeyDown);
            this.txtWarehouse.Leave += new System.EventHandler(this.txtWarehouse_Leave);
            this.txtWarehouse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtRefNo_MouseDown);
            this.txtWarehouse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtRefNo_MouseUp);
            // 
            // txtRefNo
            // 
            this.txtRefNo.EnterMoveNextControl = true;
            this.txtRefNo.Location = new System.Drawing.Point(216, 9);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRefNo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtRefNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRefNo.Size = new System.Drawing.Size(111, 20);
            this.txtRefNo.TabIndex = 1;
            this.txtRefNo.Enter += new System.EventHandler(this.txtRefNo_Enter);
            this.txtRefNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRefNo_KeyDown);
            this.txtRefNo.Leave += new System.EventHandler(this.txtRefNo_Leave);
            this.txtRefNo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtRefNo_MouseDown);
            this.txtRefNo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtRefNo_MouseUp);
            // 
            // btnShowRefNo
            // 
            this.btnShowRefNo.ImageOptions.ImageIndex = 0;
            this.btnShowRefNo.ImageOptions.ImageList = this.imageCollection1;
            this.btnShowRefNo.Location = new System.Drawing.Point(335, 9);
            this.btnShowRefNo.Name = "btnShowRefNo";
            this.btnShowRefNo.Size = new System.Drawing.Size(23, 20);
            this.btnShowRefNo.TabIndex = 2;
            this.btnShowRefNo.TabStop = false;
            this.btnShowRefNo.Click += new System.EventHandler(this.btnShowRefNo_Click);
            // 
            // lblEntryType
            // 
            this.lblEntryType.Location = new System.Drawing.Point(5, 8);
            this.lblEntryType.Name = "lblEntryType";
            this.lblEntryType.Size = new System.Drawing.Size(90, 13);
            this.lblEntryType.TabIndex = 89;
            this.lblEntryType.Text = "Select entry type :";
            this.lblEntryType.Visible = false;
            // 
            // StockTake
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 491);
            this.Controls.Add(this.stktakeEntry);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MinimumSize = new System.Drawing.Size(850, 470);
            this.Name = "StockTake";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Take";
            this.Load += new System.EventHandler(this.StockTake_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboEntry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stktakeEntry)).EndInit();
            this.stktakeEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdStockTake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwStockTake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cboEntry;
        private DevExpress.XtraEditors.SimpleButton btnProductCat;
        private DevExpress.XtraEditors.LabelControl lblProductCat;
        private DevExpress.XtraEditors.SimpleButton btnWarehouse;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl lblRefNo;
        private DevExpress.XtraEditors.SimpleButton btnCallStock;
        private DevExpress.XtraEditors.GroupControl stktakeEntry;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdStockTake;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwStockTake;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.LabelControl lblEntryType;
        private DevExpress.XtraEditors.SimpleButton btnShowRefNo;
        private DevExpress.XtraEditors.SimpleButton btnStore;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtRefNo;
        private DevExpress.XtraEditors.TextEdit txtProductCat;
        private DevExpress.XtraEditors.TextEdit txtWarehouse;
    }
}
