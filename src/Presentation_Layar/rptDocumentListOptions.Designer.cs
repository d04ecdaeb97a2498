namespace ZalmeNia.Presentation_Layar
{
    partial class rptDocumentListOptions
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkWithSubTotals = new DevExpress.XtraEditors.CheckEdit();
            this.cboSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblSortType = new DevExpress.XtraEditors.LabelControl();
            this.cboReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblReportType = new DevExpress.XtraEditors.LabelControl();
            this.cboDocType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDocumentType = new DevExpress.XtraEditors.LabelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblToDate = new DevExpress.XtraEditors.LabelControl();
            this.lblFromDate = new DevExpress.XtraEditors.LabelControl();
            this.lblToDelDueDate = new DevExpress.XtraEditors.LabelControl();
            this.lblFromDelDueDate = new DevExpress.XtraEditors.LabelControl();
            this.btnCustomerTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnCustomerFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtToCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.txtFromCustAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblToCustAcc = new DevExpress.XtraEditors.LabelControl();
            this.lblCustAcc = new DevExpress.XtraEditors.LabelControl();
            this.btnWHTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnWHFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtWHTo = new DevExpress.XtraEditors.TextEdit();
            this.lblWHTo = new DevExpress.XtraEditors.LabelControl();
            this.txtWHFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblWH = new DevExpress.XtraEditors.LabelControl();
            this.btnProdTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnProdFrom = new DevExpress.XtraEditors.SimpleButton();
            this.lblProdTo = new DevExpress.XtraEditors.LabelControl();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtReportCode = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.lblReportCode = new DevExpress.XtraEditors.LabelControl();
            this.btnReportCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtReportName = new DevExpress.XtraEditors.TextEdit();
            this.lblReportName = new DevExpress.XtraEditors.LabelControl();
            this.cboShowFig3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowFig3 = new DevExpress.XtraEditors.LabelControl();
            this.cboShowFig4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowFig4 = new DevExpress.XtraEditors.LabelControl();
            this.cboShowFig1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowFig1 = new DevExpress.XtraEditors.LabelControl();
            this.cboShowFig2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblShowFig2 = new DevExpress.XtraEditors.LabelControl();
            this.chkTakenUp = new DevExpress.XtraEditors.CheckEdit();
            this.chkCancelled = new DevExpress.XtraEditors.CheckEdit();
            this.chkHeld = new DevExpress.XtraEditors.CheckEdit();
            this.chkOutStanding = new DevExpress.XtraEditors.CheckEdit();
            this.lblToOrderPriority = new DevExpress.XtraEditors.LabelControl();
            this.lblFromOrderPriority = new DevExpress.XtraEditors.LabelControl();
            this.btnToMoveRef = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromMoveRef = new DevExpress.XtraEditors.SimpleButton();
            this.txtToMoveRef = new DevExpress.XtraEditors.TextEdit();
            this.txtFromMoveRef = new DevExpress.XtraEditors.TextEdit();
            this.lblToMoveRef = new DevExpress.XtraEditors.LabelControl();
            this.lblFromMoveRef = new DevExpress.XtraEditors.LabelControl();
            this.btnToSecAnalCode = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromSecAnalCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtToSecAnalCode = new DevExpress.XtraEditors.TextEdit();
            this.lblToSecAnalCode = new DevExpress.XtraEditors.LabelControl();
            this.txtFromSecAnalCode = new DevExpress.XtraEditors.TextEdit();
            this.lblFromSecAnalCode = new DevExpress.XtraEditors.LabelControl();
            this.btnToDocNo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFromDocNo = new DevExpress.XtraEditors.SimpleButton();
            this.lblToDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtFromDocNo = new DevExpress.XtraEditors.TextEdit();
            this.txtToDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblDocNo = new DevExpress.XtraEditors.LabelControl();
            this.lblToPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtToPeriod = new DevExpress.XtraEditors.TextEdit();
            this.txtFromPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblFromPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtFromSuppRef = new DevExpress.XtraEditors.TextEdit();
            this.txtToSuppRef = new DevExpress.XtraEditors.TextEdit();
            this.lblToSuppRef = new DevExpress.XtraEditors.LabelControl();
            this.lblFromSuppRef = new DevExpress.XtraEditors.LabelControl();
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
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.datToDelDueDate = new DevExpress.XtraEditors.DateEdit();
            this.datToDate = new DevExpress.XtraEditors.DateEdit();
            this.datFromDelDueDate = new DevExpress.XtraEditors.DateEdit();
            this.cboToOrderPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboFromOrderPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.datFromDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnSalemanTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalemanFrom = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesmanTo = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesmanFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithSubTotals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowFig3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowFig4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowFig1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowFig2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakenUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeld.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutStanding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToMoveRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromMoveRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSecAnalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSecAnalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSuppRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSuppRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDelDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDelDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboToOrderPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFromOrderPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanFrom.Properties)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panelControl4.SuspendLayout();
            this.groupControl1.SuspendLayout();
            this.groupControl3.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkWithSubTotals);
            this.panelControl1.Controls.Add(this.cboSortBy);
            this.panelControl1.Controls.Add(this.lblSortType);
            this.panelControl1.Controls.Add(this.cboReportType);
            this.panelControl1.Controls.Add(this.lblReportType);
            this.panelControl1.Controls.Add(this.cboDocType);
            this.panelControl1.Controls.Add(this.lblDocumentType);
            this.panelControl1.Controls.Add(this.cboShowFig3);
            this.panelControl1.Controls.Add(this.lblShowFig3);
            this.panelControl1.Controls.Add(this.cboShowFig4);
            this.panelControl1.Controls.Add(this.lblShowFig4);
            this.panelControl1.Controls.Add(this.cboShowFig1);
            this.panelControl1.Controls.Add(this.lblShowFig1);
            this.panelControl1.Controls.Add(this.cboShowFig2);
            this.panelControl1.Controls.Add(this.lblShowFig2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(630, 124);
            this.panelControl1.TabIndex = 1;
            // 
            // chkWithSubTotals
            // 
            this.chkWithSubTotals.Location = new System.Drawing.Point(122, 96);
            this.chkWithSubTotals.Tag = "10";
            this.chkWithSubTotals.Name = "chkWithSubTotals";
            this.chkWithSubTotals.Properties.Caption = "With Sub Totals";
            this.chkWithSubTotals.EnterMoveNextControl = true;
            this.chkWithSubTotals.Size = new System.Drawing.Size(200, 20);
            this.chkWithSubTotals.TabIndex = 0;
            // 
            // cboSortBy
            // 
            this.cboSortBy.Location = new System.Drawing.Point(122, 68);
            this.cboSortBy.Tag = "4";
            this.cboSortBy.Properties.Items.AddRange(new object[] {
            "Customer",
            "Document"});
            this.cboSortBy.SelectedIndex = 0;
            this.cboSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.EnterMoveNextControl = true;
            this.cboSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSortBy.Size = new System.Drawing.Size(150, 20);
            this.cboSortBy.TabIndex = 1;
            // 
            // lblSortType
            // 
            this.lblSortType.Location = new System.Drawing.Point(12, 68);
            this.lblSortType.Name = "lblSortType";
            this.lblSortType.Text = "Sort By";
            this.lblSortType.Size = new System.Drawing.Size(100, 13);
            this.lblSortType.TabIndex = 2;
            // 
            // cboReportType
            // 
            this.cboReportType.Location = new System.Drawing.Point(122, 40);
            this.cboReportType.Tag = "3";
            this.cboReportType.Properties.Items.AddRange(new object[] {
            "Detailed",
            "Summary"});
            this.cboReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboReportType.Name = "cboReportType";
            this.cboReportType.EnterMoveNextControl = true;
            this.cboReportType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReportType.Size = new System.Drawing.Size(150, 20);
            this.cboReportType.TabIndex = 3;
            this.cboReportType.SelectedIndexChanged += new System.EventHandler(this.cboReportType_SelectedIndexChanged);
            // 
            // lblReportType
            // 
            this.lblReportType.Location = new System.Drawing.Point(12, 40);
            this.lblReportType.Name = "lblReportType";
            this.lblReportType.Text = "Report Type";
            this.lblReportType.Size = new System.Drawing.Size(100, 13);
            this.lblReportType.TabIndex = 4;
            // 
            // cboDocType
            // 
            this.cboDocType.Location = new System.Drawing.Point(122, 12);
            this.cboDocType.Tag = "11";
            this.cboDocType.Properties.Items.AddRange(new object[] {
            "Quotations",
            "Proformas",
            "Orders",
            "Despatches",
            "Invoices"});
            this.cboDocType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDocType.Name = "cboDocType";
            this.cboDocType.EnterMoveNextControl = true;
            this.cboDocType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocType.Size = new System.Drawing.Size(150, 20);
            this.cboDocType.TabIndex = 5;
            this.cboDocType.SelectedIndexChanged += new System.EventHandler(this.cboDocType_SelectedIndexChanged);
            this.cboDocType.TextChanged += new System.EventHandler(this.cboDocType_TextChanged);
            // 
            // lblDocumentType
            // 
            this.lblDocumentType.Location = new System.Drawing.Point(12, 12);
            this.lblDocumentType.Name = "lblDocumentType";
            this.lblDocumentType.Text = "Document Type";
            this.lblDocumentType.Size = new System.Drawing.Size(100, 13);
            this.lblDocumentType.TabIndex = 6;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.btnAdd);
            this.panelControl4.Controls.Add(this.btnEdit);
            this.panelControl4.Controls.Add(this.btnCancel);
            this.panelControl4.Controls.Add(this.btnOK);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(730, 54);
            this.panelControl4.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(340, 18);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Size = new System.Drawing.Size(90, 26);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(436, 18);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Text = "Edit";
            this.btnEdit.Size = new System.Drawing.Size(90, 26);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(532, 18);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblToDate);
            this.groupControl1.Controls.Add(this.lblFromDate);
            this.groupControl1.Controls.Add(this.lblToDelDueDate);
            this.groupControl1.Controls.Add(this.lblFromDelDueDate);
            this.groupControl1.Controls.Add(this.btnCustomerTo);
            this.groupControl1.Controls.Add(this.btnCustomerFrom);
            this.groupControl1.Controls.Add(this.txtToCustAcc);
            this.groupControl1.Controls.Add(this.txtFromCustAcc);
            this.groupControl1.Controls.Add(this.lblToCustAcc);
            this.groupControl1.Controls.Add(this.lblCustAcc);
            this.groupControl1.Controls.Add(this.btnWHTo);
            this.groupControl1.Controls.Add(this.btnWHFrom);
            this.groupControl1.Controls.Add(this.txtWHTo);
            this.groupControl1.Controls.Add(this.lblWHTo);
            this.groupControl1.Controls.Add(this.txtWHFrom);
            this.groupControl1.Controls.Add(this.lblWH);
            this.groupControl1.Controls.Add(this.btnProdTo);
            this.groupControl1.Controls.Add(this.btnProdFrom);
            this.groupControl1.Controls.Add(this.lblProdTo);
            this.groupControl1.Controls.Add(this.txtProductFrom);
            this.groupControl1.Controls.Add(this.txtProductTo);
            this.groupControl1.Controls.Add(this.lblProduct);
            this.groupControl1.Controls.Add(this.lblToOrderPriority);
            this.groupControl1.Controls.Add(this.lblFromOrderPriority);
            this.groupControl1.Controls.Add(this.btnToMoveRef);
            this.groupControl1.Controls.Add(this.btnFromMoveRef);
            this.groupControl1.Controls.Add(this.txtToMoveRef);
            this.groupControl1.Controls.Add(this.txtFromMoveRef);
            this.groupControl1.Controls.Add(this.lblToMoveRef);
            this.groupControl1.Controls.Add(this.lblFromMoveRef);
            this.groupControl1.Controls.Add(this.btnToSecAnalCode);
            this.groupControl1.Controls.Add(this.btnFromSecAnalCode);
            this.groupControl1.Controls.Add(this.txtToSecAnalCode);
            this.groupControl1.Controls.Add(this.lblToSecAnalCode);
            this.groupControl1.Controls.Add(this.txtFromSecAnalCode);
            this.groupControl1.Controls.Add(this.lblFromSecAnalCode);
            this.groupControl1.Controls.Add(this.btnToDocNo);
            this.groupControl1.Controls.Add(this.btnFromDocNo);
            this.groupControl1.Controls.Add(this.lblToDocNo);
            this.groupControl1.Controls.Add(this.txtFromDocNo);
            this.groupControl1.Controls.Add(this.txtToDocNo);
            this.groupControl1.Controls.Add(this.lblDocNo);
            this.groupControl1.Controls.Add(this.lblToPeriod);
            this.groupControl1.Controls.Add(this.txtToPeriod);
            this.groupControl1.Controls.Add(this.txtFromPeriod);
            this.groupControl1.Controls.Add(this.lblFromPeriod);
            this.groupControl1.Controls.Add(this.txtFromSuppRef);
            this.groupControl1.Controls.Add(this.txtToSuppRef);
            this.groupControl1.Controls.Add(this.lblToSuppRef);
            this.groupControl1.Controls.Add(this.lblFromSuppRef);
            this.groupControl1.Controls.Add(this.datToDelDueDate);
            this.groupControl1.Controls.Add(this.datToDate);
            this.groupControl1.Controls.Add(this.datFromDelDueDate);
            this.groupControl1.Controls.Add(this.cboToOrderPriority);
            this.groupControl1.Controls.Add(this.cboFromOrderPriority);
            this.groupControl1.Controls.Add(this.datFromDate);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.btnSalemanTo);
            this.groupControl1.Controls.Add(this.btnSalemanFrom);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtSalesmanTo);
            this.groupControl1.Controls.Add(this.txtSalesmanFrom);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Ranges";
            this.groupControl1.Size = new System.Drawing.Size(476, 394);
            this.groupControl1.TabIndex = 2;
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(288, 282);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Text = "To";
            this.lblToDate.Size = new System.Drawing.Size(30, 13);
            this.lblToDate.TabIndex = 0;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(12, 282);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Text = "Date From";
            this.lblFromDate.Size = new System.Drawing.Size(120, 13);
            this.lblFromDate.TabIndex = 1;
            // 
            // lblToDelDueDate
            // 
            this.lblToDelDueDate.Location = new System.Drawing.Point(288, 310);
            this.lblToDelDueDate.Name = "lblToDelDueDate";
            this.lblToDelDueDate.Text = "To";
            this.lblToDelDueDate.Size = new System.Drawing.Size(30, 13);
            this.lblToDelDueDate.TabIndex = 2;
            // 
            // lblFromDelDueDate
            // 
            this.lblFromDelDueDate.Location = new System.Drawing.Point(12, 310);
            this.lblFromDelDueDate.Name = "lblFromDelDueDate";
            this.lblFromDelDueDate.Text = "Delivery Due From";
            this.lblFromDelDueDate.Size = new System.Drawing.Size(120, 13);
            this.lblFromDelDueDate.TabIndex = 3;
            // 
            // btnCustomerTo
            // 
            this.btnCustomerTo.Location = new System.Drawing.Point(440, 86);
            this.btnCustomerTo.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnCustomerTo.Name = "btnCustomerTo";
            this.btnCustomerTo.Text = "Customer To";
            this.btnCustomerTo.Size = new System.Drawing.Size(24, 20);
            this.btnCustomerTo.TabIndex = 4;
            this.btnCustomerTo.TabStop = false;
            this.btnCustomerTo.Click += new System.EventHandler(this.btnCustomerTo_Click);
            // 
            // btnCustomerFrom
            // 
            this.btnCustomerFrom.Location = new System.Drawing.Point(258, 86);
            this.btnCustomerFrom.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnCustomerFrom.Name = "btnCustomerFrom";
            this.btnCustomerFrom.Text = "Customer From";
            this.btnCustomerFrom.Size = new System.Drawing.Size(24, 20);
            this.btnCustomerFrom.TabIndex = 5;
            this.btnCustomerFrom.TabStop = false;
            this.btnCustomerFrom.Click += new System.EventHandler(this.btnCustomerFrom_Click);
            // 
            // txtToCustAcc
            // 
            this.txtToCustAcc.Location = new System.Drawing.Point(324, 86);
            this.txtToCustAcc.Tag = "20";
            this.txtToCustAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToCustAcc.Name = "txtToCustAcc";
            this.txtToCustAcc.EnterMoveNextControl = true;
            this.txtToCustAcc.Size = new System.Drawing.Size(110, 20);
            this.txtToCustAcc.TabIndex = 6;
            // 
            // txtFromCustAcc
            // 
            this.txtFromCustAcc.Location = new System.Drawing.Point(142, 86);
            this.txtFromCustAcc.Tag = "19";
            this.txtFromCustAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromCustAcc.Name = "txtFromCustAcc";
            this.txtFromCustAcc.EnterMoveNextControl = true;
            this.txtFromCustAcc.Size = new System.Drawing.Size(110, 20);
            this.txtFromCustAcc.TabIndex = 7;
            // 
            // lblToCustAcc
            // 
            this.lblToCustAcc.Location = new System.Drawing.Point(288, 86);
            this.lblToCustAcc.Name = "lblToCustAcc";
            this.lblToCustAcc.Text = "To";
            this.lblToCustAcc.Size = new System.Drawing.Size(30, 13);
            this.lblToCustAcc.TabIndex = 8;
            // 
            // lblCustAcc
            // 
            this.lblCustAcc.Location = new System.Drawing.Point(12, 86);
            this.lblCustAcc.Name = "lblCustAcc";
            this.lblCustAcc.Text = "Account From";
            this.lblCustAcc.Size = new System.Drawing.Size(120, 13);
            this.lblCustAcc.TabIndex = 9;
            // 
            // btnWHTo
            // 
            this.btnWHTo.Location = new System.Drawing.Point(440, 58);
            this.btnWHTo.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnWHTo.Name = "btnWHTo";
            this.btnWHTo.Text = "WH To";
            this.btnWHTo.Size = new System.Drawing.Size(24, 20);
            this.btnWHTo.TabIndex = 10;
            this.btnWHTo.TabStop = false;
            this.btnWHTo.Click += new System.EventHandler(this.btnWHTo_Click);
            // 
            // btnWHFrom
            // 
            this.btnWHFrom.Location = new System.Drawing.Point(258, 58);
            this.btnWHFrom.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnWHFrom.Name = "btnWHFrom";
            this.btnWHFrom.Text = "WH From";
            this.btnWHFrom.Size = new System.Drawing.Size(24, 20);
            this.btnWHFrom.TabIndex = 11;
            this.btnWHFrom.TabStop = false;
            this.btnWHFrom.Click += new System.EventHandler(this.btnWHFrom_Click);
            // 
            // txtWHTo
            // 
            this.txtWHTo.Location = new System.Drawing.Point(324, 58);
            this.txtWHTo.Tag = "18";
            this.txtWHTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHTo.Name = "txtWHTo";
            this.txtWHTo.EnterMoveNextControl = true;
            this.txtWHTo.Size = new System.Drawing.Size(110, 20);
            this.txtWHTo.TabIndex = 12;
            // 
            // lblWHTo
            // 
            this.lblWHTo.Location = new System.Drawing.Point(288, 58);
            this.lblWHTo.Name = "lblWHTo";
            this.lblWHTo.Text = "To";
            this.lblWHTo.Size = new System.Drawing.Size(30, 13);
            this.lblWHTo.TabIndex = 13;
            // 
            // txtWHFrom
            // 
            this.txtWHFrom.Location = new System.Drawing.Point(142, 58);
            this.txtWHFrom.Tag = "17";
            this.txtWHFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHFrom.Name = "txtWHFrom";
            this.txtWHFrom.EnterMoveNextControl = true;
            this.txtWHFrom.Size = new System.Drawing.Size(110, 20);
            this.txtWHFrom.TabIndex = 14;
            // 
            // lblWH
            // 
            this.lblWH.Location = new System.Drawing.Point(12, 58);
            this.lblWH.Name = "lblWH";
            this.lblWH.Text = "Warehouse From";
            this.lblWH.Size = new System.Drawing.Size(120, 13);
            this.lblWH.TabIndex = 15;
            // 
            // btnProdTo
            // 
            this.btnProdTo.Location = new System.Drawing.Point(440, 30);
            this.btnProdTo.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnProdTo.Name = "btnProdTo";
            this.btnProdTo.Text = "Prod To";
            this.btnProdTo.Size = new System.Drawing.Size(24, 20);
            this.btnProdTo.TabIndex = 16;
            this.btnProdTo.TabStop = false;
            this.btnProdTo.Click += new System.EventHandler(this.btnProdTo_Click);
            // 
            // btnProdFrom
            // 
            this.btnProdFrom.Location = new System.Drawing.Point(258, 30);
            this.btnProdFrom.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnProdFrom.Name = "btnProdFrom";
            this.btnProdFrom.Text = "Prod From";
            this.btnProdFrom.Size = new System.Drawing.Size(24, 20);
            this.btnProdFrom.TabIndex = 17;
            this.btnProdFrom.TabStop = false;
            this.btnProdFrom.Click += new System.EventHandler(this.btnProdFrom_Click);
            // 
            // lblProdTo
            // 
            this.lblProdTo.Location = new System.Drawing.Point(288, 30);
            this.lblProdTo.Name = "lblProdTo";
            this.lblProdTo.Text = "To";
            this.lblProdTo.Size = new System.Drawing.Size(30, 13);
            this.lblProdTo.TabIndex = 18;
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.Location = new System.Drawing.Point(142, 30);
            this.txtProductFrom.Tag = "15";
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Size = new System.Drawing.Size(110, 20);
            this.txtProductFrom.TabIndex = 19;
            this.txtProductFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            // 
            // txtProductTo
            // 
            this.txtProductTo.Location = new System.Drawing.Point(324, 30);
            this.txtProductTo.Tag = "16";
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Size = new System.Drawing.Size(110, 20);
            this.txtProductTo.TabIndex = 20;
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 30);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "Product From";
            this.lblProduct.Size = new System.Drawing.Size(120, 13);
            this.lblProduct.TabIndex = 21;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.chkTakenUp);
            this.groupControl2.Controls.Add(this.chkCancelled);
            this.groupControl2.Controls.Add(this.chkHeld);
            this.groupControl2.Controls.Add(this.chkOutStanding);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Document Status";
            this.groupControl2.Size = new System.Drawing.Size(762, 58);
            this.groupControl2.TabIndex = 4;
            // 
            // txtReportCode
            // 
            this.txtReportCode.Location = new System.Drawing.Point(122, 30);
            this.txtReportCode.Tag = "0";
            this.txtReportCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReportCode.Name = "txtReportCode";
            this.txtReportCode.EnterMoveNextControl = true;
            this.txtReportCode.Size = new System.Drawing.Size(120, 20);
            this.txtReportCode.TabIndex = 0;
            this.txtReportCode.TextChanged += new System.EventHandler(this.txtReportCode_TextChanged);
            this.txtReportCode.Leave += new System.EventHandler(this.txtReportCode_Leave);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.txtReportCode);
            this.groupControl3.Controls.Add(this.lblReportCode);
            this.groupControl3.Controls.Add(this.btnReportCode);
            this.groupControl3.Controls.Add(this.txtReportName);
            this.groupControl3.Controls.Add(this.lblReportName);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Report Design";
            this.groupControl3.Size = new System.Drawing.Size(434, 86);
            this.groupControl3.TabIndex = 0;
            // 
            // lblReportCode
            // 
            this.lblReportCode.Location = new System.Drawing.Point(12, 30);
            this.lblReportCode.Name = "lblReportCode";
            this.lblReportCode.Text = "Report Code";
            this.lblReportCode.Size = new System.Drawing.Size(100, 13);
            this.lblReportCode.TabIndex = 1;
            // 
            // btnReportCode
            // 
            this.btnReportCode.Location = new System.Drawing.Point(248, 30);
            this.btnReportCode.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnReportCode.Name = "btnReportCode";
            this.btnReportCode.Text = "Report Code";
            this.btnReportCode.Size = new System.Drawing.Size(24, 20);
            this.btnReportCode.TabIndex = 2;
            this.btnReportCode.TabStop = false;
            this.btnReportCode.Click += new System.EventHandler(this.btnReportCode_Click);
            // 
            // txtReportName
            // 
            this.txtReportName.Location = new System.Drawing.Point(122, 58);
            this.txtReportName.Tag = "1";
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.EnterMoveNextControl = true;
            this.txtReportName.Size = new System.Drawing.Size(300, 20);
            this.txtReportName.TabIndex = 3;
            // 
            // lblReportName
            // 
            this.lblReportName.Location = new System.Drawing.Point(12, 58);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Text = "Report Name";
            this.lblReportName.Size = new System.Drawing.Size(100, 13);
            this.lblReportName.TabIndex = 4;
            // 
            // cboShowFig3
            // 
            this.cboShowFig3.Location = new System.Drawing.Point(458, 68);
            this.cboShowFig3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboShowFig3.Name = "cboShowFig3";
            this.cboShowFig3.EnterMoveNextControl = true;
            this.cboShowFig3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShowFig3.Size = new System.Drawing.Size(160, 20);
            this.cboShowFig3.TabIndex = 7;
            // 
            // lblShowFig3
            // 
            this.lblShowFig3.Location = new System.Drawing.Point(348, 68);
            this.lblShowFig3.Name = "lblShowFig3";
            this.lblShowFig3.Text = "Show Figure 3";
            this.lblShowFig3.Size = new System.Drawing.Size(100, 13);
            this.lblShowFig3.TabIndex = 8;
            // 
            // cboShowFig4
            // 
            this.cboShowFig4.Location = new System.Drawing.Point(458, 96);
            this.cboShowFig4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboShowFig4.Name = "cboShowFig4";
            this.cboShowFig4.EnterMoveNextControl = true;
            this.cboShowFig4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShowFig4.Size = new System.Drawing.Size(160, 20);
            this.cboShowFig4.TabIndex = 9;
            // 
            // lblShowFig4
            // 
            this.lblShowFig4.Location = new System.Drawing.Point(348, 96);
            this.lblShowFig4.Name = "lblShowFig4";
            this.lblShowFig4.Text = "Show Figure 4";
            this.lblShowFig4.Size = new System.Drawing.Size(100, 13);
            this.lblShowFig4.TabIndex = 10;
            // 
            // cboShowFig1
            // 
            this.cboShowFig1.Location = new System.Drawing.Point(458, 12);
            this.cboShowFig1.Tag = "13";
            this.cboShowFig1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboShowFig1.Name = "cboShowFig1";
            this.cboShowFig1.EnterMoveNextControl = true;
            this.cboShowFig1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShowFig1.Size = new System.Drawing.Size(160, 20);
            this.cboShowFig1.TabIndex = 11;
            // 
            // lblShowFig1
            // 
            this.lblShowFig1.Location = new System.Drawing.Point(348, 12);
            this.lblShowFig1.Name = "lblShowFig1";
            this.lblShowFig1.Text = "Show Figure 1";
            this.lblShowFig1.Size = new System.Drawing.Size(100, 13);
            this.lblShowFig1.TabIndex = 12;
            // 
            // cboShowFig2
            // 
            this.cboShowFig2.Location = new System.Drawing.Point(458, 40);
            this.cboShowFig2.Tag = "14";
            this.cboShowFig2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboShowFig2.Name = "cboShowFig2";
            this.cboShowFig2.EnterMoveNextControl = true;
            this.cboShowFig2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboShowFig2.Size = new System.Drawing.Size(160, 20);
            this.cboShowFig2.TabIndex = 13;
            // 
            // lblShowFig2
            // 
            this.lblShowFig2.Location = new System.Drawing.Point(348, 40);
            this.lblShowFig2.Name = "lblShowFig2";
            this.lblShowFig2.Text = "Show Figure 2";
            this.lblShowFig2.Size = new System.Drawing.Size(100, 13);
            this.lblShowFig2.TabIndex = 14;
            // 
            // chkTakenUp
            // 
            this.chkTakenUp.Location = new System.Drawing.Point(198, 30);
            this.chkTakenUp.Tag = "7";
            this.chkTakenUp.Checked = true;
            this.chkTakenUp.Name = "chkTakenUp";
            this.chkTakenUp.Properties.Caption = "Taken Up Quotes?";
            this.chkTakenUp.EnterMoveNextControl = true;
            this.chkTakenUp.Size = new System.Drawing.Size(180, 20);
            this.chkTakenUp.TabIndex = 0;
            // 
            // chkCancelled
            // 
            this.chkCancelled.Location = new System.Drawing.Point(570, 30);
            this.chkCancelled.Tag = "9";
            this.chkCancelled.Checked = true;
            this.chkCancelled.Name = "chkCancelled";
            this.chkCancelled.Properties.Caption = "Cancelled Proformas?";
            this.chkCancelled.EnterMoveNextControl = true;
            this.chkCancelled.Size = new System.Drawing.Size(180, 20);
            this.chkCancelled.TabIndex = 1;
            // 
            // chkHeld
            // 
            this.chkHeld.Location = new System.Drawing.Point(384, 30);
            this.chkHeld.Tag = "8";
            this.chkHeld.Checked = true;
            this.chkHeld.Name = "chkHeld";
            this.chkHeld.Properties.Caption = "Held Proformas?";
            this.chkHeld.EnterMoveNextControl = true;
            this.chkHeld.Size = new System.Drawing.Size(180, 20);
            this.chkHeld.TabIndex = 2;
            // 
            // chkOutStanding
            // 
            this.chkOutStanding.Location = new System.Drawing.Point(12, 30);
            this.chkOutStanding.Tag = "6";
            this.chkOutStanding.Checked = true;
            this.chkOutStanding.Name = "chkOutStanding";
            this.chkOutStanding.Properties.Caption = "Outstanding Quotes?";
            this.chkOutStanding.EnterMoveNextControl = true;
            this.chkOutStanding.Size = new System.Drawing.Size(180, 20);
            this.chkOutStanding.TabIndex = 3;
            // 
            // lblToOrderPriority
            // 
            this.lblToOrderPriority.Location = new System.Drawing.Point(288, 338);
            this.lblToOrderPriority.Name = "lblToOrderPriority";
            this.lblToOrderPriority.Text = "To";
            this.lblToOrderPriority.Size = new System.Drawing.Size(30, 13);
            this.lblToOrderPriority.TabIndex = 22;
            // 
            // lblFromOrderPriority
            // 
            this.lblFromOrderPriority.Location = new System.Drawing.Point(12, 338);
            this.lblFromOrderPriority.Name = "lblFromOrderPriority";
            this.lblFromOrderPriority.Text = "Order Priority From";
            this.lblFromOrderPriority.Size = new System.Drawing.Size(120, 13);
            this.lblFromOrderPriority.TabIndex = 23;
            // 
            // btnToMoveRef
            // 
            this.btnToMoveRef.Location = new System.Drawing.Point(440, 170);
            this.btnToMoveRef.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToMoveRef.Name = "btnToMoveRef";
            this.btnToMoveRef.Text = "To Move Ref";
            this.btnToMoveRef.Size = new System.Drawing.Size(24, 20);
            this.btnToMoveRef.TabIndex = 24;
            this.btnToMoveRef.TabStop = false;
            this.btnToMoveRef.Click += new System.EventHandler(this.btnToMoveRef_Click);
            // 
            // btnFromMoveRef
            // 
            this.btnFromMoveRef.Location = new System.Drawing.Point(258, 170);
            this.btnFromMoveRef.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromMoveRef.Name = "btnFromMoveRef";
            this.btnFromMoveRef.Text = "From Move Ref";
            this.btnFromMoveRef.Size = new System.Drawing.Size(24, 20);
            this.btnFromMoveRef.TabIndex = 25;
            this.btnFromMoveRef.TabStop = false;
            this.btnFromMoveRef.Click += new System.EventHandler(this.btnFromMoveRef_Click);
            // 
            // txtToMoveRef
            // 
            this.txtToMoveRef.Location = new System.Drawing.Point(324, 170);
            this.txtToMoveRef.Tag = "32";
            this.txtToMoveRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToMoveRef.Name = "txtToMoveRef";
            this.txtToMoveRef.EnterMoveNextControl = true;
            this.txtToMoveRef.Size = new System.Drawing.Size(110, 20);
            this.txtToMoveRef.TabIndex = 26;
            // 
            // txtFromMoveRef
            // 
            this.txtFromMoveRef.Location = new System.Drawing.Point(142, 170);
            this.txtFromMoveRef.Tag = "31";
            this.txtFromMoveRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromMoveRef.Name = "txtFromMoveRef";
            this.txtFromMoveRef.EnterMoveNextControl = true;
            this.txtFromMoveRef.Size = new System.Drawing.Size(110, 20);
            this.txtFromMoveRef.TabIndex = 27;
            // 
            // lblToMoveRef
            // 
            this.lblToMoveRef.Location = new System.Drawing.Point(288, 170);
            this.lblToMoveRef.Name = "lblToMoveRef";
            this.lblToMoveRef.Text = "To";
            this.lblToMoveRef.Size = new System.Drawing.Size(30, 13);
            this.lblToMoveRef.TabIndex = 28;
            // 
            // lblFromMoveRef
            // 
            this.lblFromMoveRef.Location = new System.Drawing.Point(12, 170);
            this.lblFromMoveRef.Name = "lblFromMoveRef";
            this.lblFromMoveRef.Text = "Movement Ref. From";
            this.lblFromMoveRef.Size = new System.Drawing.Size(120, 13);
            this.lblFromMoveRef.TabIndex = 29;
            // 
            // btnToSecAnalCode
            // 
            this.btnToSecAnalCode.Location = new System.Drawing.Point(440, 142);
            this.btnToSecAnalCode.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToSecAnalCode.Name = "btnToSecAnalCode";
            this.btnToSecAnalCode.Text = "To Sec Anal Code";
            this.btnToSecAnalCode.Size = new System.Drawing.Size(24, 20);
            this.btnToSecAnalCode.TabIndex = 30;
            this.btnToSecAnalCode.TabStop = false;
            this.btnToSecAnalCode.Click += new System.EventHandler(this.btnToSecAnalCode_Click);
            // 
            // btnFromSecAnalCode
            // 
            this.btnFromSecAnalCode.Location = new System.Drawing.Point(258, 142);
            this.btnFromSecAnalCode.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromSecAnalCode.Name = "btnFromSecAnalCode";
            this.btnFromSecAnalCode.Text = "From Sec Anal Code";
            this.btnFromSecAnalCode.Size = new System.Drawing.Size(24, 20);
            this.btnFromSecAnalCode.TabIndex = 31;
            this.btnFromSecAnalCode.TabStop = false;
            this.btnFromSecAnalCode.Click += new System.EventHandler(this.btnFromSecAnalCode_Click);
            // 
            // txtToSecAnalCode
            // 
            this.txtToSecAnalCode.Location = new System.Drawing.Point(324, 142);
            this.txtToSecAnalCode.Tag = "30";
            this.txtToSecAnalCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToSecAnalCode.Name = "txtToSecAnalCode";
            this.txtToSecAnalCode.EnterMoveNextControl = true;
            this.txtToSecAnalCode.Size = new System.Drawing.Size(110, 20);
            this.txtToSecAnalCode.TabIndex = 32;
            // 
            // lblToSecAnalCode
            // 
            this.lblToSecAnalCode.Location = new System.Drawing.Point(288, 142);
            this.lblToSecAnalCode.Name = "lblToSecAnalCode";
            this.lblToSecAnalCode.Text = "To";
            this.lblToSecAnalCode.Size = new System.Drawing.Size(30, 13);
            this.lblToSecAnalCode.TabIndex = 33;
            // 
            // txtFromSecAnalCode
            // 
            this.txtFromSecAnalCode.Location = new System.Drawing.Point(142, 142);
            this.txtFromSecAnalCode.Tag = "29";
            this.txtFromSecAnalCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromSecAnalCode.Name = "txtFromSecAnalCode";
            this.txtFromSecAnalCode.EnterMoveNextControl = true;
            this.txtFromSecAnalCode.Size = new System.Drawing.Size(110, 20);
            this.txtFromSecAnalCode.TabIndex = 34;
            // 
            // lblFromSecAnalCode
            // 
            this.lblFromSecAnalCode.Location = new System.Drawing.Point(12, 142);
            this.lblFromSecAnalCode.Name = "lblFromSecAnalCode";
            this.lblFromSecAnalCode.Text = "Analysis From";
            this.lblFromSecAnalCode.Size = new System.Drawing.Size(120, 13);
            this.lblFromSecAnalCode.TabIndex = 35;
            // 
            // btnToDocNo
            // 
            this.btnToDocNo.Location = new System.Drawing.Point(440, 114);
            this.btnToDocNo.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnToDocNo.Name = "btnToDocNo";
            this.btnToDocNo.Text = "To Doc No";
            this.btnToDocNo.Size = new System.Drawing.Size(24, 20);
            this.btnToDocNo.TabIndex = 36;
            this.btnToDocNo.TabStop = false;
            this.btnToDocNo.Click += new System.EventHandler(this.btnToDocNo_Click);
            // 
            // btnFromDocNo
            // 
            this.btnFromDocNo.Location = new System.Drawing.Point(258, 114);
            this.btnFromDocNo.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFromDocNo.Name = "btnFromDocNo";
            this.btnFromDocNo.Text = "From Doc No";
            this.btnFromDocNo.Size = new System.Drawing.Size(24, 20);
            this.btnFromDocNo.TabIndex = 37;
            this.btnFromDocNo.TabStop = false;
            this.btnFromDocNo.Click += new System.EventHandler(this.btnFromDocNo_Click);
            // 
            // lblToDocNo
            // 
            this.lblToDocNo.Location = new System.Drawing.Point(288, 114);
            this.lblToDocNo.Name = "lblToDocNo";
            this.lblToDocNo.Text = "To";
            this.lblToDocNo.Size = new System.Drawing.Size(30, 13);
            this.lblToDocNo.TabIndex = 38;
            // 
            // txtFromDocNo
            // 
            this.txtFromDocNo.Location = new System.Drawing.Point(142, 114);
            this.txtFromDocNo.Tag = "27";
            this.txtFromDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFromDocNo.Name = "txtFromDocNo";
            this.txtFromDocNo.EnterMoveNextControl = true;
            this.txtFromDocNo.Size = new System.Drawing.Size(110, 20);
            this.txtFromDocNo.TabIndex = 39;
            // 
            // txtToDocNo
            // 
            this.txtToDocNo.Location = new System.Drawing.Point(324, 114);
            this.txtToDocNo.Tag = "28";
            this.txtToDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtToDocNo.Name = "txtToDocNo";
            this.txtToDocNo.EnterMoveNextControl = true;
            this.txtToDocNo.Size = new System.Drawing.Size(110, 20);
            this.txtToDocNo.TabIndex = 40;
            // 
            // lblDocNo
            // 
            this.lblDocNo.Location = new System.Drawing.Point(12, 114);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.Text = "Document No. From";
            this.lblDocNo.Size = new System.Drawing.Size(120, 13);
            this.lblDocNo.TabIndex = 41;
            // 
            // lblToPeriod
            // 
            this.lblToPeriod.Location = new System.Drawing.Point(288, 254);
            this.lblToPeriod.Name = "lblToPeriod";
            this.lblToPeriod.Text = "To";
            this.lblToPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblToPeriod.TabIndex = 42;
            // 
            // txtToPeriod
            // 
            this.txtToPeriod.Location = new System.Drawing.Point(324, 254);
            this.txtToPeriod.Tag = "22";
            this.txtToPeriod.Properties.Mask.EditMask = "MM/yyyy";
            this.txtToPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtToPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtToPeriod.Name = "txtToPeriod";
            this.txtToPeriod.EnterMoveNextControl = true;
            this.txtToPeriod.Size = new System.Drawing.Size(110, 20);
            this.txtToPeriod.TabIndex = 43;
            // 
            // txtFromPeriod
            // 
            this.txtFromPeriod.Location = new System.Drawing.Point(142, 254);
            this.txtFromPeriod.Tag = "21";
            this.txtFromPeriod.Properties.Mask.EditMask = "MM/yyyy";
            this.txtFromPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtFromPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtFromPeriod.Name = "txtFromPeriod";
            this.txtFromPeriod.EnterMoveNextControl = true;
            this.txtFromPeriod.Size = new System.Drawing.Size(140, 20);
            this.txtFromPeriod.TabIndex = 44;
            this.txtFromPeriod.Enter += new System.EventHandler(this.txtFromPeriod_Enter);
            this.txtFromPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFromPeriod_MouseDown);
            this.txtFromPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFromPeriod_MouseUp);
            // 
            // lblFromPeriod
            // 
            this.lblFromPeriod.Location = new System.Drawing.Point(12, 254);
            this.lblFromPeriod.Name = "lblFromPeriod";
            this.lblFromPeriod.Text = "Period From";
            this.lblFromPeriod.Size = new System.Drawing.Size(120, 13);
            this.lblFromPeriod.TabIndex = 45;
            // 
            // txtFromSuppRef
            // 
            this.txtFromSuppRef.Location = new System.Drawing.Point(142, 226);
            this.txtFromSuppRef.Tag = "33";
            this.txtFromSuppRef.Name = "txtFromSuppRef";
            this.txtFromSuppRef.EnterMoveNextControl = true;
            this.txtFromSuppRef.Size = new System.Drawing.Size(140, 20);
            this.txtFromSuppRef.TabIndex = 46;
            // 
            // txtToSuppRef
            // 
            this.txtToSuppRef.Location = new System.Drawing.Point(324, 226);
            this.txtToSuppRef.Tag = "34";
            this.txtToSuppRef.Name = "txtToSuppRef";
            this.txtToSuppRef.EnterMoveNextControl = true;
            this.txtToSuppRef.Size = new System.Drawing.Size(110, 20);
            this.txtToSuppRef.TabIndex = 47;
            // 
            // lblToSuppRef
            // 
            this.lblToSuppRef.Location = new System.Drawing.Point(288, 226);
            this.lblToSuppRef.Name = "lblToSuppRef";
            this.lblToSuppRef.Text = "To";
            this.lblToSuppRef.Size = new System.Drawing.Size(30, 13);
            this.lblToSuppRef.TabIndex = 48;
            // 
            // lblFromSuppRef
            // 
            this.lblFromSuppRef.Location = new System.Drawing.Point(12, 226);
            this.lblFromSuppRef.Name = "lblFromSuppRef";
            this.lblFromSuppRef.Text = "Supplier Ref. From";
            this.lblFromSuppRef.Size = new System.Drawing.Size(120, 13);
            this.lblFromSuppRef.TabIndex = 49;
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
            this.barDockControlTop.Size = new System.Drawing.Size(740, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(740, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 719);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 719);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 5;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Caption = "Documents";
            // 
            // datToDelDueDate
            // 
            this.datToDelDueDate.Location = new System.Drawing.Point(324, 310);
            this.datToDelDueDate.Tag = "26";
            this.datToDelDueDate.Name = "datToDelDueDate";
            this.datToDelDueDate.EnterMoveNextControl = true;
            this.datToDelDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToDelDueDate.Size = new System.Drawing.Size(110, 20);
            this.datToDelDueDate.TabIndex = 50;
            this.datToDelDueDate.Leave += new System.EventHandler(this.datToDelDueDate_Leave);
            // 
            // datToDate
            // 
            this.datToDate.Location = new System.Drawing.Point(324, 282);
            this.datToDate.Tag = "24";
            this.datToDate.Name = "datToDate";
            this.datToDate.EnterMoveNextControl = true;
            this.datToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datToDate.Size = new System.Drawing.Size(110, 20);
            this.datToDate.TabIndex = 51;
            this.datToDate.Leave += new System.EventHandler(this.datToDate_Leave);
            // 
            // datFromDelDueDate
            // 
            this.datFromDelDueDate.Location = new System.Drawing.Point(142, 310);
            this.datFromDelDueDate.Tag = "25";
            this.datFromDelDueDate.Name = "datFromDelDueDate";
            this.datFromDelDueDate.EnterMoveNextControl = true;
            this.datFromDelDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromDelDueDate.Size = new System.Drawing.Size(140, 20);
            this.datFromDelDueDate.TabIndex = 52;
            this.datFromDelDueDate.Leave += new System.EventHandler(this.datFromDelDueDate_Leave);
            // 
            // cboToOrderPriority
            // 
            this.cboToOrderPriority.Location = new System.Drawing.Point(324, 338);
            this.cboToOrderPriority.Tag = "12";
            this.cboToOrderPriority.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cboToOrderPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboToOrderPriority.Name = "cboToOrderPriority";
            this.cboToOrderPriority.EnterMoveNextControl = true;
            this.cboToOrderPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboToOrderPriority.Size = new System.Drawing.Size(110, 20);
            this.cboToOrderPriority.TabIndex = 53;
            // 
            // cboFromOrderPriority
            // 
            this.cboFromOrderPriority.Location = new System.Drawing.Point(142, 338);
            this.cboFromOrderPriority.Tag = "5";
            this.cboFromOrderPriority.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cboFromOrderPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFromOrderPriority.Name = "cboFromOrderPriority";
            this.cboFromOrderPriority.EnterMoveNextControl = true;
            this.cboFromOrderPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFromOrderPriority.Size = new System.Drawing.Size(140, 20);
            this.cboFromOrderPriority.TabIndex = 54;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(628, 18);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Size = new System.Drawing.Size(90, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // datFromDate
            // 
            this.datFromDate.Location = new System.Drawing.Point(142, 282);
            this.datFromDate.Tag = "23";
            this.datFromDate.Name = "datFromDate";
            this.datFromDate.EnterMoveNextControl = true;
            this.datFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datFromDate.Size = new System.Drawing.Size(140, 20);
            this.datFromDate.TabIndex = 55;
            this.datFromDate.Enter += new System.EventHandler(this.datFromDate_Enter);
            this.datFromDate.Leave += new System.EventHandler(this.datFromDate_Leave);
            this.datFromDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseDown);
            this.datFromDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.datFromDate_MouseUp);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 366);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Leave a range blank to include every entry.";
            this.labelControl3.Size = new System.Drawing.Size(420, 13);
            this.labelControl3.TabIndex = 56;
            // 
            // btnSalemanTo
            // 
            this.btnSalemanTo.Location = new System.Drawing.Point(440, 198);
            this.btnSalemanTo.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnSalemanTo.Name = "btnSalemanTo";
            this.btnSalemanTo.Text = "Saleman To";
            this.btnSalemanTo.Size = new System.Drawing.Size(24, 20);
            this.btnSalemanTo.TabIndex = 57;
            this.btnSalemanTo.TabStop = false;
            this.btnSalemanTo.Click += new System.EventHandler(this.btnSalemanTo_Click);
            // 
            // btnSalemanFrom
            // 
            this.btnSalemanFrom.Location = new System.Drawing.Point(258, 198);
            this.btnSalemanFrom.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnSalemanFrom.Name = "btnSalemanFrom";
            this.btnSalemanFrom.Text = "Saleman From";
            this.btnSalemanFrom.Size = new System.Drawing.Size(24, 20);
            this.btnSalemanFrom.TabIndex = 58;
            this.btnSalemanFrom.TabStop = false;
            this.btnSalemanFrom.Click += new System.EventHandler(this.btnSalemanFrom_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(288, 198);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "To";
            this.labelControl2.Size = new System.Drawing.Size(30, 13);
            this.labelControl2.TabIndex = 59;
            // 
            // txtSalesmanTo
            // 
            this.txtSalesmanTo.Location = new System.Drawing.Point(324, 198);
            this.txtSalesmanTo.Tag = "36";
            this.txtSalesmanTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalesmanTo.Name = "txtSalesmanTo";
            this.txtSalesmanTo.EnterMoveNextControl = true;
            this.txtSalesmanTo.Size = new System.Drawing.Size(110, 20);
            this.txtSalesmanTo.TabIndex = 60;
            // 
            // txtSalesmanFrom
            // 
            this.txtSalesmanFrom.Location = new System.Drawing.Point(142, 198);
            this.txtSalesmanFrom.Tag = "35";
            this.txtSalesmanFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSalesmanFrom.Name = "txtSalesmanFrom";
            this.txtSalesmanFrom.EnterMoveNextControl = true;
            this.txtSalesmanFrom.Size = new System.Drawing.Size(110, 20);
            this.txtSalesmanFrom.TabIndex = 61;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 198);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Salesman From";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 62;
            // 
            // rptDocumentListOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 750);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rptDocumentListOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Document List - Options";
            this.Load += new System.EventHandler(this.rptDocumentListOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesmanTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFromOrderPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboToOrderPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datFromDelDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datToDelDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSuppRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSuppRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromSecAnalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToSecAnalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromMoveRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToMoveRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutStanding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCancelled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTakenUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowFig2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowFig1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowFig4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboShowFig3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCustAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWithSubTotals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.panelControl4.ResumeLayout(false);
            this.panelControl4.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
