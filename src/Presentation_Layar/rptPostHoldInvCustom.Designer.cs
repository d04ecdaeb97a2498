namespace ZalmeNia.Presentation_Layar
{
    partial class rptPostHoldInvCustom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptPostHoldInvCustom));
            this.grdInvList = new DevExpress.XtraGrid.GridControl();
            this.grdvwInvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTranLising = new DevExpress.XtraEditors.LabelControl();
            this.lblRange = new DevExpress.XtraEditors.LabelControl();
            this.lblcompName = new DevExpress.XtraEditors.LabelControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barBtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barbtnCustom = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBrnOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintPreview = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.batbtnEdit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.lblCompRegNo = new DevExpress.XtraEditors.LabelControl();
            this.lblVatRegNo = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdInvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwInvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdInvList
            // 
            this.grdInvList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdInvList.Location = new System.Drawing.Point(1, 143);
            this.grdInvList.MainView = this.grdvwInvList;
            this.grdInvList.Name = "grdInvList";
            this.grdInvList.Size = new System.Drawing.Size(981, 263);
            this.grdInvList.TabIndex = 0;
            this.grdInvList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwInvList});
            // 
            // grdvwInvList
            // 
            this.grdvwInvList.GridControl = this.grdInvList;
            this.grdvwInvList.Name = "grdvwInvList";
            this.grdvwInvList.OptionsView.ColumnAutoWidth = false;
            this.grdvwInvList.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lblTranLising);
            this.panelControl1.Controls.Add(this.lblRange);
            this.panelControl1.Controls.Add(this.lblcompName);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 50);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(983, 94);
            this.panelControl1.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Appearance.Options.UseFont = true;
            this.lblDate.Location = new System.Drawing.Point(54, 73);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(61, 14);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Todays Date";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(11, 73);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(35, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Date :- ";
            // 
            // lblTranLising
            // 
            this.lblTranLising.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTranLising.Appearance.Options.UseFont = true;
            this.lblTranLising.Location = new System.Drawing.Point(11, 29);
            this.lblTranLising.Name = "lblTranLising";
            this.lblTranLising.Size = new System.Drawing.Size(186, 16);
            this.lblTranLising.TabIndex = 2;
            this.lblTranLising.Text = "Transaction Listing- Standerd";
            // 
            // lblRange
            // 
            this.lblRange.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange.Appearance.Options.UseFont = true;
            this.lblRange.Location = new System.Drawing.Point(11, 51);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(41, 14);
            this.lblRange.TabIndex = 1;
            this.lblRange.Text = "lblRange";
            // 
            // lblcompName
            // 
            this.lblcompName.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcompName.Appearance.Options.UseFont = true;
            this.lblcompName.Location = new System.Drawing.Point(11, 5);
            this.lblcompName.Name = "lblcompName";
            this.lblcompName.Size = new System.Drawing.Size(107, 22);
            this.lblcompName.TabIndex = 0;
            this.lblcompName.Text = "CompName";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barbtnCustom,
            this.batbtnEdit,
            this.barBtnSave,
            this.barBtnPrint,
            this.barBtnExit,
            this.barBrnOpen,
            this.barBtnEmail,
            this.barBtnFilter,
            this.barBtnPrintPreview,
            this.barBtnExport,
            this.barBtnPrintSetting});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 11;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnFilter, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barbtnCustom, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBrnOpen, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnEmail, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrintPreview, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barBtnExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barBtnFilter
            // 
            this.barBtnFilter.Caption = "Filter";
            this.barBtnFilter.Id = 7;
            this.barBtnFilter.ImageOptions.Image = global::ZalmeNia.Properties.Resources.funnel;
            this.barBtnFilter.Name = "barBtnFilter";
            this.barBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFilter_ItemClick);
            // 
            // barbtnCustom
            // 
            this.barbtnCustom.Caption = "Modify";
            this.barbtnCustom.Id = 0;
            this.barbtnCustom.ImageOptions.Image = global::ZalmeNia.Properties.Resources.modify;
            this.barbtnCustom.Name = "barbtnCustom";
            this.barbtnCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCustom_ItemClick);
            // 
            // barBtnSave
            // 
            this.barBtnSave.Caption = "Save";
            this.barBtnSave.Id = 2;
            this.barBtnSave.ImageOptions.Image = global::ZalmeNia.Properties.Resources.save_as;
            this.barBtnSave.Name = "barBtnSave";
            this.barBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSave_ItemClick);
            // 
            // barBrnOpen
            // 
            this.barBrnOpen.Caption = "Open";
            this.barBrnOpen.Id = 5;
            this.barBrnOpen.ImageOptions.Image = global::ZalmeNia.Properties.Resources.folder_document;
            this.barBrnOpen.Name = "barBrnOpen";
            this.barBrnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBrnOpen_ItemClick);
            // 
            // barBtnEmail
            // 
            this.barBtnEmail.Caption = "Email";
            this.barBtnEmail.Id = 6;
            this.barBtnEmail.ImageOptions.Image = global::ZalmeNia.Properties.Resources.mail_attachment;
            this.barBtnEmail.Name = "barBtnEmail";
            this.barBtnEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEmail_ItemClick);
            // 
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 9;
            this.barBtnExport.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnPrintPreview
            // 
            this.barBtnPrintPreview.Caption = "Print Preview";
            this.barBtnPrintPreview.Id = 8;
            this.barBtnPrintPreview.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer_view;
            this.barBtnPrintPreview.Name = "barBtnPrintPreview";
            this.barBtnPrintPreview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintPreview_ItemClick);
            // 
            // barBtnPrint
            // 
            this.barBtnPrint.Caption = "Print";
            this.barBtnPrint.Id = 3;
            this.barBtnPrint.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer_ok;
            this.barBtnPrint.Name = "barBtnPrint";
            this.barBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrint_ItemClick);
            // 
            // barBtnExit
            // 
            this.barBtnExit.Caption = "Exit";
            this.barBtnExit.Id = 4;
            this.barBtnExit.ImageOptions.Image = global::ZalmeNia.Properties.Resources.exit24;
            this.barBtnExit.Name = "barBtnExit";
            this.barBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(983, 50);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 441);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(983, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 50);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 391);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(983, 50);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 391);
            // 
            // batbtnEdit
            // 
            this.batbtnEdit.Caption = "Open";
            this.batbtnEdit.Id = 1;
            this.batbtnEdit.Name = "batbtnEdit";
            // 
            // lblCompRegNo
            // 
            this.lblCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompRegNo.Appearance.Options.UseFont = true;
            this.lblCompRegNo.Location = new System.Drawing.Point(11, 8);
            this.lblCompRegNo.Name = "lblCompRegNo";
            this.lblCompRegNo.Size = new System.Drawing.Size(62, 14);
            this.lblCompRegNo.TabIndex = 7;
            this.lblCompRegNo.Text = "labelControl3";
            // 
            // lblVatRegNo
            // 
            this.lblVatRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatRegNo.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVatRegNo.Appearance.Options.UseFont = true;
            this.lblVatRegNo.Location = new System.Drawing.Point(792, 8);
            this.lblVatRegNo.Name = "lblVatRegNo";
            this.lblVatRegNo.Size = new System.Drawing.Size(62, 14);
            this.lblVatRegNo.TabIndex = 8;
            this.lblVatRegNo.Text = "labelControl5";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblCompRegNo);
            this.panelControl2.Controls.Add(this.lblVatRegNo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 407);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(983, 34);
            this.panelControl2.TabIndex = 13;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 10;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // rptPostHoldInvCustom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(983, 441);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.grdInvList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "rptPostHoldInvCustom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stored Invoices List";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.rptPostHoldInvCustom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdInvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwInvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdInvList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwInvList;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblTranLising;
        private DevExpress.XtraEditors.LabelControl lblRange;
        private DevExpress.XtraEditors.LabelControl lblcompName;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barbtnCustom;
        private DevExpress.XtraBars.BarLargeButtonItem batbtnEdit;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barBrnOpen;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnEmail;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintPreview;
        private DevExpress.XtraEditors.LabelControl lblVatRegNo;
        private DevExpress.XtraEditors.LabelControl lblCompRegNo;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
    }
}
