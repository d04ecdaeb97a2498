namespace ZalmeNia.Presentation_Layar
{
    partial class CustomerList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerList));
            this.imageCollectionSales = new DevExpress.Utils.ImageCollection();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.barCustomerList = new DevExpress.XtraBars.Bar();
            this.barSubItemInvoice = new DevExpress.XtraBars.BarSubItem();
            this.btnDetailedInvoice = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPostHoldInv = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeBtnReceipt = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.grpCustomerList = new DevExpress.XtraEditors.GroupControl();
            this.btnSelectColumn = new DevExpress.XtraEditors.SimpleButton();
            this.grdCustomerList = new DevExpress.XtraGrid.GridControl();
            this.grdvwCustomerList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdColCustomerAcc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColCreditLimits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColTurnover = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColContactName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColTelephoneNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelCustomerList = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.cboFilterCustList = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomerList)).BeginInit();
            this.grpCustomerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCustomerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomerList)).BeginInit();
            this.panelCustomerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterCustList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollectionSales
            // 
            this.imageCollectionSales.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionSales.ImageStream")));
            this.imageCollectionSales.Images.SetKeyName(0, "Ribbon_New_32x32.png");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barCustomerList});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItemInvoice,
            this.btnDetailedInvoice,
            this.barLargeBtnReceipt,
            this.btnPostHoldInv});
            this.barManager1.MainMenu = this.barCustomerList;
            this.barManager1.MaxItemId = 5;
            // 
            // barCustomerList
            // 
            this.barCustomerList.BarName = "Main menu";
            this.barCustomerList.DockCol = 0;
            this.barCustomerList.DockRow = 0;
            this.barCustomerList.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barCustomerList.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemInvoice, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeBtnReceipt)});
            this.barCustomerList.OptionsBar.MultiLine = true;
            this.barCustomerList.OptionsBar.UseWholeRow = true;
            this.barCustomerList.Text = "Main menu";
            // 
            // barSubItemInvoice
            // 
            this.barSubItemInvoice.Caption = "Invoice";
            this.barSubItemInvoice.Id = 0;
            this.barSubItemInvoice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDetailedInvoice, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPostHoldInv)});
            this.barSubItemInvoice.Name = "barSubItemInvoice";
            // 
            // btnDetailedInvoice
            // 
            this.btnDetailedInvoice.Caption = "Detailed Invoice";
            this.btnDetailedInvoice.Id = 2;
            this.btnDetailedInvoice.Name = "btnDetailedInvoice";
            this.btnDetailedInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetailedInvoice_ItemClick);
            // 
            // btnPostHoldInv
            // 
            this.btnPostHoldInv.Caption = "Post Hold Invoices";
            this.btnPostHoldInv.Id = 4;
            this.btnPostHoldInv.Name = "btnPostHoldInv";
            this.btnPostHoldInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPostHoldInv_ItemClick);
            // 
            // barLargeBtnReceipt
            // 
            this.barLargeBtnReceipt.Caption = "Receipt";
            this.barLargeBtnReceipt.Id = 3;
            this.barLargeBtnReceipt.Name = "barLargeBtnReceipt";
            this.barLargeBtnReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlTop.Size = new System.Drawing.Size(1032, 35);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 631);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1032, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 35);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 596);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1032, 35);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 596);
            // 
            // grpCustomerList
            // 
            this.grpCustomerList.Controls.Add(this.btnSelectColumn);
            this.grpCustomerList.Controls.Add(this.grdCustomerList);
            this.grpCustomerList.Location = new System.Drawing.Point(7, 85);
            this.grpCustomerList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpCustomerList.Name = "grpCustomerList";
            this.grpCustomerList.Size = new System.Drawing.Size(1024, 484);
            this.grpCustomerList.TabIndex = 4;
            this.grpCustomerList.Text = "Customer List";
            // 
            // btnSelectColumn
            // 
            this.btnSelectColumn.Location = new System.Drawing.Point(918, 0);
            this.btnSelectColumn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectColumn.Name = "btnSelectColumn";
            this.btnSelectColumn.Size = new System.Drawing.Size(105, 23);
            this.btnSelectColumn.TabIndex = 1;
            this.btnSelectColumn.Text = "Select Column";
            this.btnSelectColumn.Visible = false;
            this.btnSelectColumn.Click += new System.EventHandler(this.btnColumn_Click);
            // 
            // grdCustomerList
            // 
            this.grdCustomerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCustomerList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCustomerList.Location = new System.Drawing.Point(2, 27);
            this.grdCustomerList.LookAndFeel.SkinName = "The Asphalt World";
            this.grdCustomerList.MainView = this.grdvwCustomerList;
            this.grdCustomerList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCustomerList.MenuManager = this.barManager1;
            this.grdCustomerList.Name = "grdCustomerList";
            this.grdCustomerList.Size = new System.Drawing.Size(1020, 455);
            this.grdCustomerList.TabIndex = 0;
            this.grdCustomerList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwCustomerList});
            // 
            // grdvwCustomerList
            // 
            this.grdvwCustomerList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdColCustomerAcc,
            this.grdColCustomerName,
            this.grdColCurrency,
            this.grdColCreditLimits,
            this.grdColBalance,
            this.grdColTurnover,
            this.grdColContactName,
            this.grdColTelephoneNo,
            this.grdcolEmail,
            this.grdColAddress});
            this.grdvwCustomerList.GridControl = this.grdCustomerList;
            this.grdvwCustomerList.Name = "grdvwCustomerList";
            this.grdvwCustomerList.OptionsBehavior.Editable = false;
            this.grdvwCustomerList.OptionsFind.AlwaysVisible = true;
            this.grdvwCustomerList.OptionsView.ShowGroupPanel = false;
            // 
            // grdColCustomerAcc
            // 
            this.grdColCustomerAcc.Caption = "Customer A/C";
            this.grdColCustomerAcc.Name = "grdColCustomerAcc";
            this.grdColCustomerAcc.Visible = true;
            this.grdColCustomerAcc.VisibleIndex = 0;
            // 
            // grdColCustomerName
            // 
            this.grdColCustomerName.Caption = "Customer Name";
            this.grdColCustomerName.Name = "grdColCustomerName";
            this.grdColCustomerName.Visible = true;
            this.grdColCustomerName.VisibleIndex = 1;
            // 
            // grdColCurrency
            // 
            this.grdColCurrency.Caption = "Currency";
            this.grdColCurrency.Name = "grdColCurrency";
            this.grdColCurrency.Visible = true;
            this.grdColCurrency.VisibleIndex = 2;
            // 
            // grdColCreditLimits
            // 
            this.grdColCreditLimits.Caption = "Credit Limits";
            this.grdColCreditLimits.Name = "grdColCreditLimits";
            this.grdColCreditLimits.Visible = true;
            this.grdColCreditLimits.VisibleIndex = 3;
            // 
            // grdColBalance
            // 
            this.grdColBalance.Caption = "Balance";
            this.grdColBalance.Name = "grdColBalance";
            this.grdColBalance.Visible = true;
            this.grdColBalance.VisibleIndex = 4;
            // 
            // grdColTurnover
            // 
            this.grdColTurnover.Caption = "Turnover";
            this.grdColTurnover.Name = "grdColTurnover";
            this.grdColTurnover.Visible = true;
            this.grdColTurnover.VisibleIndex = 5;
            // 
            // grdColContactName
            // 
            this.grdColContactName.Caption = "Contact Name";
            this.grdColContactName.Name = "grdColContactName";
            this.grdColContactName.Visible = true;
            this.grdColContactName.VisibleIndex = 6;
            // 
            // grdColTelephoneNo
            // 
            this.grdColTelephoneNo.Caption = "Telephone No";
            this.grdColTelephoneNo.Name = "grdColTelephoneNo";
            this.grdColTelephoneNo.Visible = true;
            this.grdColTelephoneNo.VisibleIndex = 7;
            // 
            // grdcolEmail
            // 
            this.grdcolEmail.Caption = "Email";
            this.grdcolEmail.Name = "grdcolEmail";
            this.grdcolEmail.Visible = true;
            this.grdcolEmail.VisibleIndex = 8;
            // 
            // grdColAddress
            // 
            this.grdColAddress.Caption = "Address";
            this.grdColAddress.Name = "grdColAddress";
            this.grdColAddress.Visible = true;
            this.grdColAddress.VisibleIndex = 9;
            // 
            // panelCustomerList
            // 
            this.panelCustomerList.Controls.Add(this.btnClose);
            this.panelCustomerList.Controls.Add(this.cboFilterCustList);
            this.panelCustomerList.Controls.Add(this.btnPrint);
            this.panelCustomerList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCustomerList.Location = new System.Drawing.Point(0, 573);
            this.panelCustomerList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelCustomerList.Name = "panelCustomerList";
            this.panelCustomerList.Size = new System.Drawing.Size(1032, 58);
            this.panelCustomerList.TabIndex = 5;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(762, 17);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboFilterCustList
            // 
            this.cboFilterCustList.Location = new System.Drawing.Point(843, 17);
            this.cboFilterCustList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboFilterCustList.MenuManager = this.barManager1;
            this.cboFilterCustList.Name = "cboFilterCustList";
            this.cboFilterCustList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFilterCustList.Properties.Items.AddRange(new object[] {
            "All Customer",
            "Customer with Balance"});
            this.cboFilterCustList.Size = new System.Drawing.Size(161, 23);
            this.cboFilterCustList.TabIndex = 1;
            this.cboFilterCustList.SelectedIndexChanged += new System.EventHandler(this.cboFilterCustList_SelectedIndexChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(14, 16);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Print";
            // 
            // CustomerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 631);
            this.Controls.Add(this.panelCustomerList);
            this.Controls.Add(this.grpCustomerList);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CustomerList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer List";
            this.Load += new System.EventHandler(this.Sales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomerList)).EndInit();
            this.grpCustomerList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCustomerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelCustomerList)).EndInit();
            this.panelCustomerList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboFilterCustList.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.Utils.ImageCollection imageCollectionSales;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barCustomerList;
        private DevExpress.XtraBars.BarSubItem barSubItemInvoice;
        private DevExpress.XtraBars.BarLargeButtonItem btnDetailedInvoice;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.GroupControl grpCustomerList;
        private DevExpress.XtraEditors.PanelControl panelCustomerList;
        private DevExpress.XtraGrid.GridControl grdCustomerList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwCustomerList;
        private DevExpress.XtraGrid.Columns.GridColumn grdColCustomerAcc;
        private DevExpress.XtraGrid.Columns.GridColumn grdColCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn grdColCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn grdColCreditLimits;
        private DevExpress.XtraGrid.Columns.GridColumn grdColBalance;
        private DevExpress.XtraGrid.Columns.GridColumn grdColTurnover;
        private DevExpress.XtraGrid.Columns.GridColumn grdColContactName;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnSelectColumn;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.ComboBoxEdit cboFilterCustList;
        private DevExpress.XtraGrid.Columns.GridColumn grdColTelephoneNo;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEmail;
        private DevExpress.XtraGrid.Columns.GridColumn grdColAddress;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeBtnReceipt;
        private DevExpress.XtraBars.BarLargeButtonItem btnPostHoldInv;
    }
}
