namespace ZalmeNia.Presentation_Layar
{
    partial class DiscountMatrix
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscountMatrix));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.barButReports = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearchItem = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barBtnp45 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.brBtnP11NI = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnP11Tax = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem3 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnSSP = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHistory = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnAbsenceDetails = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPrintRecord = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnPayslip = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barBtnYTD = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButReport = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdDiscountMatrix = new DevExpress.XtraGrid.GridControl();
            this.grdvwDiscountMatrix = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtProductCat = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerCat = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiscountMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDiscountMatrix)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast,
            this.barBtnp45,
            this.brBtnP11NI,
            this.barBtnP11Tax,
            this.barLargeButtonItem3,
            this.barBtnSSP,
            this.barBtnHistory,
            this.barBtnAbsenceDetails,
            this.barBtnPrintRecord,
            this.barBtnPayslip,
            this.barBtnHelp,
            this.barBtnYTD,
            this.barButtonItem3,
            this.barButReport,
            this.barButReports,
            this.btnSearchItem});
            this.barManager1.MaxItemId = 37;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            // 
            // bar3
            // 
            this.bar3.BarName = "Tools";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearchItem)});
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Tools";
            // 
            // btnFirst
            // 
            this.btnFirst.Caption = "First";
            this.btnFirst.Description = "First";
            this.btnFirst.Hint = "Fisrst";
            this.btnFirst.Id = 0;
            this.btnFirst.ImageOptions.ImageIndex = 0;
            this.btnFirst.Name = "btnFirst";
            toolTipItem1.Text = "First";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnFirst.SuperTip = superToolTip1;
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Caption = "Prev";
            this.btnPrev.GroupIndex = 1;
            this.btnPrev.Id = 1;
            this.btnPrev.ImageOptions.ImageIndex = 2;
            this.btnPrev.Name = "btnPrev";
            toolTipItem2.Text = "Previous";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnPrev.SuperTip = superToolTip2;
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "Next";
            this.btnNext.Description = "Next";
            this.btnNext.GroupIndex = 2;
            this.btnNext.Id = 2;
            this.btnNext.ImageOptions.ImageIndex = 3;
            this.btnNext.Name = "btnNext";
            toolTipItem3.Text = "Next";
            superToolTip3.Items.Add(toolTipItem3);
            this.btnNext.SuperTip = superToolTip3;
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Caption = "Last";
            this.btnLast.Description = "Last";
            this.btnLast.GroupIndex = 3;
            this.btnLast.Id = 3;
            this.btnLast.ImageOptions.ImageIndex = 1;
            this.btnLast.Name = "btnLast";
            toolTipItem4.Text = "Last";
            superToolTip4.Items.Add(toolTipItem4);
            this.btnLast.SuperTip = superToolTip4;
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // barButReports
            // 
            this.barButReports.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButReports.Id = 33;
            this.barButReports.ImageIndexDisabled = 7;
            this.barButReports.ImageOptions.DisabledImageIndex = 7;
            this.barButReports.Name = "barButReports";
            // 
            // btnSearchItem
            // 
            this.btnSearchItem.Caption = "barBtnSearchItem";
            this.btnSearchItem.Id = 36;
            this.btnSearchItem.ImageOptions.ImageIndex = 8;
            this.btnSearchItem.Name = "btnSearchItem";
            this.btnSearchItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearchItem_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(484, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 466);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(484, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 438);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(484, 28);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 438);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "BINOCULR.ICO");
            this.imageCollection1.Images.SetKeyName(5, "document_view.png");
            this.imageCollection1.Images.SetKeyName(6, "document_view.png");
            this.imageCollection1.Images.SetKeyName(7, "printer2.png");
            this.imageCollection1.Images.SetKeyName(8, "find 16.png");
            // 
            // barBtnp45
            // 
            this.barBtnp45.Caption = "P45";
            this.barBtnp45.Description = "P45";
            this.barBtnp45.Id = 20;
            this.barBtnp45.ImageOptions.ImageIndex = 12;
            this.barBtnp45.Name = "barBtnp45";
            toolTipItem5.Text = "P45";
            superToolTip5.Items.Add(toolTipItem5);
            this.barBtnp45.SuperTip = superToolTip5;
            // 
            // brBtnP11NI
            // 
            this.brBtnP11NI.Caption = "P11NI";
            this.brBtnP11NI.Id = 21;
            this.brBtnP11NI.ImageOptions.DisabledLargeImageIndex = 22;
            this.brBtnP11NI.ImageOptions.ImageIndex = 2;
            this.brBtnP11NI.ImageOptions.LargeImageIndex = 22;
            this.brBtnP11NI.LargeImageIndexHot = 22;
            this.brBtnP11NI.Name = "brBtnP11NI";
            toolTipItem6.Text = "P11NI";
            superToolTip6.Items.Add(toolTipItem6);
            this.brBtnP11NI.SuperTip = superToolTip6;
            // 
            // barBtnP11Tax
            // 
            this.barBtnP11Tax.Caption = "P11TAX";
            this.barBtnP11Tax.Id = 22;
            this.barBtnP11Tax.ImageOptions.ImageIndex = 1;
            this.barBtnP11Tax.ImageOptions.LargeImageIndex = 23;
            this.barBtnP11Tax.Name = "barBtnP11Tax";
            toolTipItem7.Text = "P11TAX";
            superToolTip7.Items.Add(toolTipItem7);
            this.barBtnP11Tax.SuperTip = superToolTip7;
            // 
            // barLargeButtonItem3
            // 
            this.barLargeButtonItem3.Id = 23;
            this.barLargeButtonItem3.Name = "barLargeButtonItem3";
            // 
            // barBtnSSP
            // 
            this.barBtnSSP.Caption = "SSP";
            this.barBtnSSP.Id = 24;
            this.barBtnSSP.ImageOptions.ImageIndex = 15;
            this.barBtnSSP.ImageOptions.LargeImageIndex = 8;
            this.barBtnSSP.Name = "barBtnSSP";
            toolTipItem8.Text = "SSP";
            superToolTip8.Items.Add(toolTipItem8);
            this.barBtnSSP.SuperTip = superToolTip8;
            this.barBtnSSP.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnHistory
            // 
            this.barBtnHistory.Caption = "History";
            this.barBtnHistory.Id = 25;
            this.barBtnHistory.Name = "barBtnHistory";
            // 
            // barBtnAbsenceDetails
            // 
            this.barBtnAbsenceDetails.Caption = "Attendence\r\n    Details";
            this.barBtnAbsenceDetails.Id = 26;
            this.barBtnAbsenceDetails.ImageOptions.LargeImageIndex = 24;
            this.barBtnAbsenceDetails.Name = "barBtnAbsenceDetails";
            toolTipItem9.Text = "Absence Details";
            superToolTip9.Items.Add(toolTipItem9);
            this.barBtnAbsenceDetails.SuperTip = superToolTip9;
            // 
            // barBtnPrintRecord
            // 
            this.barBtnPrintRecord.Caption = "Print\r\nRecord\r\n";
            this.barBtnPrintRecord.Id = 27;
            this.barBtnPrintRecord.ImageOptions.LargeImageIndex = 25;
            this.barBtnPrintRecord.Name = "barBtnPrintRecord";
            toolTipItem10.Text = "Print";
            superToolTip10.Items.Add(toolTipItem10);
            this.barBtnPrintRecord.SuperTip = superToolTip10;
            // 
            // barBtnPayslip
            // 
            this.barBtnPayslip.Caption = "PaySlip";
            this.barBtnPayslip.Id = 28;
            this.barBtnPayslip.ImageOptions.ImageIndex = 3;
            this.barBtnPayslip.ImageOptions.LargeImageIndex = 26;
            this.barBtnPayslip.Name = "barBtnPayslip";
            toolTipItem11.Text = "Print";
            superToolTip11.Items.Add(toolTipItem11);
            this.barBtnPayslip.SuperTip = superToolTip11;
            // 
            // barBtnHelp
            // 
            this.barBtnHelp.Caption = "Help";
            this.barBtnHelp.Id = 29;
            this.barBtnHelp.ImageOptions.ImageIndex = 16;
            this.barBtnHelp.ImageOptions.LargeImageIndex = 19;
            this.barBtnHelp.Name = "barBtnHelp";
            this.barBtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnYTD
            // 
            this.barBtnYTD.Caption = "YTD";
            this.barBtnYTD.Description = "YTD";
            this.barBtnYTD.Id = 30;
            this.barBtnYTD.ImageOptions.ImageIndex = 17;
            this.barBtnYTD.ImageOptions.LargeImageIndex = 24;
            this.barBtnYTD.Name = "barBtnYTD";
            toolTipItem12.Text = "YTD";
            superToolTip12.Items.Add(toolTipItem12);
            this.barBtnYTD.SuperTip = superToolTip12;
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem1";
            this.barButtonItem3.Id = 31;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButReport
            // 
            this.barButReport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButReport.Caption = "barButtonItem2";
            this.barButReport.Id = 32;
            this.barButReport.Name = "barButReport";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // grdDiscountMatrix
            // 
            this.grdDiscountMatrix.Location = new System.Drawing.Point(1, 163);
            this.grdDiscountMatrix.MainView = this.grdvwDiscountMatrix;
            this.grdDiscountMatrix.Name = "grdDiscountMatrix";
            this.grdDiscountMatrix.Size = new System.Drawing.Size(480, 262);
            this.grdDiscountMatrix.TabIndex = 3;
            this.grdDiscountMatrix.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDiscountMatrix});
            // 
            // grdvwDiscountMatrix
            // 
            this.grdvwDiscountMatrix.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwDiscountMatrix.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwDiscountMatrix.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwDiscountMatrix.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwDiscountMatrix.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwDiscountMatrix.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwDiscountMatrix.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwDiscountMatrix.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwDiscountMatrix.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwDiscountMatrix.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwDiscountMatrix.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDiscountMatrix.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDiscountMatrix.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwDiscountMatrix.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwDiscountMatrix.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwDiscountMatrix.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwDiscountMatrix.GridControl = this.grdDiscountMatrix;
            this.grdvwDiscountMatrix.Name = "grdvwDiscountMatrix";
            this.grdvwDiscountMatrix.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvwDiscountMatrix.OptionsCustomization.AllowSort = false;
            this.grdvwDiscountMatrix.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwDiscountMatrix.OptionsLayout.StoreDataSettings = false;
            this.grdvwDiscountMatrix.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwDiscountMatrix.OptionsView.ShowFooter = true;
            this.grdvwDiscountMatrix.OptionsView.ShowGroupPanel = false;
            this.grdvwDiscountMatrix.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwDiscountMatrix_CustomRowCellEdit);
            this.grdvwDiscountMatrix.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwDiscountMatrix_ShowingEditor);
            this.grdvwDiscountMatrix.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwDiscountMatrix_CellValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDiscount);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtProductCat);
            this.groupBox1.Controls.Add(this.txtCustomerCat);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(0, 35);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(481, 122);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Discount Category Code";
            // 
            // txtDiscount
            // 
            this.txtDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDiscount.EnterMoveNextControl = true;
            this.txtDiscount.Location = new System.Drawing.Point(441, 20);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDiscount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiscount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDiscount.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDiscount.Properties.MaxLength = 2;
            this.txtDiscount.Size = new System.Drawing.Size(22, 20);
            this.txtDiscount.TabIndex = 9;
            this.txtDiscount.Visible = false;
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(249, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Product Category";
            // 
            // txtProductCat
            // 
            this.txtProductCat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtProductCat.EnterMoveNextControl = true;
            this.txtProductCat.Location = new System.Drawing.Point(347, 91);
            this.txtProductCat.Name = "txtProductCat";
            this.txtProductCat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductCat.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductCat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductCat.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtProductCat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductCat.Properties.MaxLength = 2;
            this.txtProductCat.Size = new System.Drawing.Size(100, 20);
            this.txtProductCat.TabIndex = 2;
            this.txtProductCat.Leave += new System.EventHandler(this.txtProductCat_Leave);
            // 
            // txtCustomerCat
            // 
            this.txtCustomerCat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCustomerCat.EnterMoveNextControl = true;
            this.txtCustomerCat.Location = new System.Drawing.Point(119, 91);
            this.txtCustomerCat.Name = "txtCustomerCat";
            this.txtCustomerCat.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCustomerCat.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCustomerCat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerCat.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCustomerCat.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCustomerCat.Properties.MaxLength = 2;
            this.txtCustomerCat.Size = new System.Drawing.Size(100, 20);
            this.txtCustomerCat.TabIndex = 1;
            this.txtCustomerCat.Leave += new System.EventHandler(this.txtCustomerCat_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Customer Category";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(469, 52);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteLine.Location = new System.Drawing.Point(1, 436);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(74, 23);
            this.btnDeleteLine.TabIndex = 4;
            this.btnDeleteLine.TabStop = false;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnExit.Appearance.Options.UseForeColor = true;
            this.btnExit.Location = new System.Drawing.Point(406, 436);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 8;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.Location = new System.Drawing.Point(317, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEdit.Appearance.Options.UseForeColor = true;
            this.btnEdit.Location = new System.Drawing.Point(227, 436);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.Location = new System.Drawing.Point(137, 436);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // DiscountMatrix
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 466);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDeleteLine);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grdDiscountMatrix);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiscountMatrix";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Discount Matrix";
            this.Load += new System.EventHandler(this.DiscountMatrix_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DiscountMatrix_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDiscountMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwDiscountMatrix)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerCat.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem btnFirst;
        private DevExpress.XtraBars.BarButtonItem btnPrev;
        private DevExpress.XtraBars.BarButtonItem btnNext;
        private DevExpress.XtraBars.BarButtonItem btnLast;
        private DevExpress.XtraBars.BarButtonItem barButReports;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnp45;
        private DevExpress.XtraBars.BarLargeButtonItem brBtnP11NI;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnP11Tax;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem3;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnSSP;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHistory;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnAbsenceDetails;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPrintRecord;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnPayslip;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnHelp;
        private DevExpress.XtraBars.BarLargeButtonItem barBtnYTD;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButReport;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl grdDiscountMatrix;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwDiscountMatrix;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtProductCat;
        private DevExpress.XtraEditors.TextEdit txtCustomerCat;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnDeleteLine;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private System.Data.DataSet dsStockOption = null;
        private  DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Quantity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Discount = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        private System.Data.DataSet dsDiscountMatrix = null;
        private System.Windows.Forms.CurrencyManager objCurManger = null;
        private bool IsEdit = false;
        private int length = 50;
        private bool IsOnAdding = false;
        private bool isDelete = false;   
        private ZalmeNia.BussinessLogic.StockProperties dorrevik = new ZalmeNia.BussinessLogic.StockProperties();
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private DevExpress.XtraBars.BarLargeButtonItem btnSearchItem;
        private ZalmeNia.BussinessLogic.SOPProperties SOP = new ZalmeNia.BussinessLogic.SOPProperties();
        private string DiscountCode = "";
        public string OtherFormDiscMatrix = string.Empty;
        public bool IsOtherForm = false;    
        public static bool IsDiscAdded = false;
        public bool isEdit = false;
    

    }
}
