namespace ZalmeNia
{
    partial class rptVATList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptVATList));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barLargBtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnCallReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnEmail = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintSetting = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnPrintPrev = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLBtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barbtnFilter = new DevExpress.XtraBars.BarButtonItem();
            this.barlargebtnFilter = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barlargebtnModify = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barlagBtnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLarBtnExport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblPrintedOn = new DevExpress.XtraEditors.LabelControl();
            this.lblReportHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.lblLastEntry = new DevExpress.XtraEditors.LabelControl();
            this.panelControlPurchase = new DevExpress.XtraEditors.PanelControl();
            this.lblESBox6Value = new DevExpress.XtraEditors.LabelControl();
            this.lblESBox1Value = new DevExpress.XtraEditors.LabelControl();
            this.lblESBox6 = new DevExpress.XtraEditors.LabelControl();
            this.lblESBox1 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnreconciledVAT = new DevExpress.XtraEditors.LabelControl();
            this.lblBox9Value = new DevExpress.XtraEditors.LabelControl();
            this.lblBox7Value = new DevExpress.XtraEditors.LabelControl();
            this.lblBox4Value = new DevExpress.XtraEditors.LabelControl();
            this.lblBox2Value = new DevExpress.XtraEditors.LabelControl();
            this.lblInstr = new DevExpress.XtraEditors.LabelControl();
            this.lblRec = new DevExpress.XtraEditors.LabelControl();
            this.lblBox9 = new DevExpress.XtraEditors.LabelControl();
            this.lblBox7 = new DevExpress.XtraEditors.LabelControl();
            this.lblBox4 = new DevExpress.XtraEditors.LabelControl();
            this.lblBox2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControlSales = new DevExpress.XtraEditors.PanelControl();
            this.lblBax8 = new DevExpress.XtraEditors.LabelControl();
            this.lblRecValueSales = new DevExpress.XtraEditors.LabelControl();
            this.lblBax6 = new DevExpress.XtraEditors.LabelControl();
            this.lblBax1 = new DevExpress.XtraEditors.LabelControl();
            this.lblInstruction = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblBox8 = new DevExpress.XtraEditors.LabelControl();
            this.lblBox6 = new DevExpress.XtraEditors.LabelControl();
            this.lblBox1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVAT100Summary = new DevExpress.XtraEditors.LabelControl();
            this.grdControl = new DevExpress.XtraGrid.GridControl();
            this.grdvwReportGrid1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.lblVatRegNo = new DevExpress.XtraEditors.LabelControl();
            this.lblCompRegNo = new DevExpress.XtraEditors.LabelControl();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPurchase)).BeginInit();
            this.panelControlPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSales)).BeginInit();
            this.panelControlSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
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
            this.barbtnFilter,
            this.barlargebtnFilter,
            this.barlargebtnModify,
            this.barlagBtnSave,
            this.barLarBtnExport,
            this.barLargeBtnPrint,
            this.barLargeButtonItem1,
            this.barLargBtnFilter,
            this.barLBtnModify,
            this.barLBtnSave,
            this.barLBtnCallReport,
            this.barLBtnPrint,
            this.barLBtnExit,
            this.barLBtnPrintPrev,
            this.barBtnExport,
            this.barBtnPrintSetting,
            this.barBtnEmail});
            this.barManager1.MaxItemId = 18;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 1";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargBtnFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnModify, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnCallReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEmail, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnExport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSetting, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnPrintPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLBtnExit, true)});
            this.bar2.OptionsBar.AllowCollapse = true;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.Text = "Custom 1";
            // 
            // barLargBtnFilter
            // 
            this.barLargBtnFilter.Caption = "Filter";
            this.barLargBtnFilter.Id = 7;
            this.barLargBtnFilter.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLargBtnFilter.ImageOptions.LargeImage")));
            this.barLargBtnFilter.Name = "barLargBtnFilter";
            this.barLargBtnFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargBtnFilter_ItemClick);
            // 
            // barLBtnModify
            // 
            this.barLBtnModify.Caption = "Modify";
            this.barLBtnModify.Id = 8;
            this.barLBtnModify.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnModify.ImageOptions.LargeImage")));
            this.barLBtnModify.Name = "barLBtnModify";
            this.barLBtnModify.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnModify_ItemClick);
            // 
            // barLBtnSave
            // 
            this.barLBtnSave.Caption = "Save";
            this.barLBtnSave.Id = 9;
            this.barLBtnSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnSave.ImageOptions.LargeImage")));
            this.barLBtnSave.Name = "barLBtnSave";
            this.barLBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnSave_ItemClick);
            // 
            // barLBtnCallReport
            // 
            this.barLBtnCallReport.Caption = "Open";
            this.barLBtnCallReport.Id = 10;
            this.barLBtnCallReport.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnCallReport.ImageOptions.LargeImage")));
            this.barLBtnCallReport.Name = "barLBtnCallReport";
            this.barLBtnCallReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnCallReport_ItemClick);
            // 
            // barBtnEmail
            // 
            this.barBtnEmail.Caption = "Email";
            this.barBtnEmail.Id = 17;
            this.barBtnEmail.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.mail_attachment;
            this.barBtnEmail.Name = "barBtnEmail";
            this.barBtnEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnEmail_ItemClick);
            // 
            // barBtnExport
            // 
            this.barBtnExport.Caption = "Export";
            this.barBtnExport.Id = 15;
            this.barBtnExport.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.Export_Exel;
            this.barBtnExport.Name = "barBtnExport";
            this.barBtnExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnExport_ItemClick);
            // 
            // barBtnPrintSetting
            // 
            this.barBtnPrintSetting.Caption = "Print Setting";
            this.barBtnPrintSetting.Id = 16;
            this.barBtnPrintSetting.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.copy;
            this.barBtnPrintSetting.Name = "barBtnPrintSetting";
            this.barBtnPrintSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSetting_ItemClick);
            // 
            // barLBtnPrintPrev
            // 
            this.barLBtnPrintPrev.Caption = "Print Preview";
            this.barLBtnPrintPrev.Id = 14;
            this.barLBtnPrintPrev.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnPrintPrev.ImageOptions.LargeImage")));
            this.barLBtnPrintPrev.Name = "barLBtnPrintPrev";
            this.barLBtnPrintPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnPrintPrev_ItemClick);
            // 
            // barLBtnPrint
            // 
            this.barLBtnPrint.Caption = "Print";
            this.barLBtnPrint.Id = 12;
            this.barLBtnPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnPrint.ImageOptions.LargeImage")));
            this.barLBtnPrint.Name = "barLBtnPrint";
            this.barLBtnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnPrint_ItemClick);
            // 
            // barLBtnExit
            // 
            this.barLBtnExit.Caption = "Exit";
            this.barLBtnExit.Id = 13;
            this.barLBtnExit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLBtnExit.ImageOptions.LargeImage")));
            this.barLBtnExit.Name = "barLBtnExit";
            this.barLBtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLBtnExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1039, 69);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 850);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 69);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 781);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1039, 69);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 781);
            // 
            // barbtnFilter
            // 
            this.barbtnFilter.Caption = "Filter";
            this.barbtnFilter.Id = 0;
            this.barbtnFilter.Name = "barbtnFilter";
            // 
            // barlargebtnFilter
            // 
            this.barlargebtnFilter.Caption = "Filter";
            this.barlargebtnFilter.Id = 1;
            this.barlargebtnFilter.Name = "barlargebtnFilter";
            // 
            // barlargebtnModify
            // 
            this.barlargebtnModify.Caption = "Modify";
            this.barlargebtnModify.Id = 2;
            this.barlargebtnModify.Name = "barlargebtnModify";
            // 
            // barlagBtnSave
            // 
            this.barlagBtnSave.Caption = "Save";
            this.barlagBtnSave.Id = 3;
            this.barlagBtnSave.Name = "barlagBtnSave";
            // 
            // barLarBtnExport
            // 
            this.barLarBtnExport.Caption = "Export";
            this.barLarBtnExport.Id = 4;
            this.barLarBtnExport.Name = "barLarBtnExport";
            // 
            // barLargeBtnPrint
            // 
            this.barLargeBtnPrint.Caption = "Print";
            this.barLargeBtnPrint.Id = 5;
            this.barLargeBtnPrint.Name = "barLargeBtnPrint";
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "Exit";
            this.barLargeButtonItem1.Id = 6;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "funnel.png");
            this.imageCollection1.Images.SetKeyName(1, "edit.png");
            this.imageCollection1.Images.SetKeyName(2, "exit24.png");
            this.imageCollection1.Images.SetKeyName(3, "save_as.png");
            this.imageCollection1.Images.SetKeyName(4, "printer_ok.png");
            this.imageCollection1.Images.SetKeyName(5, "printer_view.png");
            this.imageCollection1.Images.SetKeyName(6, "folder_document.png");
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Location = new System.Drawing.Point(19, 133);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(54, 16);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.Text = "lblStatus";
            // 
            // lblPrintedOn
            // 
            this.lblPrintedOn.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintedOn.Appearance.Options.UseFont = true;
            this.lblPrintedOn.Location = new System.Drawing.Point(19, 165);
            this.lblPrintedOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrintedOn.Name = "lblPrintedOn";
            this.lblPrintedOn.Size = new System.Drawing.Size(78, 16);
            this.lblPrintedOn.TabIndex = 15;
            this.lblPrintedOn.Text = "lblPrintedOn";
            // 
            // lblReportHeader
            // 
            this.lblReportHeader.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReportHeader.Appearance.Options.UseFont = true;
            this.lblReportHeader.Location = new System.Drawing.Point(19, 106);
            this.lblReportHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReportHeader.Name = "lblReportHeader";
            this.lblReportHeader.Size = new System.Drawing.Size(126, 19);
            this.lblReportHeader.TabIndex = 14;
            this.lblReportHeader.Text = "lblReportHeader";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.Appearance.Options.UseFont = true;
            this.lblCompany.Location = new System.Drawing.Point(19, 71);
            this.lblCompany.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(138, 29);
            this.lblCompany.TabIndex = 13;
            this.lblCompany.Text = "lblCompany";
            // 
            // lblLastEntry
            // 
            this.lblLastEntry.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastEntry.Appearance.Options.UseFont = true;
            this.lblLastEntry.Location = new System.Drawing.Point(230, 165);
            this.lblLastEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLastEntry.Name = "lblLastEntry";
            this.lblLastEntry.Size = new System.Drawing.Size(149, 16);
            this.lblLastEntry.TabIndex = 300;
            this.lblLastEntry.Text = "Last Entry No. Posted : ";
            // 
            // panelControlPurchase
            // 
            this.panelControlPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControlPurchase.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPurchase.Controls.Add(this.lblESBox6Value);
            this.panelControlPurchase.Controls.Add(this.lblESBox1Value);
            this.panelControlPurchase.Controls.Add(this.lblESBox6);
            this.panelControlPurchase.Controls.Add(this.lblESBox1);
            this.panelControlPurchase.Controls.Add(this.lblUnreconciledVAT);
            this.panelControlPurchase.Controls.Add(this.lblBox9Value);
            this.panelControlPurchase.Controls.Add(this.lblBox7Value);
            this.panelControlPurchase.Controls.Add(this.lblBox4Value);
            this.panelControlPurchase.Controls.Add(this.lblBox2Value);
            this.panelControlPurchase.Controls.Add(this.lblInstr);
            this.panelControlPurchase.Controls.Add(this.lblRec);
            this.panelControlPurchase.Controls.Add(this.lblBox9);
            this.panelControlPurchase.Controls.Add(this.lblBox7);
            this.panelControlPurchase.Controls.Add(this.lblBox4);
            this.panelControlPurchase.Controls.Add(this.lblBox2);
            this.panelControlPurchase.Controls.Add(this.labelControl1);
            this.panelControlPurchase.Location = new System.Drawing.Point(5, 602);
            this.panelControlPurchase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControlPurchase.Name = "panelControlPurchase";
            this.panelControlPurchase.Size = new System.Drawing.Size(737, 241);
            this.panelControlPurchase.TabIndex = 305;
            this.panelControlPurchase.Visible = false;
            // 
            // lblESBox6Value
            // 
            this.lblESBox6Value.Location = new System.Drawing.Point(616, 191);
            this.lblESBox6Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblESBox6Value.Name = "lblESBox6Value";
            this.lblESBox6Value.Size = new System.Drawing.Size(74, 16);
            this.lblESBox6Value.TabIndex = 16;
            this.lblESBox6Value.Text = "ESBox6Value";
            this.lblESBox6Value.Visible = false;
            // 
            // lblESBox1Value
            // 
            this.lblESBox1Value.Location = new System.Drawing.Point(616, 164);
            this.lblESBox1Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblESBox1Value.Name = "lblESBox1Value";
            this.lblESBox1Value.Size = new System.Drawing.Size(74, 16);
            this.lblESBox1Value.TabIndex = 15;
            this.lblESBox1Value.Text = "ESBox1Value";
            this.lblESBox1Value.Visible = false;
            // 
            // lblESBox6
            // 
            this.lblESBox6.Location = new System.Drawing.Point(169, 190);
            this.lblESBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblESBox6.Name = "lblESBox6";
            this.lblESBox6.Size = new System.Drawing.Size(371, 16);
            this.lblESBox6.TabIndex = 14;
            this.lblESBox6.Text = "Total value of sales and other outputs excluding VAT      (Box 6):";
            this.lblESBox6.Visible = false;
            // 
            // lblESBox1
            // 
            this.lblESBox1.Location = new System.Drawing.Point(264, 165);
            this.lblESBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblESBox1.Name = "lblESBox1";
            this.lblESBox1.Size = new System.Drawing.Size(275, 16);
            this.lblESBox1.TabIndex = 13;
            this.lblESBox1.Text = "VAT due on sales and other outputs      (Box 1):";
            this.lblESBox1.Visible = false;
            // 
            // lblUnreconciledVAT
            // 
            this.lblUnreconciledVAT.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnreconciledVAT.Appearance.Options.UseFont = true;
            this.lblUnreconciledVAT.Location = new System.Drawing.Point(618, 140);
            this.lblUnreconciledVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUnreconciledVAT.Name = "lblUnreconciledVAT";
            this.lblUnreconciledVAT.Size = new System.Drawing.Size(123, 16);
            this.lblUnreconciledVAT.TabIndex = 12;
            this.lblUnreconciledVAT.Text = "lblUnreconciledVAT";
            // 
            // lblBox9Value
            // 
            this.lblBox9Value.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox9Value.Appearance.Options.UseFont = true;
            this.lblBox9Value.Location = new System.Drawing.Point(618, 117);
            this.lblBox9Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox9Value.Name = "lblBox9Value";
            this.lblBox9Value.Size = new System.Drawing.Size(81, 16);
            this.lblBox9Value.TabIndex = 11;
            this.lblBox9Value.Text = "lblBox9Value";
            // 
            // lblBox7Value
            // 
            this.lblBox7Value.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox7Value.Appearance.Options.UseFont = true;
            this.lblBox7Value.Location = new System.Drawing.Point(618, 79);
            this.lblBox7Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox7Value.Name = "lblBox7Value";
            this.lblBox7Value.Size = new System.Drawing.Size(81, 16);
            this.lblBox7Value.TabIndex = 10;
            this.lblBox7Value.Text = "lblBox7Value";
            // 
            // lblBox4Value
            // 
            this.lblBox4Value.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox4Value.Appearance.Options.UseFont = true;
            this.lblBox4Value.Location = new System.Drawing.Point(618, 54);
            this.lblBox4Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox4Value.Name = "lblBox4Value";
            this.lblBox4Value.Size = new System.Drawing.Size(81, 16);
            this.lblBox4Value.TabIndex = 9;
            this.lblBox4Value.Text = "lblBox4Value";
            // 
            // lblBox2Value
            // 
            this.lblBox2Value.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox2Value.Appearance.Options.UseFont = true;
            this.lblBox2Value.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBox2Value.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.lblBox2Value.Location = new System.Drawing.Point(618, 31);
            this.lblBox2Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox2Value.Name = "lblBox2Value";
            this.lblBox2Value.Size = new System.Drawing.Size(81, 16);
            this.lblBox2Value.TabIndex = 8;
            this.lblBox2Value.Text = "lblBox2Value";
            // 
            // lblInstr
            // 
            this.lblInstr.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstr.Appearance.Options.UseFont = true;
            this.lblInstr.Location = new System.Drawing.Point(16, 213);
            this.lblInstr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInstr.Name = "lblInstr";
            this.lblInstr.Size = new System.Drawing.Size(577, 16);
            this.lblInstr.TabIndex = 7;
            this.lblInstr.Text = "Note that in certain circumstances it may be necessary to  add or deduct from these figures.";
            // 
            // lblRec
            // 
            this.lblRec.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRec.Appearance.Options.UseFont = true;
            this.lblRec.Location = new System.Drawing.Point(175, 140);
            this.lblRec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRec.Name = "lblRec";
            this.lblRec.Size = new System.Drawing.Size(318, 16);
            this.lblRec.TabIndex = 6;
            this.lblRec.Text = "Unreconciled VAT amounts from previous quarters";
            // 
            // lblBox9
            // 
            this.lblBox9.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox9.Appearance.Options.UseFont = true;
            this.lblBox9.Location = new System.Drawing.Point(139, 101);
            this.lblBox9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox9.Name = "lblBox9";
            this.lblBox9.Size = new System.Drawing.Size(440, 32);
            this.lblBox9.TabIndex = 5;
            this.lblBox9.Text = "Total value of acquisitions of goods and related services,\r\n                   excluding VAT, from other EC member states       (Box 9) :";
            // 
            // lblBox7
            // 
            this.lblBox7.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox7.Appearance.Options.UseFont = true;
            this.lblBox7.Location = new System.Drawing.Point(145, 79);
            this.lblBox7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox7.Name = "lblBox7";
            this.lblBox7.Size = new System.Drawing.Size(434, 16);
            this.lblBox7.TabIndex = 4;
            this.lblBox7.Text = "Total value of purchases and other inputs excluding VAT      (Box 7) :";
            // 
            // lblBox4
            // 
            this.lblBox4.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox4.Appearance.Options.UseFont = true;
            this.lblBox4.Location = new System.Drawing.Point(9, 54);
            this.lblBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox4.Name = "lblBox4";
            this.lblBox4.Size = new System.Drawing.Size(589, 16);
            this.lblBox4.TabIndex = 2;
            this.lblBox4.Text = "VAT reclaimed on purchases and other inputs (including acquisitions from the EC)     (Box 4) :";
            // 
            // lblBox2
            // 
            this.lblBox2.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBox2.Appearance.Options.UseFont = true;
            this.lblBox2.Location = new System.Drawing.Point(154, 31);
            this.lblBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox2.Name = "lblBox2";
            this.lblBox2.Size = new System.Drawing.Size(427, 16);
            this.lblBox2.TabIndex = 1;
            this.lblBox2.Text = "VAT due on acquisitions from other EC member states\t\t(Box 2) :";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(285, 7);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(226, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "VAT 100 Summary\t\t\t\t\t\t";
            // 
            // panelControlSales
            // 
            this.panelControlSales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelControlSales.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSales.Controls.Add(this.lblBax8);
            this.panelControlSales.Controls.Add(this.lblRecValueSales);
            this.panelControlSales.Controls.Add(this.lblBax6);
            this.panelControlSales.Controls.Add(this.lblBax1);
            this.panelControlSales.Controls.Add(this.lblInstruction);
            this.panelControlSales.Controls.Add(this.labelControl3);
            this.panelControlSales.Controls.Add(this.lblBox8);
            this.panelControlSales.Controls.Add(this.lblBox6);
            this.panelControlSales.Controls.Add(this.lblBox1);
            this.panelControlSales.Controls.Add(this.lblVAT100Summary);
            this.panelControlSales.Location = new System.Drawing.Point(5, 602);
            this.panelControlSales.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControlSales.Name = "panelControlSales";
            this.panelControlSales.Size = new System.Drawing.Size(737, 185);
            this.panelControlSales.TabIndex = 306;
            this.panelControlSales.Visible = false;
            // 
            // lblBax8
            // 
            this.lblBax8.Location = new System.Drawing.Point(618, 82);
            this.lblBax8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBax8.Name = "lblBax8";
            this.lblBax8.Size = new System.Drawing.Size(40, 16);
            this.lblBax8.TabIndex = 10;
            this.lblBax8.Text = "lblBax8";
            // 
            // lblRecValueSales
            // 
            this.lblRecValueSales.Location = new System.Drawing.Point(618, 103);
            this.lblRecValueSales.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRecValueSales.Name = "lblRecValueSales";
            this.lblRecValueSales.Size = new System.Drawing.Size(66, 16);
            this.lblRecValueSales.TabIndex = 14;
            this.lblRecValueSales.Text = "lblRecValue";
            // 
            // lblBax6
            // 
            this.lblBax6.Location = new System.Drawing.Point(618, 57);
            this.lblBax6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBax6.Name = "lblBax6";
            this.lblBax6.Size = new System.Drawing.Size(40, 16);
            this.lblBax6.TabIndex = 9;
            this.lblBax6.Text = "lblBax6";
            // 
            // lblBax1
            // 
            this.lblBax1.Location = new System.Drawing.Point(618, 30);
            this.lblBax1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBax1.Name = "lblBax1";
            this.lblBax1.Size = new System.Drawing.Size(40, 16);
            this.lblBax1.TabIndex = 8;
            this.lblBax1.Text = "lblBax1";
            // 
            // lblInstruction
            // 
            this.lblInstruction.Location = new System.Drawing.Point(14, 122);
            this.lblInstruction.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblInstruction.Name = "lblInstruction";
            this.lblInstruction.Size = new System.Drawing.Size(527, 16);
            this.lblInstruction.TabIndex = 7;
            this.lblInstruction.Text = "Note that in certain circumstances it may be necessary to  add or deduct from these figures.";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(251, 102);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(289, 16);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "Unreconciled VAT amounts from previous quarters";
            // 
            // lblBox8
            // 
            this.lblBox8.Location = new System.Drawing.Point(19, 80);
            this.lblBox8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox8.Name = "lblBox8";
            this.lblBox8.Size = new System.Drawing.Size(528, 16);
            this.lblBox8.TabIndex = 4;
            this.lblBox8.Text = "Total value of supplies of goods and related services to other EC member states      (Box 8):";
            // 
            // lblBox6
            // 
            this.lblBox6.Location = new System.Drawing.Point(171, 55);
            this.lblBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox6.Name = "lblBox6";
            this.lblBox6.Size = new System.Drawing.Size(371, 16);
            this.lblBox6.TabIndex = 2;
            this.lblBox6.Text = "Total value of sales and other outputs excluding VAT      (Box 6):";
            // 
            // lblBox1
            // 
            this.lblBox1.Location = new System.Drawing.Point(266, 31);
            this.lblBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBox1.Name = "lblBox1";
            this.lblBox1.Size = new System.Drawing.Size(275, 16);
            this.lblBox1.TabIndex = 1;
            this.lblBox1.Text = "VAT due on sales and other outputs      (Box 1):";
            // 
            // lblVAT100Summary
            // 
            this.lblVAT100Summary.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVAT100Summary.Appearance.Options.UseFont = true;
            this.lblVAT100Summary.Location = new System.Drawing.Point(285, 7);
            this.lblVAT100Summary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVAT100Summary.Name = "lblVAT100Summary";
            this.lblVAT100Summary.Size = new System.Drawing.Size(226, 17);
            this.lblVAT100Summary.TabIndex = 0;
            this.lblVAT100Summary.Text = "VAT 100 Summary\t\t\t\t\t\t";
            // 
            // grdControl
            // 
            this.grdControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdControl.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdControl.Location = new System.Drawing.Point(0, 186);
            this.grdControl.MainView = this.grdvwReportGrid1;
            this.grdControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdControl.Name = "grdControl";
            this.grdControl.Size = new System.Drawing.Size(1039, 411);
            this.grdControl.TabIndex = 310;
            this.grdControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwReportGrid1});
            // 
            // grdvwReportGrid1
            // 
            this.grdvwReportGrid1.Appearance.DetailTip.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.DetailTip.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.DetailTip.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Empty.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Empty.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.EvenRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.EvenRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.FilterPanel.Font = new System.Drawing.Font("Arial", 9F);
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.FocusedCell.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid1.Appearance.FocusedRow.Font = new System.Drawing.Font("Arial", 8.25F);
            this.grdvwReportGrid1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.HotPink;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.BackColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.GroupRow.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdvwReportGrid1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.Blue;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwReportGrid1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.HorzLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.HorzLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.HorzLine.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.OddRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.OddRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Preview.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Preview.ForeColor = System.Drawing.Color.Navy;
            this.grdvwReportGrid1.Appearance.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Preview.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvwReportGrid1.Appearance.Row.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.Row.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(138)))));
            this.grdvwReportGrid1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseFont = true;
            this.grdvwReportGrid1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwReportGrid1.Appearance.VertLine.BackColor = System.Drawing.Color.Silver;
            this.grdvwReportGrid1.Appearance.VertLine.ForeColor = System.Drawing.Color.Gray;
            this.grdvwReportGrid1.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwReportGrid1.Appearance.VertLine.Options.UseForeColor = true;
            this.grdvwReportGrid1.AppearancePrint.FooterPanel.BackColor = System.Drawing.Color.Transparent;
            this.grdvwReportGrid1.AppearancePrint.FooterPanel.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid1.AppearancePrint.GroupFooter.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid1.AppearancePrint.GroupRow.Options.UseBackColor = true;
            this.grdvwReportGrid1.AppearancePrint.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdvwReportGrid1.AppearancePrint.Preview.Options.UseBackColor = true;
            this.grdvwReportGrid1.GridControl = this.grdControl;
            this.grdvwReportGrid1.Name = "grdvwReportGrid1";
            this.grdvwReportGrid1.OptionsSelection.MultiSelect = true;
            this.grdvwReportGrid1.OptionsView.ColumnAutoWidth = false;
            this.grdvwReportGrid1.OptionsView.ShowGroupPanel = false;
            this.grdvwReportGrid1.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.grdvwReportGrid1_CustomDrawRowFooterCell);
            this.grdvwReportGrid1.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grdvwReportGrid1_CustomDrawGroupRow);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = ".xls|";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // lblVatRegNo
            // 
            this.lblVatRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVatRegNo.Location = new System.Drawing.Point(853, 827);
            this.lblVatRegNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVatRegNo.Name = "lblVatRegNo";
            this.lblVatRegNo.Size = new System.Drawing.Size(56, 16);
            this.lblVatRegNo.TabIndex = 315;
            this.lblVatRegNo.Text = "VatRegNo";
            // 
            // lblCompRegNo
            // 
            this.lblCompRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCompRegNo.Location = new System.Drawing.Point(14, 827);
            this.lblCompRegNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCompRegNo.Name = "lblCompRegNo";
            this.lblCompRegNo.Size = new System.Drawing.Size(70, 16);
            this.lblCompRegNo.TabIndex = 316;
            this.lblCompRegNo.Text = "CompRegNo";
            // 
            // rptVATList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 850);
            this.Controls.Add(this.lblVatRegNo);
            this.Controls.Add(this.lblCompRegNo);
            this.Controls.Add(this.panelControlPurchase);
            this.Controls.Add(this.panelControlSales);
            this.Controls.Add(this.grdControl);
            this.Controls.Add(this.lblLastEntry);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblPrintedOn);
            this.Controls.Add(this.lblReportHeader);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "rptVATList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "rptVATList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.rptVATList_FormClosing);
            this.Load += new System.EventHandler(this.rptVATList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPurchase)).EndInit();
            this.panelControlPurchase.ResumeLayout(false);
            this.panelControlPurchase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSales)).EndInit();
            this.panelControlSales.ResumeLayout(false);
            this.panelControlSales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwReportGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargBtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnCallReport;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnPrintPrev;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barLBtnExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barbtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barlargebtnFilter;
        private DevExpress.XtraBars.BarLargeButtonItem barlargebtnModify;
        private DevExpress.XtraBars.BarLargeButtonItem barlagBtnSave;
        private DevExpress.XtraBars.BarLargeButtonItem barLarBtnExport;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        internal DevExpress.XtraEditors.LabelControl lblStatus;
        internal DevExpress.XtraEditors.LabelControl lblPrintedOn;
        internal DevExpress.XtraEditors.LabelControl lblReportHeader;
        internal DevExpress.XtraEditors.LabelControl lblCompany;
        internal DevExpress.XtraEditors.LabelControl lblLastEntry;
        private DevExpress.XtraEditors.PanelControl panelControlPurchase;
        private DevExpress.XtraEditors.LabelControl lblInstr;
        private DevExpress.XtraEditors.LabelControl lblRec;
        private DevExpress.XtraEditors.LabelControl lblBox9;
        private DevExpress.XtraEditors.LabelControl lblBox7;
        private DevExpress.XtraEditors.LabelControl lblBox4;
        private DevExpress.XtraEditors.LabelControl lblBox2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblBox4Value;
        private DevExpress.XtraEditors.LabelControl lblBox2Value;
        private DevExpress.XtraEditors.LabelControl lblUnreconciledVAT;
        private DevExpress.XtraEditors.LabelControl lblBox7Value;
        private DevExpress.XtraEditors.PanelControl panelControlSales;
        private DevExpress.XtraEditors.LabelControl lblBax8;
        private DevExpress.XtraEditors.LabelControl lblBax6;
        private DevExpress.XtraEditors.LabelControl lblBax1;
        private DevExpress.XtraEditors.LabelControl lblInstruction;
        private DevExpress.XtraEditors.LabelControl lblBox8;
        private DevExpress.XtraEditors.LabelControl lblBox6;
        private DevExpress.XtraEditors.LabelControl lblBox1;
        private DevExpress.XtraEditors.LabelControl lblVAT100Summary;
        internal DevExpress.XtraGrid.GridControl grdControl;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwReportGrid1;
        private DevExpress.XtraEditors.LabelControl lblBox9Value;
        private DevExpress.XtraEditors.LabelControl lblRecValueSales;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnExport;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevExpress.XtraEditors.LabelControl lblVatRegNo;
        private DevExpress.XtraEditors.LabelControl lblCompRegNo;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintSetting;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnEmail;
        private DevExpress.XtraEditors.LabelControl lblESBox6Value;
        private DevExpress.XtraEditors.LabelControl lblESBox1Value;
        private DevExpress.XtraEditors.LabelControl lblESBox6;
        private DevExpress.XtraEditors.LabelControl lblESBox1;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
    }
}
