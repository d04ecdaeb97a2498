namespace ZalmeNia.Presentation_Layar
{
    partial class BankAccountList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankAccountList));
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barBtnAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnBankReconcilation = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnBankPayments = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnBankReceipts = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnBankTransfer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnBankStatements = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnBankCashFlow = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnBankReconcileIntg = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.groupControlBank = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSearchGrid = new DevExpress.XtraEditors.TextEdit();
            this.grdBankList = new DevExpress.XtraGrid.GridControl();
            this.grdvwBankList = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBank)).BeginInit();
            this.groupControlBank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankList)).BeginInit();
            this.SuspendLayout();
            // 
            // bar3
            // 
            this.bar3.BarName = "Main menu";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Main menu";
            // 
            // bar1
            // 
            this.bar1.BarName = "Main menu";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Main menu";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnAdd,
            this.barBtnRecord,
            this.barbtnBankReconcilation,
            this.barbtnBankPayments,
            this.barbtnBankReceipts,
            this.barbtnBankTransfer,
            this.barbtnBankStatements,
            this.barbtnBankCashFlow,
            this.barBtnBankReconcileIntg});
            this.barManager1.MainMenu = this.bar4;
            this.barManager1.MaxItemId = 9;
            // 
            // bar4
            // 
            this.bar4.BarName = "Main menu";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.FloatLocation = new System.Drawing.Point(237, 289);
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnRecord),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnBankReconcilation, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnBankPayments, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnBankReceipts, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnBankTransfer, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnBankStatements, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnBankCashFlow, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBankReconcileIntg)});
            this.bar4.Offset = 100;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.Text = "Main menu";
            this.bar4.Visible = false;
            // 
            // barBtnAdd
            // 
            this.barBtnAdd.Caption = "New";
            this.barBtnAdd.Id = 0;
            this.barBtnAdd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnAdd.ImageOptions.Image")));
            this.barBtnAdd.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnAdd.ImageOptions.LargeImage")));
            this.barBtnAdd.Name = "barBtnAdd";
            this.barBtnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAdd_ItemClick);
            // 
            // barBtnRecord
            // 
            this.barBtnRecord.Caption = "Record";
            this.barBtnRecord.Id = 1;
            this.barBtnRecord.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barBtnRecord.ImageOptions.Image")));
            this.barBtnRecord.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnRecord.ImageOptions.LargeImage")));
            this.barBtnRecord.Name = "barBtnRecord";
            this.barBtnRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRecord_ItemClick);
            // 
            // barbtnBankReconcilation
            // 
            this.barbtnBankReconcilation.Caption = "Reconcile";
            this.barbtnBankReconcilation.Id = 2;
            this.barbtnBankReconcilation.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.document_dirty_32x32;
            this.barbtnBankReconcilation.Name = "barbtnBankReconcilation";
            this.barbtnBankReconcilation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnBankReconcilation_ItemClick);
            // 
            // barbtnBankPayments
            // 
            this.barbtnBankPayments.Caption = "Payments";
            this.barbtnBankPayments.Id = 3;
            this.barbtnBankPayments.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barbtnBankPayments.ImageOptions.LargeImage")));
            this.barbtnBankPayments.Name = "barbtnBankPayments";
            this.barbtnBankPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnBankPayments_ItemClick);
            // 
            // barbtnBankReceipts
            // 
            this.barbtnBankReceipts.Caption = "Receipts";
            this.barbtnBankReceipts.Id = 4;
            this.barbtnBankReceipts.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.receipt_32x32;
            this.barbtnBankReceipts.Name = "barbtnBankReceipts";
            this.barbtnBankReceipts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnBankReceipts_ItemClick);
            // 
            // barbtnBankTransfer
            // 
            this.barbtnBankTransfer.Caption = "Transfer";
            this.barbtnBankTransfer.Id = 5;
            this.barbtnBankTransfer.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.Transfer_32x32;
            this.barbtnBankTransfer.Name = "barbtnBankTransfer";
            this.barbtnBankTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnBankTransfer_ItemClick);
            // 
            // barbtnBankStatements
            // 
            this.barbtnBankStatements.Caption = "Statements";
            this.barbtnBankStatements.Id = 6;
            this.barbtnBankStatements.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.Statement_32x32;
            this.barbtnBankStatements.Name = "barbtnBankStatements";
            this.barbtnBankStatements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnBankStatements_ItemClick);
            // 
            // barbtnBankCashFlow
            // 
            this.barbtnBankCashFlow.Caption = "Cash Flow";
            this.barbtnBankCashFlow.Enabled = false;
            this.barbtnBankCashFlow.Id = 7;
            this.barbtnBankCashFlow.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.cash_flow_32x32;
            this.barbtnBankCashFlow.Name = "barbtnBankCashFlow";
            this.barbtnBankCashFlow.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnBankReconcileIntg
            // 
            this.barBtnBankReconcileIntg.Caption = "Bank Reconcile Integration";
            this.barBtnBankReconcileIntg.Id = 8;
            this.barBtnBankReconcileIntg.Name = "barBtnBankReconcileIntg";
            this.barBtnBankReconcileIntg.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBankReconcileIntg_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(885, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 506);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(885, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 506);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(885, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 506);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // groupControlBank
            // 
            this.groupControlBank.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlBank.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControlBank.Appearance.Options.UseFont = true;
            this.groupControlBank.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControlBank.AppearanceCaption.Options.UseFont = true;
            this.groupControlBank.Controls.Add(this.labelControl1);
            this.groupControlBank.Controls.Add(this.txtSearchGrid);
            this.groupControlBank.Controls.Add(this.grdBankList);
            this.groupControlBank.Location = new System.Drawing.Point(0, 2);
            this.groupControlBank.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControlBank.Name = "groupControlBank";
            this.groupControlBank.Size = new System.Drawing.Size(887, 501);
            this.groupControlBank.TabIndex = 0;
            this.groupControlBank.Text = "Bank Account List";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Search For";
            // 
            // txtSearchGrid
            // 
            this.txtSearchGrid.Location = new System.Drawing.Point(71, 25);
            this.txtSearchGrid.Name = "txtSearchGrid";
            this.txtSearchGrid.Size = new System.Drawing.Size(319, 20);
            this.txtSearchGrid.TabIndex = 1;
            this.txtSearchGrid.TextChanged += new System.EventHandler(this.txtSearchGrid_TextChanged);
            this.txtSearchGrid.Enter += new System.EventHandler(this.txtSearchGrid_Enter);
            this.txtSearchGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyDown);
            this.txtSearchGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSearchGrid_KeyUp);
            this.txtSearchGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtSearchGrid_MouseDown);
            this.txtSearchGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txtSearchGrid_MouseMove);
            // 
            // grdBankList
            // 
            this.grdBankList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdBankList.Location = new System.Drawing.Point(2, 52);
            this.grdBankList.LookAndFeel.SkinName = "McSkin";
            this.grdBankList.MainView = this.grdvwBankList;
            this.grdBankList.Name = "grdBankList";
            this.grdBankList.Size = new System.Drawing.Size(884, 448);
            this.grdBankList.TabIndex = 2;
            this.grdBankList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwBankList});
            this.grdBankList.Click += new System.EventHandler(this.grdBankList_Click);
            this.grdBankList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdBankList_KeyDown);
            // 
            // grdvwBankList
            // 
            this.grdvwBankList.Appearance.FocusedCell.BackColor = System.Drawing.Color.Blue;
            this.grdvwBankList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
            this.grdvwBankList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwBankList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwBankList.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwBankList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwBankList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwBankList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwBankList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwBankList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwBankList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwBankList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwBankList.Appearance.SelectedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwBankList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwBankList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwBankList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwBankList.GridControl = this.grdBankList;
            this.grdvwBankList.Name = "grdvwBankList";
            this.grdvwBankList.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwBankList.OptionsBehavior.Editable = false;
            this.grdvwBankList.OptionsBehavior.ReadOnly = true;
            this.grdvwBankList.OptionsFind.SearchInPreview = true;
            this.grdvwBankList.OptionsLayout.StoreAllOptions = true;
            this.grdvwBankList.OptionsLayout.StoreAppearance = true;
            this.grdvwBankList.OptionsView.ColumnAutoWidth = false;
            this.grdvwBankList.OptionsView.ShowGroupPanel = false;
            this.grdvwBankList.EndSorting += new System.EventHandler(this.grdvwBankList_EndSorting);
            this.grdvwBankList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwBankList_FocusedRowChanged);
            this.grdvwBankList.ColumnFilterChanged += new System.EventHandler(this.grdvwBankList_ColumnFilterChanged);
            this.grdvwBankList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwBankList_CustomColumnDisplayText);
            this.grdvwBankList.DoubleClick += new System.EventHandler(this.grdvwBankList_DoubleClick);
            this.grdvwBankList.GotFocus += new System.EventHandler(this.grdvwBankList_GotFocus);
            // 
            // BankAccountList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(885, 506);
            this.ControlBox = false;
            this.Controls.Add(this.groupControlBank);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "McSkin";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(901, 544);
            this.Name = "BankAccountList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Accounts";
            this.Activated += new System.EventHandler(this.BankAccountList_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BankAccountList_FormClosing);
            this.Load += new System.EventHandler(this.BankAccountList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BankAccountList_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBank)).EndInit();
            this.groupControlBank.ResumeLayout(false);
            this.groupControlBank.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAdd;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl groupControlBank;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraGrid.GridControl grdBankList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwBankList;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnRecord;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnBankReconcilation;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnBankPayments;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnBankReceipts;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnBankTransfer;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnBankStatements;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnBankCashFlow;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtSearchGrid;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnBankReconcileIntg;
    }
}
