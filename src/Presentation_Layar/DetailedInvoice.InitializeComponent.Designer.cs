namespace ZalmeNia.Presentation_Layar
{
    partial class DetailedInvoice
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.buttonFirst = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFirst = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrev = new DevExpress.XtraBars.BarButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarButtonItem();
            this.btnLast = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearch = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.lblInvNo = new DevExpress.XtraEditors.LabelControl();
            this.txtInvNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEntryDetails = new DevExpress.XtraEditors.LabelControl();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.btnFindAccount = new DevExpress.XtraEditors.SimpleButton();
            this.lblAccDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblReference = new DevExpress.XtraEditors.LabelControl();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.lblOptionalRef = new DevExpress.XtraEditors.LabelControl();
            this.txtOptionalRef = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblExchangeRate = new DevExpress.XtraEditors.LabelControl();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lblFCRate = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditDays = new DevExpress.XtraEditors.LabelControl();
            this.txtCreditDays = new DevExpress.XtraEditors.TextEdit();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.btnBankAcc = new DevExpress.XtraEditors.SimpleButton();
            this.lblDueDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDueDate = new DevExpress.XtraEditors.DateEdit();
            this.txtFolio = new DevExpress.XtraEditors.TextEdit();
            this.lblPaymentDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtPaymentDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSettlDisc = new DevExpress.XtraEditors.TextEdit();
            this.lblBankIntAmt = new DevExpress.XtraEditors.LabelControl();
            this.txtBankIntAmt = new DevExpress.XtraEditors.TextEdit();
            this.lblLastEntryno = new DevExpress.XtraEditors.LabelControl();
            this.btnHeaderNotes = new DevExpress.XtraEditors.SimpleButton();
            this.grpInvoiceData = new DevExpress.XtraEditors.GroupControl();
            this.grdSalesInovice = new DevExpress.XtraGrid.GridControl();
            this.grdvwSalesInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpInvoiceEntry = new DevExpress.XtraEditors.GroupControl();
            this.lblGridDesc = new DevExpress.XtraEditors.LabelControl();
            this.btnInsertLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteLine = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateRule = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnStore = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionalRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettlDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankIntAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceData)).BeginInit();
            this.grpInvoiceData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesInovice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSalesInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceEntry)).BeginInit();
            this.grpInvoiceEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar4,
            this.bar5});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnFirst,
            this.btnPrev,
            this.btnNext,
            this.btnLast,
            this.btnSearch,
            this.buttonFirst,
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 8;
            // 
            // bar1
            // 
            this.bar1.BarName = "Navigation";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnFirst, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrev, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnLast, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSearch, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Navigation";
            // 
            // buttonFirst
            // 
            this.buttonFirst.Caption = "Button First";
            this.buttonFirst.Id = 5;
            this.buttonFirst.Name = "buttonFirst";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Button Item1";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Button Item2";
            this.barButtonItem2.Id = 7;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnFirst
            // 
            this.btnFirst.Caption = "First";
            this.btnFirst.Id = 0;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirst_ItemClick);
            // 
            // btnPrev
            // 
            this.btnPrev.Caption = "Previous";
            this.btnPrev.Id = 1;
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrev_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "Next";
            this.btnNext.Id = 2;
            this.btnNext.Name = "btnNext";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnLast
            // 
            this.btnLast.Caption = "Last";
            this.btnLast.Id = 3;
            this.btnLast.Name = "btnLast";
            this.btnLast.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLast_ItemClick);
            // 
            // btnSearch
            // 
            this.btnSearch.Caption = "Search";
            this.btnSearch.Id = 4;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearch_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main Menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 1;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Visible = false;
            this.bar2.Text = "Main Menu";
            // 
            // bar4
            // 
            this.bar4.BarName = "Tools";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 2;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Visible = false;
            this.bar4.Text = "Tools";
            // 
            // bar5
            // 
            this.bar5.BarName = "Status";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 3;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
});
            this.bar5.OptionsBar.UseWholeRow = true;
            this.bar5.Visible = false;
            this.bar5.Text = "Status";
            // 
            // lblInvNo
            // 
            this.lblInvNo.Location = new System.Drawing.Point(12, 31);
            this.lblInvNo.Name = "lblInvNo";
            this.lblInvNo.Size = new System.Drawing.Size(64, 13);
            this.lblInvNo.TabIndex = 0;
            this.lblInvNo.Text = "Invoice No";
            // 
            // txtInvNo
            // 
            this.txtInvNo.Location = new System.Drawing.Point(138, 28);
            this.txtInvNo.Name = "txtInvNo";
            this.txtInvNo.Size = new System.Drawing.Size(200, 20);
            this.txtInvNo.TabIndex = 1;
            this.txtInvNo.TextChanged += new System.EventHandler(this.txtInvNo_TextChanged);
            // 
            // lblEntryDetails
            // 
            this.lblEntryDetails.Location = new System.Drawing.Point(800, 31);
            this.lblEntryDetails.Name = "lblEntryDetails";
            this.lblEntryDetails.Size = new System.Drawing.Size(20, 13);
            this.lblEntryDetails.TabIndex = 2;
            this.lblEntryDetails.Text = "";
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(12, 59);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(46, 13);
            this.lblAccount.TabIndex = 3;
            this.lblAccount.Text = "Account";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(138, 56);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(200, 20);
            this.txtAccount.TabIndex = 4;
            this.txtAccount.TextChanged += new System.EventHandler(this.txtAccount_TextChanged);
            this.txtAccount.Leave += new System.EventHandler(this.txtAccount_Leave);
            this.txtAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccount_KeyDown);
            this.txtAccount.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccount_Validating);
            this.txtAccount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtAccount_MouseDown);
            this.txtAccount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtAccount_MouseUp);
            this.txtAccount.Enter += new System.EventHandler(this.txtAccount_Enter);
            // 
            // btnFindAccount
            // 
            this.btnFindAccount.Location = new System.Drawing.Point(344, 56);
            this.btnFindAccount.Name = "btnFindAccount";
            this.btnFindAccount.Size = new System.Drawing.Size(28, 20);
            this.btnFindAccount.TabIndex = 5;
            this.btnFindAccount.TabStop = false;
            this.btnFindAccount.Text = "...";
            this.btnFindAccount.Click += new System.EventHandler(this.btnFindAccount_Click);
            // 
            // lblAccDesc
            // 
            this.lblAccDesc.Location = new System.Drawing.Point(378, 56);
            this.lblAccDesc.Name = "lblAccDesc";
            this.lblAccDesc.Size = new System.Drawing.Size(20, 13);
            this.lblAccDesc.TabIndex = 6;
            this.lblAccDesc.Text = "";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(12, 87);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(28, 13);
            this.lblDate.TabIndex = 7;
            this.lblDate.Text = "Date";
            // 
            // dateEditDate
            // 
            this.dateEditDate.EditValue = null;
            this.dateEditDate.Location = new System.Drawing.Point(138, 84);
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.Size = new System.Drawing.Size(110, 20);
            this.dateEditDate.TabIndex = 8;
            this.dateEditDate.Leave += new System.EventHandler(this.dateEditDate_Leave);
            this.dateEditDate.TextChanged += new System.EventHandler(this.dateEditDate_TextChanged);
            this.dateEditDate.Enter += new System.EventHandler(this.dateEditDate_Enter);
            this.dateEditDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseDown);
            this.dateEditDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseUp);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(12, 115);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(40, 13);
            this.lblPeriod.TabIndex = 9;
            this.lblPeriod.Text = "Period";
            // 
            // txtPeriod
            // 
            this.txtPeriod.Location = new System.Drawing.Point(138, 112);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Size = new System.Drawing.Size(200, 20);
            this.txtPeriod.TabIndex = 10;
            this.txtPeriod.Leave += new System.EventHandler(this.txtPeriod_Leave);
            this.txtPeriod.Validating += new System.ComponentModel.CancelEventHandler(this.txtPeriod_Validating);
            this.txtPeriod.Enter += new System.EventHandler(this.txtPeriod_Enter);
            this.txtPeriod.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPeriod_MouseDown);
            this.txtPeriod.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPeriod_MouseUp);
            // 
            // lblReference
            // 
            this.lblReference.Location = new System.Drawing.Point(12, 143);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(58, 13);
            this.lblReference.TabIndex = 11;
            this.lblReference.Text = "Reference";
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(138, 140);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(200, 20);
            this.txtReference.TabIndex = 12;
            this.txtReference.Enter += new System.EventHandler(this.txtReference_Enter);
            this.txtReference.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtReference_MouseDown);
            this.txtReference.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtReference_MouseUp);
            // 
            // lblOptionalRef
            // 
            this.lblOptionalRef.Location = new System.Drawing.Point(12, 171);
            this.lblOptionalRef.Name = "lblOptionalRef";
            this.lblOptionalRef.Size = new System.Drawing.Size(82, 13);
            this.lblOptionalRef.TabIndex = 13;
            this.lblOptionalRef.Text = "Optional Ref.";
            // 
            // txtOptionalRef
            // 
            this.txtOptionalRef.Location = new System.Drawing.Point(138, 168);
            this.txtOptionalRef.Name = "txtOptionalRef";
            this.txtOptionalRef.Size = new System.Drawing.Size(200, 20);
            this.txtOptionalRef.TabIndex = 14;
            this.txtOptionalRef.Enter += new System.EventHandler(this.txtOptionalRef_Enter);
            this.txtOptionalRef.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtOptionalRef_MouseDown);
            this.txtOptionalRef.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtOptionalRef_MouseUp);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 199);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 13);
            this.lblDescription.TabIndex = 15;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(138, 196);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(300, 20);
            this.txtDescription.TabIndex = 16;
            this.txtDescription.Enter += new System.EventHandler(this.txtDescription_Enter);
            this.txtDescription.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtDescription_MouseDown);
            this.txtDescription.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtDescription_MouseUp);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(468, 31);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(52, 13);
            this.lblCurrency.TabIndex = 17;
            this.lblCurrency.Text = "Currency";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(594, 28);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Size = new System.Drawing.Size(200, 20);
            this.txtCurrency.TabIndex = 18;
            this.txtCurrency.Enter += new System.EventHandler(this.txtCurrency_Enter);
            this.txtCurrency.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseDown);
            this.txtCurrency.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCurrency_MouseUp);
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.Location = new System.Drawing.Point(468, 59);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(82, 13);
            this.lblExchangeRate.TabIndex = 19;
            this.lblExchangeRate.Text = "Exchange Rate";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Location = new System.Drawing.Point(594, 56);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Size = new System.Drawing.Size(200, 20);
            this.txtExchangeRate.TabIndex = 20;
            this.txtExchangeRate.Leave += new System.EventHandler(this.txtExchangeRate_Leave);
            this.txtExchangeRate.Enter += new System.EventHandler(this.txtExchangeRate_Enter);
            this.txtExchangeRate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtExchangeRate_MouseDown);
            this.txtExchangeRate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtExchangeRate_MouseUp);
            this.txtExchangeRate.EditValueChanged += new System.EventHandler(this.txtExchangeRate_EditValueChanged);
            // 
            // lblFCRate
            // 
            this.lblFCRate.Location = new System.Drawing.Point(800, 56);
            this.lblFCRate.Name = "lblFCRate";
            this.lblFCRate.Size = new System.Drawing.Size(20, 13);
            this.lblFCRate.TabIndex = 21;
            this.lblFCRate.Text = "";
            // 
            // lblCreditDays
            // 
            this.lblCreditDays.Location = new System.Drawing.Point(468, 87);
            this.lblCreditDays.Name = "lblCreditDays";
            this.lblCreditDays.Size = new System.Drawing.Size(70, 13);
            this.lblCreditDays.TabIndex = 22;
            this.lblCreditDays.Text = "Credit Days";
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.Location = new System.Drawing.Point(594, 84);
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.Size = new System.Drawing.Size(80, 20);
            this.txtCreditDays.TabIndex = 23;
            this.txtCreditDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCreditDays_KeyDown);
            this.txtCreditDays.Enter += new System.EventHandler(this.txtCreditDays_Enter);
            this.txtCreditDays.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtCreditDays_MouseDown);
            this.txtCreditDays.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtCreditDays_MouseUp);
            this.txtCreditDays.Leave += new System.EventHandler(this.txtCreditDays_Leave);
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.Location = new System.Drawing.Point(680, 84);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Size = new System.Drawing.Size(200, 20);
            this.txtBankAccount.TabIndex = 24;
            this.txtBankAccount.Leave += new System.EventHandler(this.txtBankAccount_Leave);
            this.txtBankAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBankAccount_KeyDown);
            this.txtBankAccount.Enter += new System.EventHandler(this.txtBankAccount_Enter);
            this.txtBankAccount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBankAccount_MouseDown);
            this.txtBankAccount.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtBankAccount_MouseUp);
            // 
            // btnBankAcc
            // 
            this.btnBankAcc.Location = new System.Drawing.Point(886, 84);
            this.btnBankAcc.Name = "btnBankAcc";
            this.btnBankAcc.Size = new System.Drawing.Size(28, 20);
            this.btnBankAcc.TabIndex = 25;
            this.btnBankAcc.Text = "...";
            this.btnBankAcc.Click += new System.EventHandler(this.btnBankAcc_Click);
            // 
            // lblDueDate
            // 
            this.lblDueDate.Location = new System.Drawing.Point(468, 115);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(52, 13);
            this.lblDueDate.TabIndex = 26;
            this.lblDueDate.Text = "Due Date";
            // 
            // dateEditDueDate
            // 
            this.dateEditDueDate.EditValue = null;
            this.dateEditDueDate.Location = new System.Drawing.Point(594, 112);
            this.dateEditDueDate.Name = "dateEditDueDate";
            this.dateEditDueDate.Size = new System.Drawing.Size(110, 20);
            this.dateEditDueDate.TabIndex = 27;
            this.dateEditDueDate.Enter += new System.EventHandler(this.dateEditDueDate_Enter);
            this.dateEditDueDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditDueDate_MouseDown);
            this.dateEditDueDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditDueDate_MouseUp);
            this.dateEditDueDate.Leave += new System.EventHandler(this.dateEditDueDate_Leave);
            // 
            // txtFolio
            // 
            this.txtFolio.Location = new System.Drawing.Point(710, 112);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Size = new System.Drawing.Size(200, 20);
            this.txtFolio.TabIndex = 28;
            this.txtFolio.Enter += new System.EventHandler(this.txtFolio_Enter);
            this.txtFolio.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFolio_MouseDown);
            this.txtFolio.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtFolio_MouseUp);
            // 
            // lblPaymentDesc
            // 
            this.lblPaymentDesc.Location = new System.Drawing.Point(468, 143);
            this.lblPaymentDesc.Name = "lblPaymentDesc";
            this.lblPaymentDesc.Size = new System.Drawing.Size(118, 13);
            this.lblPaymentDesc.TabIndex = 29;
            this.lblPaymentDesc.Text = "Payment Description";
            // 
            // txtPaymentDesc
            // 
            this.txtPaymentDesc.Location = new System.Drawing.Point(594, 140);
            this.txtPaymentDesc.Name = "txtPaymentDesc";
            this.txtPaymentDesc.Size = new System.Drawing.Size(200, 20);
            this.txtPaymentDesc.TabIndex = 30;
            this.txtPaymentDesc.Enter += new System.EventHandler(this.txtPaymentDesc_Enter);
            this.txtPaymentDesc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtPaymentDesc_MouseDown);
            this.txtPaymentDesc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtPaymentDesc_MouseUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(468, 171);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(118, 13);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "Settlement Discount";
            // 
            // txtSettlDisc
            // 
            this.txtSettlDisc.Location = new System.Drawing.Point(594, 168);
            this.txtSettlDisc.Name = "txtSettlDisc";
            this.txtSettlDisc.Size = new System.Drawing.Size(200, 20);
            this.txtSettlDisc.TabIndex = 32;
            // 
            // lblBankIntAmt
            // 
            this.lblBankIntAmt.Location = new System.Drawing.Point(468, 199);
            this.lblBankIntAmt.Name = "lblBankIntAmt";
            this.lblBankIntAmt.Size = new System.Drawing.Size(70, 13);
            this.lblBankIntAmt.TabIndex = 33;
            this.lblBankIntAmt.Text = "Bank Amount";
            // 
            // txtBankIntAmt
            // 
            this.txtBankIntAmt.Location = new System.Drawing.Point(594, 196);
            this.txtBankIntAmt.Name = "txtBankIntAmt";
            this.txtBankIntAmt.Size = new System.Drawing.Size(200, 20);
            this.txtBankIntAmt.TabIndex = 34;
            this.txtBankIntAmt.EditValueChanged += new System.EventHandler(this.txtBankIntAmt_EditValueChanged);
            // 
            // lblLastEntryno
            // 
            this.lblLastEntryno.Location = new System.Drawing.Point(610, 229);
            this.lblLastEntryno.Name = "lblLastEntryno";
            this.lblLastEntryno.Size = new System.Drawing.Size(20, 13);
            this.lblLastEntryno.TabIndex = 35;
            this.lblLastEntryno.Text = "";
            // 
            // btnHeaderNotes
            // 
            this.btnHeaderNotes.Location = new System.Drawing.Point(494, 224);
            this.btnHeaderNotes.Name = "btnHeaderNotes";
            this.btnHeaderNotes.Size = new System.Drawing.Size(100, 23);
            this.btnHeaderNotes.TabIndex = 36;
            this.btnHeaderNotes.Text = "Header Notes";
            // 
            // grpInvoiceData
            // 
            this.grpInvoiceData.Controls.Add(this.lblInvNo);
            this.grpInvoiceData.Controls.Add(this.txtInvNo);
            this.grpInvoiceData.Controls.Add(this.lblEntryDetails);
            this.grpInvoiceData.Controls.Add(this.lblAccount);
            this.grpInvoiceData.Controls.Add(this.txtAccount);
            this.grpInvoiceData.Controls.Add(this.btnFindAccount);
            this.grpInvoiceData.Controls.Add(this.lblAccDesc);
            this.grpInvoiceData.Controls.Add(this.lblDate);
            this.grpInvoiceData.Controls.Add(this.dateEditDate);
            this.grpInvoiceData.Controls.Add(this.lblPeriod);
            this.grpInvoiceData.Controls.Add(this.txtPeriod);
            this.grpInvoiceData.Controls.Add(this.lblReference);
            this.grpInvoiceData.Controls.Add(this.txtReference);
            this.grpInvoiceData.Controls.Add(this.lblOptionalRef);
            this.grpInvoiceData.Controls.Add(this.txtOptionalRef);
            this.grpInvoiceData.Controls.Add(this.lblDescription);
            this.grpInvoiceData.Controls.Add(this.txtDescription);
            this.grpInvoiceData.Controls.Add(this.lblCurrency);
            this.grpInvoiceData.Controls.Add(this.txtCurrency);
            this.grpInvoiceData.Controls.Add(this.lblExchangeRate);
            this.grpInvoiceData.Controls.Add(this.txtExchangeRate);
            this.grpInvoiceData.Controls.Add(this.lblFCRate);
            this.grpInvoiceData.Controls.Add(this.lblCreditDays);
            this.grpInvoiceData.Controls.Add(this.txtCreditDays);
            this.grpInvoiceData.Controls.Add(this.txtBankAccount);
            this.grpInvoiceData.Controls.Add(this.btnBankAcc);
            this.grpInvoiceData.Controls.Add(this.lblDueDate);
            this.grpInvoiceData.Controls.Add(this.dateEditDueDate);
            this.grpInvoiceData.Controls.Add(this.txtFolio);
            this.grpInvoiceData.Controls.Add(this.lblPaymentDesc);
            this.grpInvoiceData.Controls.Add(this.txtPaymentDesc);
            this.grpInvoiceData.Controls.Add(this.labelControl1);
            this.grpInvoiceData.Controls.Add(this.txtSettlDisc);
            this.grpInvoiceData.Controls.Add(this.lblBankIntAmt);
            this.grpInvoiceData.Controls.Add(this.txtBankIntAmt);
            this.grpInvoiceData.Controls.Add(this.lblLastEntryno);
            this.grpInvoiceData.Controls.Add(this.btnHeaderNotes);
            this.grpInvoiceData.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInvoiceData.Location = new System.Drawing.Point(0, 0);
            this.grpInvoiceData.Name = "grpInvoiceData";
            this.grpInvoiceData.Size = new System.Drawing.Size(932, 259);
            this.grpInvoiceData.TabIndex = 37;
            this.grpInvoiceData.Text = "Invoice Details";
            // 
            // grdSalesInovice
            // 
            this.grdSalesInovice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSalesInovice.Location = new System.Drawing.Point(12, 28);
            this.grdSalesInovice.MainView = this.grdvwSalesInvoice;
            this.grdSalesInovice.Name = "grdSalesInovice";
            this.grdSalesInovice.Size = new System.Drawing.Size(600, 250);
            this.grdSalesInovice.TabIndex = 38;
            this.grdSalesInovice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSalesInvoice});
            this.grdSalesInovice.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdSalesInovice_ProcessGridKey);
            // 
            // grdvwSalesInvoice
            // 
            this.grdvwSalesInvoice.GridControl = this.grdSalesInovice;
            this.grdvwSalesInvoice.Name = "grdvwSalesInvoice";
            this.grdvwSalesInvoice.OptionsView.ShowGroupPanel = false;
            this.grdvwSalesInvoice.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwSalesInvoice_ShowingEditor);
            this.grdvwSalesInvoice.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwSalesInvoice_CellValueChanged);
            this.grdvwSalesInvoice.GotFocus += new System.EventHandler(this.grdvwSalesInvoice_GotFocus);
            this.grdvwSalesInvoice.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwSalesInvoice_RowCellStyle);
            this.grdvwSalesInvoice.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvwSalesInvoice_CustomDrawRowIndicator);
            this.grdvwSalesInvoice.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grdvwSalesInvoice_CustomColumnDisplayText);
            this.grdvwSalesInvoice.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvwSalesInvoice_ValidatingEditor);
            this.grdvwSalesInvoice.LostFocus += new System.EventHandler(this.grdvwSalesInvoice_LostFocus);
            this.grdvwSalesInvoice.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grdvwSalesInvoice_CustomDrawColumnHeader);
            this.grdvwSalesInvoice.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwSalesInvoice_MouseDown);
            this.grdvwSalesInvoice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.grdvwSalesInvoice_MouseUp);
            this.grdvwSalesInvoice.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grdvwSalesInvoice_MouseMove);
            this.grdvwSalesInvoice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdvwSalesInvoice_KeyDown);
            this.grdvwSalesInvoice.ColumnPositionChanged += new System.EventHandler(this.grdvwSalesInvoice_ColumnPositionChanged);
            this.grdvwSalesInvoice.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwSalesInvoice_ColumnWidthChanged);
            this.grdvwSalesInvoice.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwSalesInvoice_CustomRowCellEdit);
            // 
            // grpInvoiceEntry
            // 
            this.grpInvoiceEntry.Controls.Add(this.grdSalesInovice);
            this.grpInvoiceEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpInvoiceEntry.Location = new System.Drawing.Point(0, 259);
            this.grpInvoiceEntry.Name = "grpInvoiceEntry";
            this.grpInvoiceEntry.Size = new System.Drawing.Size(624, 288);
            this.grpInvoiceEntry.TabIndex = 39;
            this.grpInvoiceEntry.Text = "Invoice Lines";
            // 
            // lblGridDesc
            // 
            this.lblGridDesc.Location = new System.Drawing.Point(12, 10);
            this.lblGridDesc.Name = "lblGridDesc";
            this.lblGridDesc.Size = new System.Drawing.Size(20, 13);
            this.lblGridDesc.TabIndex = 40;
            this.lblGridDesc.Text = "";
            // 
            // btnInsertLine
            // 
            this.btnInsertLine.Location = new System.Drawing.Point(12, 38);
            this.btnInsertLine.Name = "btnInsertLine";
            this.btnInsertLine.Size = new System.Drawing.Size(93, 23);
            this.btnInsertLine.TabIndex = 41;
            this.btnInsertLine.Text = "Insert Line";
            this.btnInsertLine.Click += new System.EventHandler(this.btnInsertLine_Click);
            // 
            // btnDeleteLine
            // 
            this.btnDeleteLine.Location = new System.Drawing.Point(111, 38);
            this.btnDeleteLine.Name = "btnDeleteLine";
            this.btnDeleteLine.Size = new System.Drawing.Size(93, 23);
            this.btnDeleteLine.TabIndex = 42;
            this.btnDeleteLine.Text = "Delete Line";
            this.btnDeleteLine.Click += new System.EventHandler(this.btnDeleteLine_Click);
            // 
            // btnCreateRule
            // 
            this.btnCreateRule.Location = new System.Drawing.Point(210, 38);
            this.btnCreateRule.Name = "btnCreateRule";
            this.btnCreateRule.Size = new System.Drawing.Size(93, 23);
            this.btnCreateRule.TabIndex = 43;
            this.btnCreateRule.Text = "Create Rule";
            this.btnCreateRule.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(309, 38);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 44;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(390, 38);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 45;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnStore
            // 
            this.btnStore.Location = new System.Drawing.Point(471, 38);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(75, 23);
            this.btnStore.TabIndex = 46;
            this.btnStore.Text = "Store";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(552, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 47;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(633, 38);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 48;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblGridDesc);
            this.panelControl1.Controls.Add(this.btnInsertLine);
            this.panelControl1.Controls.Add(this.btnDeleteLine);
            this.panelControl1.Controls.Add(this.btnCreateRule);
            this.panelControl1.Controls.Add(this.btnAdd);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnStore);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnFinish);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 547);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(726, 73);
            this.panelControl1.TabIndex = 49;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1100, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 680);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1100, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 656);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1100, 24);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 656);
            // 
            // DetailedInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 680);
            this.Controls.Add(this.grpInvoiceEntry);
            this.Controls.Add(this.grpInvoiceData);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.KeyPreview = true;
            this.Name = "DetailedInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detailed Invoice";
            this.Load += new System.EventHandler(this.DetailedInvoice_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailedInvoice_KeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetailedInvoice_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionalRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettlDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankIntAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceData)).EndInit();
            this.grpInvoiceData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesInovice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSalesInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceEntry)).EndInit();
            this.grpInvoiceEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl lblInvNo;
    }
}
