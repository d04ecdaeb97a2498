namespace ZalmeNia.Presentation_Layar
{
    partial class SalesPurchaseAnalysisCustomize
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnReportCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtReportName = new DevExpress.XtraEditors.TextEdit();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.txtReportCode = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.cboShowValue3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowFig3 = new DevExpress.XtraEditors.LabelControl();
            this.cboShowValue4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowFig4 = new DevExpress.XtraEditors.LabelControl();
            this.cboShowValue1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowFig1 = new DevExpress.XtraEditors.LabelControl();
            this.cboShowValue2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowFig2 = new DevExpress.XtraEditors.LabelControl();
            this.lblReportCode = new DevExpress.XtraEditors.LabelControl();
            this.lblToPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblFromPeriod = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cboSortOn3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSortOn2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSortOn1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnToCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.txtToCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.txtFromCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblToCustAcc = new DevExpress.XtraEditors.LabelControl();
            this.lblCustAcc = new DevExpress.XtraEditors.LabelControl();
            this.btnToWH = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromWH = new DevExpress.XtraEditors.SimpleButton();
            this.txtToWH = new DevExpress.XtraEditors.TextEdit();
            this.lblWHTo = new DevExpress.XtraEditors.LabelControl();
            this.txtFromWH = new DevExpress.XtraEditors.TextEdit();
            this.lblWH = new DevExpress.XtraEditors.LabelControl();
            this.btnToProd = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromProd = new DevExpress.XtraEditors.SimpleButton();
            this.lblProdTo = new DevExpress.XtraEditors.LabelControl();
            this.txtFromProduct = new DevExpress.XtraEditors.TextEdit();
            this.txtToProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.btnToCustClass = new DevExpress.XtraEditors.SimpleButton();
            this.txtToCustClass = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.btnFromCustClass = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.txtFromCustClass = new DevExpress.XtraEditors.TextEdit();
            this.btnToSalesman = new DevExpress.XtraEditors.SimpleButton();
            this.txtToSalesman = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnFromSalesman = new DevExpress.XtraEditors.SimpleButton();
            this.lblSalesman = new DevExpress.XtraEditors.LabelControl();
            this.txtFromSalesman = new DevExpress.XtraEditors.TextEdit();
            this.btnToProdGroup = new DevExpress.XtraEditors.SimpleButton();
            this.txtToProdGroup = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.btnFromProdGroup = new DevExpress.XtraEditors.SimpleButton();
            this.lblProdGroup = new DevExpress.XtraEditors.LabelControl();
            this.txtFromProdGroup = new DevExpress.XtraEditors.TextEdit();
            this.txtToSuppRef = new DevExpress.XtraEditors.TextEdit();
            this.txtFromSuppRef = new DevExpress.XtraEditors.TextEdit();
            this.lblToSuppRef = new DevExpress.XtraEditors.LabelControl();
            this.lblSuppRef = new DevExpress.XtraEditors.LabelControl();
            this.btnStockCatTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnStockCatFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtStockCatTo = new DevExpress.XtraEditors.TextEdit();
            this.txtStockCatFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblStockCategory = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowValue3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowValue4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowValue1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowValue2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortOn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortOn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortOn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromWH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSalesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSalesman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToProdGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromProdGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSuppRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSuppRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatFrom.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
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
            this.btnSearch,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 6;
            // 
            // bar5
            // 
            this.bar5.BarName = "Tools";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFirst),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrev),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNext),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLast),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSearch)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            this.bar5.OptionsBar.DrawDragBorder = false;
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Text = "Tools";
            // 
            // btnFirst
            // 
            this.btnFirst.Id = 0;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Caption = "First";
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Id = 1;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Caption = "Previous";
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Id = 2;
            this.btnNext.Name = "btnNext";
            this.btnNext.Caption = "Next";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Id = 3;
            this.btnLast.Name = "btnLast";
            this.btnLast.Caption = "Last";
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Id = 4;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Caption = "Search";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(736, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(736, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 543);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 543);
            // 
            // imageCollection1
            // 
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Caption = "Documents";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnReportCode);
            this.panelControl1.Controls.Add(this.txtReportName);
            this.panelControl1.Controls.Add(this.lblReportName);
            this.panelControl1.Controls.Add(this.txtReportCode);
            this.panelControl1.Controls.Add(this.lblReportCode);
            this.panelControl1.Location = new System.Drawing.Point(6, 40);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(724, 74);
            this.panelControl1.TabIndex = 0;
            // 
            // btnReportCode
            // 
            this.btnReportCode.Location = new System.Drawing.Point(248, 12);
            this.btnReportCode.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnReportCode.Name = "btnReportCode";
            this.btnReportCode.Text = "Report Code";
            this.btnReportCode.Size = new System.Drawing.Size(24, 20);
            this.btnReportCode.TabIndex = 0;
            this.btnReportCode.TabStop = false;
            this.btnReportCode.Click += new System.EventHandler(this.btnReportCode_Click);
            // 
            // txtReportName
            // 
            this.txtReportName.Location = new System.Drawing.Point(122, 40);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.EnterMoveNextControl = true;
            this.txtReportName.Size = new System.Drawing.Size(300, 20);
            this.txtReportName.TabIndex = 1;
            // 
            // lblReportName
            // 
            this.lblReportName.Location = new System.Drawing.Point(12, 40);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Text = "Report Name";
            this.lblReportName.Size = new System.Drawing.Size(100, 13);
            this.lblReportName.TabIndex = 2;
            // 
            // txtReportCode
            // 
            this.txtReportCode.Location = new System.Drawing.Point(122, 12);
            this.txtReportCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReportCode.Name = "txtReportCode";
            this.txtReportCode.EnterMoveNextControl = true;
            this.txtReportCode.Size = new System.Drawing.Size(120, 20);
            this.txtReportCode.TabIndex = 3;
            this.txtReportCode.TextChanged += new System.EventHandler(this.txtReportCode_TextChanged);
            this.txtReportCode.Leave += new System.EventHandler(this.txtReportCode_Leave);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.cboShowValue3);
            this.groupControl3.Controls.Add(this.lblShowFig3);
            this.groupControl3.Controls.Add(this.cboShowValue4);
            this.groupControl3.Controls.Add(this.lblShowFig4);
            this.groupControl3.Controls.Add(this.cboShowValue1);
            this.groupControl3.Controls.Add(this.lblShowFig1);
            this.groupControl3.Controls.Add(this.cboShowValue2);
            this.groupControl3.Controls.Add(this.lblShowFig2);
            this.groupControl3.Location = new System.Drawing.Point(370, 120);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Show Values";
            this.groupControl3.Size = new System.Drawing.Size(360, 136);
            this.groupControl3.TabIndex = 2;
            // 
            // cboShowValue3
            // 
            this.cboShowValue3.Location = new System.Drawing.Point(102, 86);
            this.cboShowValue3.Tag = "9";
            this.cboShowValue3.Properties.Items.AddRange(new object[] {
            "Period Sales",
            "Period Quantity",
            "Period Cost",
            "Period Margin",
            "Prev Period Sales",
            "Prev Period Quantity",
            "Prev Period Cost",
            "Prev Period Margin",
            "YTD Sales",
            "YTD Quantity",
            "YTD Cost",
            "YTD Margin",
            "Prev Year Per Sales",
            "Prev Year Per Quantity",
            "Prev Year Per Cost",
            "Prev Year Per Margin",
            "Prev Year YTD Sales",
            "Prev Year YTD Quantity",
            "Prev Year YTD Cost",
            "Prev Year YTD Margin",
            "Variance",
            ""});
            this.cboShowValue3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboShowValue3.Name = "cboShowValue3";
            this.cboShowValue3.EnterMoveNextControl = true;
            this.cboShowValue3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShowValue3.Size = new System.Drawing.Size(170, 20);
            this.cboShowValue3.TabIndex = 0;
            this.cboShowValue3.SelectedIndexChanged += new System.EventHandler(this.cboShowValue3_SelectedIndexChanged);
            // 
            // lblShowFig3
            // 
            this.lblShowFig3.Location = new System.Drawing.Point(12, 86);
            this.lblShowFig3.Name = "lblShowFig3";
            this.lblShowFig3.Text = "Column 3";
            this.lblShowFig3.Size = new System.Drawing.Size(80, 13);
            this.lblShowFig3.TabIndex = 1;
            // 
            // cboShowValue4
            // 
            this.cboShowValue4.Location = new System.Drawing.Point(102, 114);
            this.cboShowValue4.Tag = "10";
            this.cboShowValue4.Properties.Items.AddRange(new object[] {
            "Period Sales",
            "Period Quantity",
            "Period Cost",
            "Period Margin",
            "Prev Period Sales",
            "Prev Period Quantity",
            "Prev Period Cost",
            "Prev Period Margin",
            "YTD Sales",
            "YTD Quantity",
            "YTD Cost",
            "YTD Margin",
            "Prev Year Per Sales",
            "Prev Year Per Quantity",
            "Prev Year Per Cost",
            "Prev Year Per Margin",
            "Prev Year YTD Sales",
            "Prev Year YTD Quantity",
            "Prev Year YTD Cost",
            "Prev Year YTD Margin",
            "Variance",
            ""});
            this.cboShowValue4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboShowValue4.Name = "cboShowValue4";
            this.cboShowValue4.EnterMoveNextControl = true;
            this.cboShowValue4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShowValue4.Size = new System.Drawing.Size(170, 20);
            this.cboShowValue4.TabIndex = 2;
            this.cboShowValue4.SelectedIndexChanged += new System.EventHandler(this.cboShowValue4_SelectedIndexChanged);
            // 
            // lblShowFig4
            // 
            this.lblShowFig4.Location = new System.Drawing.Point(12, 114);
            this.lblShowFig4.Name = "lblShowFig4";
            this.lblShowFig4.Text = "Column 4";
            this.lblShowFig4.Size = new System.Drawing.Size(80, 13);
            this.lblShowFig4.TabIndex = 3;
            // 
            // cboShowValue1
            // 
            this.cboShowValue1.Location = new System.Drawing.Point(102, 30);
            this.cboShowValue1.Tag = "7";
            this.cboShowValue1.Properties.Items.AddRange(new object[] {
            "Period Sales",
            "Period Quantity",
            "Period Cost",
            "Period Margin",
            "Prev Period Sales",
            "Prev Period Quantity",
            "Prev Period Cost",
            "Prev Period Margin",
            "YTD Sales",
            "YTD Quantity",
            "YTD Cost",
            "YTD Margin",
            "Prev Year Per Sales",
            "Prev Year Per Quantity",
            "Prev Year Per Cost",
            "Prev Year Per Margin",
            "Prev Year YTD Sales",
            "Prev Year YTD Quantity",
            "Prev Year YTD Cost",
            "Prev Year YTD Margin",
            "Variance",
            ""});
            this.cboShowValue1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboShowValue1.Name = "cboShowValue1";
            this.cboShowValue1.EnterMoveNextControl = true;
            this.cboShowValue1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShowValue1.Size = new System.Drawing.Size(170, 20);
            this.cboShowValue1.TabIndex = 4;
            this.cboShowValue1.SelectedIndexChanged += new System.EventHandler(this.cboShowValue1_SelectedIndexChanged);
            // 
            // lblShowFig1
            // 
            this.lblShowFig1.Location = new System.Drawing.Point(12, 30);
            this.lblShowFig1.Name = "lblShowFig1";
            this.lblShowFig1.Text = "Column 1";
            this.lblShowFig1.Size = new System.Drawing.Size(80, 13);
            this.lblShowFig1.TabIndex = 5;
            // 
            // cboShowValue2
            // 
            this.cboShowValue2.Location = new System.Drawing.Point(102, 58);
            this.cboShowValue2.Tag = "8";
            this.cboShowValue2.Properties.Items.AddRange(new object[] {
            "Period Sales",
            "Period Quantity",
            "Period Cost",
            "Period Margin",
            "Prev Period Sales",
            "Prev Period Quantity",
            "Prev Period Cost",
            "Prev Period Margin",
            "YTD Sales",
            "YTD Quantity",
            "YTD Cost",
            "YTD Margin",
            "Prev Year Per Sales",
            "Prev Year Per Quantity",
            "Prev Year Per Cost",
            "Prev Year Per Margin",
            "Prev Year YTD Sales",
            "Prev Year YTD Quantity",
            "Prev Year YTD Cost",
            "Prev Year YTD Margin",
            "Variance",
            ""});
            this.cboShowValue2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboShowValue2.Name = "cboShowValue2";
            this.cboShowValue2.EnterMoveNextControl = true;
            this.cboShowValue2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShowValue2.Size = new System.Drawing.Size(170, 20);
            this.cboShowValue2.TabIndex = 6;
            this.cboShowValue2.SelectedIndexChanged += new System.EventHandler(this.cboShowValue2_SelectedIndexChanged);
            // 
            // lblShowFig2
            // 
            this.lblShowFig2.Location = new System.Drawing.Point(12, 58);
            this.lblShowFig2.Name = "lblShowFig2";
            this.lblShowFig2.Text = "Column 2";
            this.lblShowFig2.Size = new System.Drawing.Size(80, 13);
            this.lblShowFig2.TabIndex = 7;
            // 
            // lblReportCode
            // 
            this.lblReportCode.Location = new System.Drawing.Point(12, 12);
            this.lblReportCode.Name = "lblReportCode";
            this.lblReportCode.Text = "Report Code";
            this.lblReportCode.Size = new System.Drawing.Size(100, 13);
            this.lblReportCode.TabIndex = 4;
            // 
            // lblToPeriod
            // 
            this.lblToPeriod.Location = new System.Drawing.Point(188, 114);
            this.lblToPeriod.Name = "lblToPeriod";
            this.lblToPeriod.Text = "To";
            this.lblToPeriod.Size = new System.Drawing.Size(24, 13);
            this.lblToPeriod.TabIndex = 0;
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.Location = new System.Drawing.Point(218, 114);
            this.txtToPeriod.Tag = "3";
            this.txtToPeriod.Properties.Mask.EditMask = "MM/yyyy";
            this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtToPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.EnterMoveNextControl = true;
            this.txtToPeriod.Size = new System.Drawing.Size(80, 20);
            this.txtToPeriod.TabIndex = 1;
            this.txtToPeriod.Leave += new System.EventHandler(this.txtToPeriod_Leave);
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.Location = new System.Drawing.Point(102, 114);
            this.txtFromPeriod.Tag = "2";
            this.txtFromPeriod.Properties.Mask.EditMask = "MM/yyyy";
            this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtFromPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.EnterMoveNextControl = true;
            this.txtFromPeriod.Size = new System.Drawing.Size(80, 20);
            this.txtFromPeriod.TabIndex = 2;
            this.txtFromPeriod.Leave += new System.EventHandler(this.txtFromPeriod_Leave);
            // 
            // lblFromPeriod
            // 
            this.lblFromPeriod.Location = new System.Drawing.Point(12, 114);
            this.lblFromPeriod.Name = "lblFromPeriod";
            this.lblFromPeriod.Text = "Period";
            this.lblFromPeriod.Size = new System.Drawing.Size(80, 13);
            this.lblFromPeriod.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Sort 1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Sort 2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 86);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Sort 3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.TabIndex = 6;
            // 
            // cboSortOn3
            // 
            this.cboSortOn3.Location = new System.Drawing.Point(102, 86);
            this.cboSortOn3.Tag = "6";
            this.cboSortOn3.Properties.Items.AddRange(new object[] {
            "",
            "Warehouse",
            "Product Code",
            "Account",
            "Classification",
            "Product Group",
            "Salesman",
            "Product Category",
            "Movement Code",
            "Batch Reference"});
            this.cboSortOn3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSortOn3.Name = "cboSortOn3";
            this.cboSortOn3.EnterMoveNextControl = true;
            this.cboSortOn3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSortOn3.Size = new System.Drawing.Size(170, 20);
            this.cboSortOn3.TabIndex = 7;
            // 
            // cboSortOn2
            // 
            this.cboSortOn2.Location = new System.Drawing.Point(102, 58);
            this.cboSortOn2.Tag = "5";
            this.cboSortOn2.Properties.Items.AddRange(new object[] {
            "",
            "Warehouse",
            "Product Code",
            "Account",
            "Classification",
            "Product Group",
            "Salesman",
            "Product Category",
            "Movement Code",
            "Batch Reference"});
            this.cboSortOn2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSortOn2.Name = "cboSortOn2";
            this.cboSortOn2.EnterMoveNextControl = true;
            this.cboSortOn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSortOn2.Size = new System.Drawing.Size(170, 20);
            this.cboSortOn2.TabIndex = 8;
            this.cboSortOn2.SelectedIndexChanged += new System.EventHandler(this.cboSortOn2_SelectedIndexChanged);
            // 
            // cboSortOn1
            // 
            this.cboSortOn1.Location = new System.Drawing.Point(102, 30);
            this.cboSortOn1.Tag = "4";
            this.cboSortOn1.Properties.Items.AddRange(new object[] {
            "",
            "Warehouse",
            "Product Code",
            "Account",
            "Classification",
            "Product Group",
            "Salesman",
            "Product Category",
            "Movement Code",
            "Batch Reference"});
            this.cboSortOn1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSortOn1.Name = "cboSortOn1";
            this.cboSortOn1.EnterMoveNextControl = true;
            this.cboSortOn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSortOn1.Size = new System.Drawing.Size(170, 20);
            this.cboSortOn1.TabIndex = 9;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblToPeriod);
            this.groupControl2.Controls.Add(this.txtToPeriod);
            this.groupControl2.Controls.Add(this.txtFromPeriod);
            this.groupControl2.Controls.Add(this.lblFromPeriod);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.cboSortOn3);
            this.groupControl2.Controls.Add(this.cboSortOn2);
            this.groupControl2.Controls.Add(this.cboSortOn1);
            this.groupControl2.Location = new System.Drawing.Point(6, 120);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Sort On";
            this.groupControl2.Size = new System.Drawing.Size(358, 136);
            this.groupControl2.TabIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnToCustomer);
            this.groupControl1.Controls.Add(this.btnFromCustomer);
            this.groupControl1.Controls.Add(this.txtToCustAcc);
            this.groupControl1.Controls.Add(this.txtFromCustAcc);
            this.groupControl1.Controls.Add(this.lblToCustAcc);
            this.groupControl1.Controls.Add(this.lblCustAcc);
            this.groupControl1.Controls.Add(this.btnToWH);
            this.groupControl1.Controls.Add(this.btnFromWH);
            this.groupControl1.Controls.Add(this.txtToWH);
            this.groupControl1.Controls.Add(this.lblWHTo);
            this.groupControl1.Controls.Add(this.txtFromWH);
            this.groupControl1.Controls.Add(this.lblWH);
            this.groupControl1.Controls.Add(this.btnToProd);
            this.groupControl1.Controls.Add(this.btnFromProd);
            this.groupControl1.Controls.Add(this.lblProdTo);
            this.groupControl1.Controls.Add(this.txtFromProduct);
            this.groupControl1.Controls.Add(this.txtToProduct);
            this.groupControl1.Controls.Add(this.lblProduct);
            this.groupControl1.Controls.Add(this.btnToCustClass);
            this.groupControl1.Controls.Add(this.txtToCustClass);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.btnFromCustClass);
            this.groupControl1.Controls.Add(this.lblCustAnalysis);
            this.groupControl1.Controls.Add(this.txtFromCustClass);
            this.groupControl1.Controls.Add(this.btnToSalesman);
            this.groupControl1.Controls.Add(this.txtToSalesman);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.btnFromSalesman);
            this.groupControl1.Controls.Add(this.lblSalesman);
            this.groupControl1.Controls.Add(this.txtFromSalesman);
            this.groupControl1.Controls.Add(this.btnToProdGroup);
            this.groupControl1.Controls.Add(this.txtToProdGroup);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.btnFromProdGroup);
            this.groupControl1.Controls.Add(this.lblProdGroup);
            this.groupControl1.Controls.Add(this.txtFromProdGroup);
            this.groupControl1.Controls.Add(this.txtToSuppRef);
            this.groupControl1.Controls.Add(this.txtFromSuppRef);
            this.groupControl1.Controls.Add(this.lblToSuppRef);
            this.groupControl1.Controls.Add(this.lblSuppRef);
            this.groupControl1.Controls.Add(this.btnStockCatTo);
            this.groupControl1.Controls.Add(this.btnStockCatFrom);
            this.groupControl1.Controls.Add(this.txtStockCatTo);
            this.groupControl1.Controls.Add(this.txtStockCatFrom);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.lblStockCategory);
            this.groupControl1.Location = new System.Drawing.Point(6, 262);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Ranges";
            this.groupControl1.Size = new System.Drawing.Size(724, 262);
            this.groupControl1.TabIndex = 3;
            // 
            // btnToCustomer
            // 
            this.btnToCustomer.Location = new System.Drawing.Point(440, 114);
            this.btnToCustomer.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToCustomer.Name = "btnToCustomer";
            this.btnToCustomer.Text = "To Customer";
            this.btnToCustomer.Size = new System.Drawing.Size(24, 20);
            this.btnToCustomer.TabIndex = 0;
            this.btnToCustomer.TabStop = false;
            this.btnToCustomer.Click += new System.EventHandler(this.btnToCustomer_Click);
            // 
            // btnFromCustomer
            // 
            this.btnFromCustomer.Location = new System.Drawing.Point(258, 114);
            this.btnFromCustomer.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromCustomer.Name = "btnFromCustomer";
            this.btnFromCustomer.Text = "From Customer";
            this.btnFromCustomer.Size = new System.Drawing.Size(24, 20);
            this.btnFromCustomer.TabIndex = 1;
            this.btnFromCustomer.TabStop = false;
            this.btnFromCustomer.Click += new System.EventHandler(this.btnFromCustomer_Click);
            // 
            // txtToCustAcc
            // 
            this.txtToCustAcc.Location = new System.Drawing.Point(324, 114);
            this.txtToCustAcc.Tag = "16";
            this.txtToCustAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCustAcc.Name = "txtToCustAcc";
            this.txtToCustAcc.EnterMoveNextControl = true;
            this.txtToCustAcc.Size = new System.Drawing.Size(110, 20);
            this.txtToCustAcc.TabIndex = 2;
            this.txtToCustAcc.Leave += new System.EventHandler(this.txtToCustAcc_Leave);
            this.txtToCustAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToCustAcc_KeyDown);
            // 
            // txtFromCustAcc
            // 
            this.txtFromCustAcc.Location = new System.Drawing.Point(142, 114);
            this.txtFromCustAcc.Tag = "15";
            this.txtFromCustAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCustAcc.Name = "txtFromCustAcc";
            this.txtFromCustAcc.EnterMoveNextControl = true;
            this.txtFromCustAcc.Size = new System.Drawing.Size(110, 20);
            this.txtFromCustAcc.TabIndex = 3;
            this.txtFromCustAcc.Leave += new System.EventHandler(this.txtFromCustAcc_Leave);
            this.txtFromCustAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromCustAcc_KeyDown);
            // 
            // lblToCustAcc
            // 
            this.lblToCustAcc.Location = new System.Drawing.Point(288, 114);
            this.lblToCustAcc.Name = "lblToCustAcc";
            this.lblToCustAcc.Text = "To";
            this.lblToCustAcc.Size = new System.Drawing.Size(30, 13);
            this.lblToCustAcc.TabIndex = 4;
            // 
            // lblCustAcc
            // 
            this.lblCustAcc.Location = new System.Drawing.Point(12, 114);
            this.lblCustAcc.Name = "lblCustAcc";
            this.lblCustAcc.Text = "Account From";
            this.lblCustAcc.Size = new System.Drawing.Size(120, 13);
            this.lblCustAcc.TabIndex = 5;
            // 
            // btnToWH
            // 
            this.btnToWH.Location = new System.Drawing.Point(440, 30);
            this.btnToWH.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToWH.Name = "btnToWH";
            this.btnToWH.Text = "To WH";
            this.btnToWH.Size = new System.Drawing.Size(24, 20);
            this.btnToWH.TabIndex = 6;
            this.btnToWH.TabStop = false;
            this.btnToWH.Click += new System.EventHandler(this.btnToWH_Click);
            // 
            // btnFromWH
            // 
            this.btnFromWH.Location = new System.Drawing.Point(258, 30);
            this.btnFromWH.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromWH.Name = "btnFromWH";
            this.btnFromWH.Text = "From WH";
            this.btnFromWH.Size = new System.Drawing.Size(24, 20);
            this.btnFromWH.TabIndex = 7;
            this.btnFromWH.TabStop = false;
            this.btnFromWH.Click += new System.EventHandler(this.btnFromWH_Click);
            // 
            // txtToWH
            // 
            this.txtToWH.Location = new System.Drawing.Point(324, 30);
            this.txtToWH.Tag = "12";
            this.txtToWH.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToWH.Name = "txtToWH";
            this.txtToWH.EnterMoveNextControl = true;
            this.txtToWH.Size = new System.Drawing.Size(110, 20);
            this.txtToWH.TabIndex = 8;
            this.txtToWH.Leave += new System.EventHandler(this.txtToWH_Leave);
            this.txtToWH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToWH_KeyDown);
            // 
            // lblWHTo
            // 
            this.lblWHTo.Location = new System.Drawing.Point(288, 30);
            this.lblWHTo.Name = "lblWHTo";
            this.lblWHTo.Text = "To";
            this.lblWHTo.Size = new System.Drawing.Size(30, 13);
            this.lblWHTo.TabIndex = 9;
            // 
            // txtFromWH
            // 
            this.txtFromWH.Location = new System.Drawing.Point(142, 30);
            this.txtFromWH.Tag = "11";
            this.txtFromWH.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromWH.Name = "txtFromWH";
            this.txtFromWH.EnterMoveNextControl = true;
            this.txtFromWH.Size = new System.Drawing.Size(110, 20);
            this.txtFromWH.TabIndex = 10;
            this.txtFromWH.Leave += new System.EventHandler(this.txtFromWH_Leave);
            this.txtFromWH.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromWH_KeyDown);
            // 
            // lblWH
            // 
            this.lblWH.Location = new System.Drawing.Point(12, 30);
            this.lblWH.Name = "lblWH";
            this.lblWH.Text = "Warehouse From";
            this.lblWH.Size = new System.Drawing.Size(120, 13);
            this.lblWH.TabIndex = 11;
            // 
            // btnToProd
            // 
            this.btnToProd.Location = new System.Drawing.Point(440, 58);
            this.btnToProd.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToProd.Name = "btnToProd";
            this.btnToProd.Text = "To Prod";
            this.btnToProd.Size = new System.Drawing.Size(24, 20);
            this.btnToProd.TabIndex = 12;
            this.btnToProd.TabStop = false;
            this.btnToProd.Click += new System.EventHandler(this.btnToProd_Click);
            // 
            // btnFromProd
            // 
            this.btnFromProd.Location = new System.Drawing.Point(258, 58);
            this.btnFromProd.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromProd.Name = "btnFromProd";
            this.btnFromProd.Text = "From Prod";
            this.btnFromProd.Size = new System.Drawing.Size(24, 20);
            this.btnFromProd.TabIndex = 13;
            this.btnFromProd.TabStop = false;
            this.btnFromProd.Click += new System.EventHandler(this.btnFromProd_Click);
            // 
            // lblProdTo
            // 
            this.lblProdTo.Location = new System.Drawing.Point(288, 58);
            this.lblProdTo.Name = "lblProdTo";
            this.lblProdTo.Text = "To";
            this.lblProdTo.Size = new System.Drawing.Size(30, 13);
            this.lblProdTo.TabIndex = 14;
            // 
            // txtFromProduct
            // 
            this.txtFromProduct.Location = new System.Drawing.Point(142, 58);
            this.txtFromProduct.Tag = "13";
            this.txtFromProduct.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromProduct.Name = "txtFromProduct";
            this.txtFromProduct.EnterMoveNextControl = true;
            this.txtFromProduct.Size = new System.Drawing.Size(110, 20);
            this.txtFromProduct.TabIndex = 15;
            this.txtFromProduct.Leave += new System.EventHandler(this.txtFromProduct_Leave);
            this.txtFromProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromProduct_KeyDown);
            // 
            // txtToProduct
            // 
            this.txtToProduct.Location = new System.Drawing.Point(324, 58);
            this.txtToProduct.Tag = "14";
            this.txtToProduct.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToProduct.Name = "txtToProduct";
            this.txtToProduct.EnterMoveNextControl = true;
            this.txtToProduct.Size = new System.Drawing.Size(110, 20);
            this.txtToProduct.TabIndex = 16;
            this.txtToProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToProduct_KeyDown);
            this.txtToProduct.Leave += new System.EventHandler(this.txtToProduct_Leave);
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 58);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "Product From";
            this.lblProduct.Size = new System.Drawing.Size(120, 13);
            this.lblProduct.TabIndex = 17;
            // 
            // btnToCustClass
            // 
            this.btnToCustClass.Location = new System.Drawing.Point(440, 142);
            this.btnToCustClass.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToCustClass.Name = "btnToCustClass";
            this.btnToCustClass.Text = "To Cust Class";
            this.btnToCustClass.Size = new System.Drawing.Size(24, 20);
            this.btnToCustClass.TabIndex = 18;
            this.btnToCustClass.TabStop = false;
            this.btnToCustClass.Click += new System.EventHandler(this.btnToCustClass_Click);
            // 
            // txtToCustClass
            // 
            this.txtToCustClass.Location = new System.Drawing.Point(324, 142);
            this.txtToCustClass.Tag = "18";
            this.txtToCustClass.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCustClass.Name = "txtToCustClass";
            this.txtToCustClass.EnterMoveNextControl = true;
            this.txtToCustClass.Size = new System.Drawing.Size(110, 20);
            this.txtToCustClass.TabIndex = 19;
            this.txtToCustClass.Leave += new System.EventHandler(this.txtToCustClass_Leave);
            this.txtToCustClass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToCustClass_KeyDown);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(288, 142);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "To";
            this.labelControl9.Size = new System.Drawing.Size(30, 13);
            this.labelControl9.TabIndex = 20;
            // 
            // btnFromCustClass
            // 
            this.btnFromCustClass.Location = new System.Drawing.Point(258, 142);
            this.btnFromCustClass.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromCustClass.Name = "btnFromCustClass";
            this.btnFromCustClass.Text = "From Cust Class";
            this.btnFromCustClass.Size = new System.Drawing.Size(24, 20);
            this.btnFromCustClass.TabIndex = 21;
            this.btnFromCustClass.TabStop = false;
            this.btnFromCustClass.Click += new System.EventHandler(this.btnFromCustClass_Click);
            // 
            // lblCustAnalysis
            // 
            this.lblCustAnalysis.Location = new System.Drawing.Point(12, 142);
            this.lblCustAnalysis.Name = "lblCustAnalysis";
            this.lblCustAnalysis.Text = "Classification From";
            this.lblCustAnalysis.Size = new System.Drawing.Size(120, 13);
            this.lblCustAnalysis.TabIndex = 22;
            // 
            // txtFromCustClass
            // 
            this.txtFromCustClass.Location = new System.Drawing.Point(142, 142);
            this.txtFromCustClass.Tag = "17";
            this.txtFromCustClass.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCustClass.Name = "txtFromCustClass";
            this.txtFromCustClass.EnterMoveNextControl = true;
            this.txtFromCustClass.Size = new System.Drawing.Size(110, 20);
            this.txtFromCustClass.TabIndex = 23;
            this.txtFromCustClass.Leave += new System.EventHandler(this.txtFromCustClass_Leave);
            this.txtFromCustClass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromCustClass_KeyDown);
            // 
            // btnToSalesman
            // 
            this.btnToSalesman.Location = new System.Drawing.Point(440, 198);
            this.btnToSalesman.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToSalesman.Name = "btnToSalesman";
            this.btnToSalesman.Text = "To Salesman";
            this.btnToSalesman.Size = new System.Drawing.Size(24, 20);
            this.btnToSalesman.TabIndex = 24;
            this.btnToSalesman.TabStop = false;
            this.btnToSalesman.Click += new System.EventHandler(this.btnToSalesman_Click);
            // 
            // txtToSalesman
            // 
            this.txtToSalesman.Location = new System.Drawing.Point(324, 198);
            this.txtToSalesman.Tag = "22";
            this.txtToSalesman.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToSalesman.Name = "txtToSalesman";
            this.txtToSalesman.EnterMoveNextControl = true;
            this.txtToSalesman.Size = new System.Drawing.Size(110, 20);
            this.txtToSalesman.TabIndex = 25;
            this.txtToSalesman.Leave += new System.EventHandler(this.txtToSalesman_Leave);
            this.txtToSalesman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToSalesman_KeyDown);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(288, 198);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "To";
            this.labelControl6.Size = new System.Drawing.Size(30, 13);
            this.labelControl6.TabIndex = 26;
            // 
            // btnFromSalesman
            // 
            this.btnFromSalesman.Location = new System.Drawing.Point(258, 198);
            this.btnFromSalesman.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromSalesman.Name = "btnFromSalesman";
            this.btnFromSalesman.Text = "From Salesman";
            this.btnFromSalesman.Size = new System.Drawing.Size(24, 20);
            this.btnFromSalesman.TabIndex = 27;
            this.btnFromSalesman.TabStop = false;
            this.btnFromSalesman.Click += new System.EventHandler(this.btnFromSalesman_Click);
            // 
            // lblSalesman
            // 
            this.lblSalesman.Location = new System.Drawing.Point(12, 198);
            this.lblSalesman.Name = "lblSalesman";
            this.lblSalesman.Text = "Salesman From";
            this.lblSalesman.Size = new System.Drawing.Size(120, 13);
            this.lblSalesman.TabIndex = 28;
            // 
            // txtFromSalesman
            // 
            this.txtFromSalesman.Location = new System.Drawing.Point(142, 198);
            this.txtFromSalesman.Tag = "21";
            this.txtFromSalesman.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromSalesman.Name = "txtFromSalesman";
            this.txtFromSalesman.EnterMoveNextControl = true;
            this.txtFromSalesman.Size = new System.Drawing.Size(110, 20);
            this.txtFromSalesman.TabIndex = 29;
            this.txtFromSalesman.Leave += new System.EventHandler(this.txtFromSalesman_Leave);
            this.txtFromSalesman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromSalesman_KeyDown);
            // 
            // btnToProdGroup
            // 
            this.btnToProdGroup.Location = new System.Drawing.Point(440, 170);
            this.btnToProdGroup.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToProdGroup.Name = "btnToProdGroup";
            this.btnToProdGroup.Text = "To Prod Group";
            this.btnToProdGroup.Size = new System.Drawing.Size(24, 20);
            this.btnToProdGroup.TabIndex = 30;
            this.btnToProdGroup.TabStop = false;
            this.btnToProdGroup.Click += new System.EventHandler(this.btnToProdGroup_Click);
            // 
            // txtToProdGroup
            // 
            this.txtToProdGroup.Location = new System.Drawing.Point(324, 170);
            this.txtToProdGroup.Tag = "20";
            this.txtToProdGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToProdGroup.Name = "txtToProdGroup";
            this.txtToProdGroup.EnterMoveNextControl = true;
            this.txtToProdGroup.Size = new System.Drawing.Size(110, 20);
            this.txtToProdGroup.TabIndex = 31;
            this.txtToProdGroup.Leave += new System.EventHandler(this.txtToProdGroup_Leave);
            this.txtToProdGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToProdGroup_KeyDown);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(288, 170);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "To";
            this.labelControl4.Size = new System.Drawing.Size(30, 13);
            this.labelControl4.TabIndex = 32;
            // 
            // btnFromProdGroup
            // 
            this.btnFromProdGroup.Location = new System.Drawing.Point(258, 170);
            this.btnFromProdGroup.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromProdGroup.Name = "btnFromProdGroup";
            this.btnFromProdGroup.Text = "From Prod Group";
            this.btnFromProdGroup.Size = new System.Drawing.Size(24, 20);
            this.btnFromProdGroup.TabIndex = 33;
            this.btnFromProdGroup.TabStop = false;
            this.btnFromProdGroup.Click += new System.EventHandler(this.btnFromProdGroup_Click);
            // 
            // lblProdGroup
            // 
            this.lblProdGroup.Location = new System.Drawing.Point(12, 170);
            this.lblProdGroup.Name = "lblProdGroup";
            this.lblProdGroup.Text = "Product Group From";
            this.lblProdGroup.Size = new System.Drawing.Size(120, 13);
            this.lblProdGroup.TabIndex = 34;
            // 
            // txtFromProdGroup
            // 
            this.txtFromProdGroup.Location = new System.Drawing.Point(142, 170);
            this.txtFromProdGroup.Tag = "19";
            this.txtFromProdGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromProdGroup.Name = "txtFromProdGroup";
            this.txtFromProdGroup.EnterMoveNextControl = true;
            this.txtFromProdGroup.Size = new System.Drawing.Size(110, 20);
            this.txtFromProdGroup.TabIndex = 35;
            this.txtFromProdGroup.Leave += new System.EventHandler(this.txtFromProdGroup_Leave);
            this.txtFromProdGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromProdGroup_KeyDown);
            // 
            // txtToSuppRef
            // 
            this.txtToSuppRef.Location = new System.Drawing.Point(324, 226);
            this.txtToSuppRef.Tag = "26";
            this.txtToSuppRef.Name = "txtToSuppRef";
            this.txtToSuppRef.EnterMoveNextControl = true;
            this.txtToSuppRef.Size = new System.Drawing.Size(110, 20);
            this.txtToSuppRef.TabIndex = 36;
            this.txtToSuppRef.Leave += new System.EventHandler(this.txtToSuppRef_Leave);
            // 
            // txtFromSuppRef
            // 
            this.txtFromSuppRef.Location = new System.Drawing.Point(142, 226);
            this.txtFromSuppRef.Tag = "25";
            this.txtFromSuppRef.Name = "txtFromSuppRef";
            this.txtFromSuppRef.EnterMoveNextControl = true;
            this.txtFromSuppRef.Size = new System.Drawing.Size(140, 20);
            this.txtFromSuppRef.TabIndex = 37;
            this.txtFromSuppRef.Leave += new System.EventHandler(this.txtFromSuppRef_Leave);
            // 
            // lblToSuppRef
            // 
            this.lblToSuppRef.Location = new System.Drawing.Point(288, 226);
            this.lblToSuppRef.Name = "lblToSuppRef";
            this.lblToSuppRef.Text = "To";
            this.lblToSuppRef.Size = new System.Drawing.Size(30, 13);
            this.lblToSuppRef.TabIndex = 38;
            // 
            // lblSuppRef
            // 
            this.lblSuppRef.Location = new System.Drawing.Point(12, 226);
            this.lblSuppRef.Name = "lblSuppRef";
            this.lblSuppRef.Text = "Supplier Ref. From";
            this.lblSuppRef.Size = new System.Drawing.Size(120, 13);
            this.lblSuppRef.TabIndex = 39;
            // 
            // btnStockCatTo
            // 
            this.btnStockCatTo.Location = new System.Drawing.Point(440, 86);
            this.btnStockCatTo.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnStockCatTo.Name = "btnStockCatTo";
            this.btnStockCatTo.Text = "Stock Cat To";
            this.btnStockCatTo.Size = new System.Drawing.Size(24, 20);
            this.btnStockCatTo.TabIndex = 40;
            this.btnStockCatTo.TabStop = false;
            this.btnStockCatTo.Click += new System.EventHandler(this.btnStockCatTo_Click);
            // 
            // btnStockCatFrom
            // 
            this.btnStockCatFrom.Location = new System.Drawing.Point(258, 86);
            this.btnStockCatFrom.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnStockCatFrom.Name = "btnStockCatFrom";
            this.btnStockCatFrom.Text = "Stock Cat From";
            this.btnStockCatFrom.Size = new System.Drawing.Size(24, 20);
            this.btnStockCatFrom.TabIndex = 41;
            this.btnStockCatFrom.TabStop = false;
            this.btnStockCatFrom.Click += new System.EventHandler(this.btnStockCatFrom_Click);
            // 
            // txtStockCatTo
            // 
            this.txtStockCatTo.Location = new System.Drawing.Point(324, 86);
            this.txtStockCatTo.Tag = "24";
            this.txtStockCatTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStockCatTo.Name = "txtStockCatTo";
            this.txtStockCatTo.EnterMoveNextControl = true;
            this.txtStockCatTo.Size = new System.Drawing.Size(110, 20);
            this.txtStockCatTo.TabIndex = 42;
            this.txtStockCatTo.Leave += new System.EventHandler(this.txtStockCatTo_Leave);
            this.txtStockCatTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockCatTo_KeyDown);
            // 
            // txtStockCatFrom
            // 
            this.txtStockCatFrom.Location = new System.Drawing.Point(142, 86);
            this.txtStockCatFrom.Tag = "23";
            this.txtStockCatFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtStockCatFrom.Name = "txtStockCatFrom";
            this.txtStockCatFrom.EnterMoveNextControl = true;
            this.txtStockCatFrom.Size = new System.Drawing.Size(110, 20);
            this.txtStockCatFrom.TabIndex = 43;
            this.txtStockCatFrom.Leave += new System.EventHandler(this.txtStockCatFrom_Leave);
            this.txtStockCatFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockCatFrom_KeyDown);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(288, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "To";
            this.labelControl8.Size = new System.Drawing.Size(30, 13);
            this.labelControl8.TabIndex = 44;
            // 
            // lblStockCategory
            // 
            this.lblStockCategory.Location = new System.Drawing.Point(12, 86);
            this.lblStockCategory.Name = "lblStockCategory";
            this.lblStockCategory.Text = "Category From";
            this.lblStockCategory.Size = new System.Drawing.Size(120, 13);
            this.lblStockCategory.TabIndex = 45;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(538, 536);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(634, 536);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 7;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(346, 536);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Size = new System.Drawing.Size(90, 26);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(442, 536);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit";
            this.btnEdit.Size = new System.Drawing.Size(90, 26);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // SalesPurchaseAnalysisCustomize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 574);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesPurchaseAnalysisCustomize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Analysis - Design";
            this.Load += new System.EventHandler(this.SalesPurchaseAnalysisCustomize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCatTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSuppRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSuppRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromProdGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToProdGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSalesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSalesman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToWH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortOn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortOn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortOn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowValue2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowValue1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowValue4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowValue3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
