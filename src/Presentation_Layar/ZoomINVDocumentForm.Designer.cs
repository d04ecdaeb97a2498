namespace ZalmeNia.Presentation_Layar
{
    partial class ZoomINVDocumentForm
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZoomINVDocumentForm));
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnJrnlNo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.txtNLJournalNo = new DevExpress.XtraEditors.TextEdit();
            this.lblJrnlNo = new DevExpress.XtraEditors.LabelControl();
            this.btnStockMoveNo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSLEntry = new DevExpress.XtraEditors.SimpleButton();
            this.txtStockMoveNo = new DevExpress.XtraEditors.TextEdit();
            this.lblStockMoveNo = new DevExpress.XtraEditors.LabelControl();
            this.txtEntryNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEntryNo = new DevExpress.XtraEditors.LabelControl();
            this.tabCtrlDomesticInvoice = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.lblDeliveryAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtInvoiceAcc = new DevExpress.XtraEditors.TextEdit();
            this.txtDelDueDate = new DevExpress.XtraEditors.TextEdit();
            this.txtDueDate = new DevExpress.XtraEditors.TextEdit();
            this.txtTranDate = new DevExpress.XtraEditors.TextEdit();
            this.txtOptionalRef = new DevExpress.XtraEditors.TextEdit();
            this.lblOptionalRef = new DevExpress.XtraEditors.LabelControl();
            this.dateEditPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblDueDate = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalWeight = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalWeight = new DevExpress.XtraEditors.TextEdit();
            this.grdPOP = new DevExpress.XtraGrid.GridControl();
            this.grdvwPOP = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.txtPLDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblPLDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtSuppOrderRef = new DevExpress.XtraEditors.TextEdit();
            this.lblSuppDocRef = new DevExpress.XtraEditors.LabelControl();
            this.lblWareHouse = new DevExpress.XtraEditors.LabelControl();
            this.lblDocumentPriority = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentPriority = new DevExpress.XtraEditors.TextEdit();
            this.lblPaymentDays = new DevExpress.XtraEditors.LabelControl();
            this.txtPaymentDays = new DevExpress.XtraEditors.TextEdit();
            this.lblDeliveryDueOn = new DevExpress.XtraEditors.LabelControl();
            this.txtWareHouse = new DevExpress.XtraEditors.TextEdit();
            this.lblExchRate = new DevExpress.XtraEditors.LabelControl();
            this.txtExchRate = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblSourceDoc = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtSourceDoc = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumentNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentNo = new DevExpress.XtraEditors.TextEdit();
            this.tabDeliveryInfo = new DevExpress.XtraTab.XtraTabPage();
            this.chkEditAllowPartDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.lblAllowPartDelivery = new DevExpress.XtraEditors.LabelControl();
            this.txtComment2 = new DevExpress.XtraEditors.TextEdit();
            this.txtComment1 = new DevExpress.XtraEditors.TextEdit();
            this.lblComments = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.lblDeliveryName = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryName = new DevExpress.XtraEditors.TextEdit();
            this.lblShipTo = new DevExpress.XtraEditors.LabelControl();
            this.txtShipto = new DevExpress.XtraEditors.TextEdit();
            this.lblDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryInfoDocNo = new DevExpress.XtraEditors.TextEdit();
            this.tabCustomerInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grpAgeingDetails = new DevExpress.XtraEditors.GroupControl();
            this.txtOver150days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver150Days = new DevExpress.XtraEditors.LabelControl();
            this.txtOver120Days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver120Days = new DevExpress.XtraEditors.LabelControl();
            this.txtOver90Days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver90Days = new DevExpress.XtraEditors.LabelControl();
            this.txtOver60Days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver60Days = new DevExpress.XtraEditors.LabelControl();
            this.txtOver30Days = new DevExpress.XtraEditors.TextEdit();
            this.lblOver30Days = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrent = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrent = new DevExpress.XtraEditors.LabelControl();
            this.lblCreditBalence = new DevExpress.XtraEditors.LabelControl();
            this.txtCreditBalence = new DevExpress.XtraEditors.TextEdit();
            this.lblPrevYearTurnOver = new DevExpress.XtraEditors.LabelControl();
            this.txtPrevYearTurnOver = new DevExpress.XtraEditors.TextEdit();
            this.lblThisYearTurnOver = new DevExpress.XtraEditors.LabelControl();
            this.txtThisYearTurnOver = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplierClasfn = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierClasfn = new DevExpress.XtraEditors.TextEdit();
            this.lblVatReg = new DevExpress.XtraEditors.LabelControl();
            this.txtVatReg = new DevExpress.XtraEditors.TextEdit();
            this.lblCountryCode = new DevExpress.XtraEditors.LabelControl();
            this.txtCountryCode = new DevExpress.XtraEditors.TextEdit();
            this.lblVatCode = new DevExpress.XtraEditors.LabelControl();
            this.txtVatCode = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierInfoComment2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierInfoComment1 = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplerInfoComment = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierInfoAddress4 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierInfoAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSupplierInfoAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplierInfoAddress = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplierInfoAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplierInfoSupplier = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplier = new DevExpress.XtraEditors.TextEdit();
            this.lblSupplerInfoDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtSupplerInfoDocumentNo = new DevExpress.XtraEditors.TextEdit();
            this.tabDocumentInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grpUserDefinedInformation = new DevExpress.XtraEditors.GroupControl();
            this.lblUdf6 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf6 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf5 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf5 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf4 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf4 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf3 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf3 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf2 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf1 = new DevExpress.XtraEditors.TextEdit();
            this.cboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblDocunentInfoDocNo = new DevExpress.XtraEditors.LabelControl();
            this.txtDocumentInfoDocNo = new DevExpress.XtraEditors.TextEdit();
            this.groDocumentInfo = new DevExpress.XtraEditors.GroupControl();
            this.cboPriceCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPriceCode = new DevExpress.XtraEditors.LabelControl();
            this.lblAnalName = new DevExpress.XtraEditors.LabelControl();
            this.txtDepartment = new DevExpress.XtraEditors.TextEdit();
            this.lblMovementRef = new DevExpress.XtraEditors.LabelControl();
            this.txtMovementRef = new DevExpress.XtraEditors.TextEdit();
            this.lblSetlDisc = new DevExpress.XtraEditors.LabelControl();
            this.txtSetlDisc = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.tabCashDetl = new DevExpress.XtraTab.XtraTabPage();
            this.lblPaymentDisc = new DevExpress.XtraEditors.LabelControl();
            this.txtPaymentDisc = new DevExpress.XtraEditors.TextEdit();
            this.txtBankAcc = new DevExpress.XtraEditors.TextEdit();
            this.txtFolioNum = new DevExpress.XtraEditors.TextEdit();
            this.txtPayDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblBankAcc = new DevExpress.XtraEditors.LabelControl();
            this.lblFolioNum = new DevExpress.XtraEditors.LabelControl();
            this.lblPytDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtCashDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblCashDocNo = new DevExpress.XtraEditors.LabelControl();
            this.tabPeriodicInfo = new DevExpress.XtraTab.XtraTabPage();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLJournalNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockMoveNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlDomesticInvoice)).BeginInit();
            this.tabCtrlDomesticInvoice.SuspendLayout();
            this.tabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionalRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppOrderRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).BeginInit();
            this.tabDeliveryInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditAllowPartDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryInfoDocNo.Properties)).BeginInit();
            this.tabCustomerInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAgeingDetails)).BeginInit();
            this.grpAgeingDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver150days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver120Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver90Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver60Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver30Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditBalence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevYearTurnOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisYearTurnOver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierClasfn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoComment2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoComment1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplerInfoDocumentNo.Properties)).BeginInit();
            this.tabDocumentInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefinedInformation)).BeginInit();
            this.grpUserDefinedInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentInfoDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groDocumentInfo)).BeginInit();
            this.groDocumentInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetlDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            this.tabCashDetl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolioNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashDocNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnJrnlNo);
            this.panelControl2.Controls.Add(this.txtNLJournalNo);
            this.panelControl2.Controls.Add(this.lblJrnlNo);
            this.panelControl2.Controls.Add(this.btnStockMoveNo);
            this.panelControl2.Controls.Add(this.btnSLEntry);
            this.panelControl2.Controls.Add(this.txtStockMoveNo);
            this.panelControl2.Controls.Add(this.lblStockMoveNo);
            this.panelControl2.Controls.Add(this.txtEntryNo);
            this.panelControl2.Controls.Add(this.lblEntryNo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(968, 42);
            this.panelControl2.TabIndex = 103;
            // 
            // btnJrnlNo
            // 
            this.btnJrnlNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnJrnlNo.ImageOptions.ImageIndex = 0;
            this.btnJrnlNo.ImageOptions.ImageList = this.imageCollection1;
            this.btnJrnlNo.Location = new System.Drawing.Point(240, 9);
            this.btnJrnlNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnJrnlNo.Name = "btnJrnlNo";
            this.btnJrnlNo.Size = new System.Drawing.Size(29, 25);
            this.btnJrnlNo.TabIndex = 1;
            this.btnJrnlNo.Click += new System.EventHandler(this.btnJrnlNo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // txtNLJournalNo
            // 
            this.txtNLJournalNo.Location = new System.Drawing.Point(115, 9);
            this.txtNLJournalNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNLJournalNo.Name = "txtNLJournalNo";
            this.txtNLJournalNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNLJournalNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNLJournalNo.Properties.ReadOnly = true;
            this.txtNLJournalNo.Size = new System.Drawing.Size(118, 23);
            this.txtNLJournalNo.TabIndex = 0;
            // 
            // lblJrnlNo
            // 
            this.lblJrnlNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJrnlNo.Location = new System.Drawing.Point(22, 14);
            this.lblJrnlNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblJrnlNo.Name = "lblJrnlNo";
            this.lblJrnlNo.Size = new System.Drawing.Size(82, 16);
            this.lblJrnlNo.TabIndex = 32;
            this.lblJrnlNo.Text = "NL Journal No.";
            // 
            // btnStockMoveNo
            // 
            this.btnStockMoveNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStockMoveNo.ImageOptions.ImageIndex = 0;
            this.btnStockMoveNo.ImageOptions.ImageList = this.imageCollection1;
            this.btnStockMoveNo.Location = new System.Drawing.Point(912, 10);
            this.btnStockMoveNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStockMoveNo.Name = "btnStockMoveNo";
            this.btnStockMoveNo.Size = new System.Drawing.Size(29, 25);
            this.btnStockMoveNo.TabIndex = 24;
            this.btnStockMoveNo.Visible = false;
            this.btnStockMoveNo.Click += new System.EventHandler(this.btnStockMoveNo_Click);
            // 
            // btnSLEntry
            // 
            this.btnSLEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSLEntry.ImageOptions.ImageIndex = 0;
            this.btnSLEntry.ImageOptions.ImageList = this.imageCollection1;
            this.btnSLEntry.Location = new System.Drawing.Point(552, 10);
            this.btnSLEntry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSLEntry.Name = "btnSLEntry";
            this.btnSLEntry.Size = new System.Drawing.Size(29, 25);
            this.btnSLEntry.TabIndex = 3;
            this.btnSLEntry.Click += new System.EventHandler(this.btnSLEntry_Click);
            // 
            // txtStockMoveNo
            // 
            this.txtStockMoveNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStockMoveNo.Location = new System.Drawing.Point(789, 9);
            this.txtStockMoveNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStockMoveNo.Name = "txtStockMoveNo";
            this.txtStockMoveNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtStockMoveNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtStockMoveNo.Properties.ReadOnly = true;
            this.txtStockMoveNo.Size = new System.Drawing.Size(117, 23);
            this.txtStockMoveNo.TabIndex = 29;
            this.txtStockMoveNo.Visible = false;
            // 
            // lblStockMoveNo
            // 
            this.lblStockMoveNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStockMoveNo.Location = new System.Drawing.Point(692, 14);
            this.lblStockMoveNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStockMoveNo.Name = "lblStockMoveNo";
            this.lblStockMoveNo.Size = new System.Drawing.Size(88, 16);
            this.lblStockMoveNo.TabIndex = 30;
            this.lblStockMoveNo.Text = "Stock Move No.";
            this.lblStockMoveNo.Visible = false;
            // 
            // txtEntryNo
            // 
            this.txtEntryNo.Location = new System.Drawing.Point(428, 10);
            this.txtEntryNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEntryNo.Name = "txtEntryNo";
            this.txtEntryNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtEntryNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtEntryNo.Properties.ReadOnly = true;
            this.txtEntryNo.Size = new System.Drawing.Size(117, 23);
            this.txtEntryNo.TabIndex = 2;
            // 
            // lblEntryNo
            // 
            this.lblEntryNo.Location = new System.Drawing.Point(351, 14);
            this.lblEntryNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEntryNo.Name = "lblEntryNo";
            this.lblEntryNo.Size = new System.Drawing.Size(69, 16);
            this.lblEntryNo.TabIndex = 26;
            this.lblEntryNo.Text = "PL Entry No.";
            // 
            // tabCtrlDomesticInvoice
            // 
            this.tabCtrlDomesticInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrlDomesticInvoice.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabCtrlDomesticInvoice.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tabCtrlDomesticInvoice.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabCtrlDomesticInvoice.Location = new System.Drawing.Point(0, 43);
            this.tabCtrlDomesticInvoice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabCtrlDomesticInvoice.Name = "tabCtrlDomesticInvoice";
            this.tabCtrlDomesticInvoice.SelectedTabPage = this.tabMain;
            this.tabCtrlDomesticInvoice.Size = new System.Drawing.Size(968, 460);
            this.tabCtrlDomesticInvoice.TabIndex = 104;
            this.tabCtrlDomesticInvoice.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain,
            this.tabDeliveryInfo,
            this.tabCustomerInfo,
            this.tabDocumentInfo,
            this.tabCashDetl,
            this.tabPeriodicInfo});
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.lblDeliveryAcc);
            this.tabMain.Controls.Add(this.txtInvoiceAcc);
            this.tabMain.Controls.Add(this.txtDelDueDate);
            this.tabMain.Controls.Add(this.txtDueDate);
            this.tabMain.Controls.Add(this.txtTranDate);
            this.tabMain.Controls.Add(this.txtOptionalRef);
            this.tabMain.Controls.Add(this.lblOptionalRef);
            this.tabMain.Controls.Add(this.dateEditPeriod);
            this.tabMain.Controls.Add(this.lblDueDate);
            this.tabMain.Controls.Add(this.lblTotalWeight);
            this.tabMain.Controls.Add(this.txtTotalWeight);
            this.tabMain.Controls.Add(this.grdPOP);
            this.tabMain.Controls.Add(this.txtPLDescription);
            this.tabMain.Controls.Add(this.lblPLDescription);
            this.tabMain.Controls.Add(this.txtSuppOrderRef);
            this.tabMain.Controls.Add(this.lblSuppDocRef);
            this.tabMain.Controls.Add(this.lblWareHouse);
            this.tabMain.Controls.Add(this.lblDocumentPriority);
            this.tabMain.Controls.Add(this.txtDocumentPriority);
            this.tabMain.Controls.Add(this.lblPaymentDays);
            this.tabMain.Controls.Add(this.txtPaymentDays);
            this.tabMain.Controls.Add(this.lblDeliveryDueOn);
            this.tabMain.Controls.Add(this.txtWareHouse);
            this.tabMain.Controls.Add(this.lblExchRate);
            this.tabMain.Controls.Add(this.txtExchRate);
            this.tabMain.Controls.Add(this.lblCurrency);
            this.tabMain.Controls.Add(this.txtCurrency);
            this.tabMain.Controls.Add(this.lblSupplier);
            this.tabMain.Controls.Add(this.txtDeliveryAcc);
            this.tabMain.Controls.Add(this.lblSourceDoc);
            this.tabMain.Controls.Add(this.lblPeriod);
            this.tabMain.Controls.Add(this.lblDate);
            this.tabMain.Controls.Add(this.txtSourceDoc);
            this.tabMain.Controls.Add(this.lblDocumentNo);
            this.tabMain.Controls.Add(this.txtDocumentNo);
            this.tabMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(957, 424);
            this.tabMain.Text = "Main";
            // 
            // lblDeliveryAcc
            // 
            this.lblDeliveryAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDeliveryAcc.Location = new System.Drawing.Point(253, 18);
            this.lblDeliveryAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeliveryAcc.Name = "lblDeliveryAcc";
            this.lblDeliveryAcc.Size = new System.Drawing.Size(68, 16);
            this.lblDeliveryAcc.TabIndex = 210;
            this.lblDeliveryAcc.Text = "Delivery A/c";
            this.lblDeliveryAcc.Visible = false;
            // 
            // txtInvoiceAcc
            // 
            this.txtInvoiceAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtInvoiceAcc.EnterMoveNextControl = true;
            this.txtInvoiceAcc.Location = new System.Drawing.Point(335, 49);
            this.txtInvoiceAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInvoiceAcc.Name = "txtInvoiceAcc";
            this.txtInvoiceAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtInvoiceAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtInvoiceAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInvoiceAcc.Properties.ReadOnly = true;
            this.txtInvoiceAcc.Size = new System.Drawing.Size(117, 23);
            this.txtInvoiceAcc.TabIndex = 9;
            // 
            // txtDelDueDate
            // 
            this.txtDelDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDelDueDate.EnterMoveNextControl = true;
            this.txtDelDueDate.Location = new System.Drawing.Point(583, 15);
            this.txtDelDueDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDelDueDate.Name = "txtDelDueDate";
            this.txtDelDueDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDelDueDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDelDueDate.Properties.Mask.EditMask = "d";
            this.txtDelDueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtDelDueDate.Properties.ReadOnly = true;
            this.txtDelDueDate.Size = new System.Drawing.Size(117, 23);
            this.txtDelDueDate.TabIndex = 12;
            // 
            // txtDueDate
            // 
            this.txtDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDueDate.EnterMoveNextControl = true;
            this.txtDueDate.Location = new System.Drawing.Point(583, 85);
            this.txtDueDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDueDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDueDate.Properties.Mask.EditMask = "d";
            this.txtDueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtDueDate.Properties.ReadOnly = true;
            this.txtDueDate.Size = new System.Drawing.Size(117, 23);
            this.txtDueDate.TabIndex = 14;
            // 
            // txtTranDate
            // 
            this.txtTranDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtTranDate.EnterMoveNextControl = true;
            this.txtTranDate.Location = new System.Drawing.Point(113, 49);
            this.txtTranDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTranDate.Name = "txtTranDate";
            this.txtTranDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTranDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTranDate.Properties.Mask.EditMask = "d";
            this.txtTranDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtTranDate.Properties.ReadOnly = true;
            this.txtTranDate.Size = new System.Drawing.Size(117, 23);
            this.txtTranDate.TabIndex = 5;
            // 
            // txtOptionalRef
            // 
            this.txtOptionalRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOptionalRef.EnterMoveNextControl = true;
            this.txtOptionalRef.Location = new System.Drawing.Point(812, 117);
            this.txtOptionalRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOptionalRef.Name = "txtOptionalRef";
            this.txtOptionalRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtOptionalRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtOptionalRef.Properties.MaxLength = 50;
            this.txtOptionalRef.Properties.ReadOnly = true;
            this.txtOptionalRef.Size = new System.Drawing.Size(127, 23);
            this.txtOptionalRef.TabIndex = 19;
            // 
            // lblOptionalRef
            // 
            this.lblOptionalRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOptionalRef.Location = new System.Drawing.Point(719, 121);
            this.lblOptionalRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOptionalRef.Name = "lblOptionalRef";
            this.lblOptionalRef.Size = new System.Drawing.Size(56, 16);
            this.lblOptionalRef.TabIndex = 205;
            this.lblOptionalRef.Text = "Extra Ref.";
            // 
            // dateEditPeriod
            // 
            this.dateEditPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dateEditPeriod.EnterMoveNextControl = true;
            this.dateEditPeriod.Location = new System.Drawing.Point(113, 84);
            this.dateEditPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditPeriod.Name = "dateEditPeriod";
            this.dateEditPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dateEditPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEditPeriod.Properties.Mask.EditMask = "[0-9]{2}/[0-9]{4}";
            this.dateEditPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditPeriod.Properties.ReadOnly = true;
            this.dateEditPeriod.Size = new System.Drawing.Size(117, 23);
            this.dateEditPeriod.TabIndex = 6;
            // 
            // lblDueDate
            // 
            this.lblDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDueDate.Location = new System.Drawing.Point(474, 89);
            this.lblDueDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(95, 16);
            this.lblDueDate.TabIndex = 37;
            this.lblDueDate.Text = "Payment Due On";
            this.lblDueDate.Visible = false;
            // 
            // lblTotalWeight
            // 
            this.lblTotalWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalWeight.Location = new System.Drawing.Point(771, 389);
            this.lblTotalWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTotalWeight.Name = "lblTotalWeight";
            this.lblTotalWeight.Size = new System.Drawing.Size(73, 16);
            this.lblTotalWeight.TabIndex = 36;
            this.lblTotalWeight.Text = "Total Weight";
            // 
            // txtTotalWeight
            // 
            this.txtTotalWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalWeight.EditValue = "0.00";
            this.txtTotalWeight.Location = new System.Drawing.Point(855, 385);
            this.txtTotalWeight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalWeight.Name = "txtTotalWeight";
            this.txtTotalWeight.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.txtTotalWeight.Properties.Appearance.Options.UseFont = true;
            this.txtTotalWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalWeight.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTotalWeight.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotalWeight.Size = new System.Drawing.Size(96, 24);
            this.txtTotalWeight.TabIndex = 21;
            // 
            // grdPOP
            // 
            this.grdPOP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // grdPOP.EmbeddedNavigator
            // 
            this.grdPOP.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPOP.Location = new System.Drawing.Point(10, 160);
            this.grdPOP.MainView = this.grdvwPOP;
            this.grdPOP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPOP.Name = "grdPOP";
            this.grdPOP.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.grdPOP.Size = new System.Drawing.Size(940, 225);
            this.grdPOP.TabIndex = 20;
            this.grdPOP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPOP});
            // 
            // grdvwPOP
            // 
            this.grdvwPOP.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwPOP.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwPOP.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwPOP.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwPOP.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwPOP.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwPOP.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwPOP.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwPOP.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwPOP.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwPOP.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPOP.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPOP.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwPOP.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwPOP.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwPOP.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwPOP.GridControl = this.grdPOP;
            this.grdvwPOP.Name = "grdvwPOP";
            this.grdvwPOP.OptionsCustomization.AllowSort = false;
            this.grdvwPOP.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwPOP.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwPOP.OptionsView.ShowFooter = true;
            this.grdvwPOP.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // txtPLDescription
            // 
            this.txtPLDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPLDescription.EnterMoveNextControl = true;
            this.txtPLDescription.Location = new System.Drawing.Point(812, 85);
            this.txtPLDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPLDescription.Name = "txtPLDescription";
            this.txtPLDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPLDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPLDescription.Properties.MaxLength = 50;
            this.txtPLDescription.Properties.ReadOnly = true;
            this.txtPLDescription.Size = new System.Drawing.Size(127, 23);
            this.txtPLDescription.TabIndex = 18;
            // 
            // lblPLDescription
            // 
            this.lblPLDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPLDescription.Location = new System.Drawing.Point(719, 89);
            this.lblPLDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPLDescription.Name = "lblPLDescription";
            this.lblPLDescription.Size = new System.Drawing.Size(80, 16);
            this.lblPLDescription.TabIndex = 29;
            this.lblPLDescription.Text = "PL Description";
            // 
            // txtSuppOrderRef
            // 
            this.txtSuppOrderRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSuppOrderRef.EnterMoveNextControl = true;
            this.txtSuppOrderRef.Location = new System.Drawing.Point(812, 49);
            this.txtSuppOrderRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSuppOrderRef.Name = "txtSuppOrderRef";
            this.txtSuppOrderRef.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSuppOrderRef.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSuppOrderRef.Properties.MaxLength = 15;
            this.txtSuppOrderRef.Properties.ReadOnly = true;
            this.txtSuppOrderRef.Size = new System.Drawing.Size(127, 23);
            this.txtSuppOrderRef.TabIndex = 17;
            // 
            // lblSuppDocRef
            // 
            this.lblSuppDocRef.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSuppDocRef.Location = new System.Drawing.Point(719, 53);
            this.lblSuppDocRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSuppDocRef.Name = "lblSuppDocRef";
            this.lblSuppDocRef.Size = new System.Drawing.Size(85, 16);
            this.lblSuppDocRef.TabIndex = 27;
            this.lblSuppDocRef.Text = "Supp Doc. Ref.";
            // 
            // lblWareHouse
            // 
            this.lblWareHouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblWareHouse.Location = new System.Drawing.Point(719, 18);
            this.lblWareHouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWareHouse.Name = "lblWareHouse";
            this.lblWareHouse.Size = new System.Drawing.Size(65, 16);
            this.lblWareHouse.TabIndex = 26;
            this.lblWareHouse.Text = "Warehouse";
            // 
            // lblDocumentPriority
            // 
            this.lblDocumentPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDocumentPriority.Location = new System.Drawing.Point(474, 121);
            this.lblDocumentPriority.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocumentPriority.Name = "lblDocumentPriority";
            this.lblDocumentPriority.Size = new System.Drawing.Size(101, 16);
            this.lblDocumentPriority.TabIndex = 25;
            this.lblDocumentPriority.Text = "Document Priority";
            // 
            // txtDocumentPriority
            // 
            this.txtDocumentPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocumentPriority.EditValue = "1";
            this.txtDocumentPriority.EnterMoveNextControl = true;
            this.txtDocumentPriority.Location = new System.Drawing.Point(583, 117);
            this.txtDocumentPriority.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocumentPriority.Name = "txtDocumentPriority";
            this.txtDocumentPriority.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDocumentPriority.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDocumentPriority.Properties.Mask.EditMask = "[0-9]";
            this.txtDocumentPriority.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocumentPriority.Properties.ReadOnly = true;
            this.txtDocumentPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDocumentPriority.Size = new System.Drawing.Size(117, 23);
            this.txtDocumentPriority.TabIndex = 15;
            // 
            // lblPaymentDays
            // 
            this.lblPaymentDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaymentDays.Location = new System.Drawing.Point(474, 53);
            this.lblPaymentDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPaymentDays.Name = "lblPaymentDays";
            this.lblPaymentDays.Size = new System.Drawing.Size(80, 16);
            this.lblPaymentDays.TabIndex = 20;
            this.lblPaymentDays.Text = "Payment Days";
            // 
            // txtPaymentDays
            // 
            this.txtPaymentDays.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaymentDays.EnterMoveNextControl = true;
            this.txtPaymentDays.Location = new System.Drawing.Point(583, 49);
            this.txtPaymentDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPaymentDays.Name = "txtPaymentDays";
            this.txtPaymentDays.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaymentDays.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaymentDays.Properties.Mask.EditMask = "[0-9]*";
            this.txtPaymentDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPaymentDays.Properties.ReadOnly = true;
            this.txtPaymentDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPaymentDays.Size = new System.Drawing.Size(117, 23);
            this.txtPaymentDays.TabIndex = 13;
            // 
            // lblDeliveryDueOn
            // 
            this.lblDeliveryDueOn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeliveryDueOn.Location = new System.Drawing.Point(474, 18);
            this.lblDeliveryDueOn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeliveryDueOn.Name = "lblDeliveryDueOn";
            this.lblDeliveryDueOn.Size = new System.Drawing.Size(91, 16);
            this.lblDeliveryDueOn.TabIndex = 18;
            this.lblDeliveryDueOn.Text = "Delivery Due On";
            // 
            // txtWareHouse
            // 
            this.txtWareHouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWareHouse.EnterMoveNextControl = true;
            this.txtWareHouse.Location = new System.Drawing.Point(812, 15);
            this.txtWareHouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWareHouse.Name = "txtWareHouse";
            this.txtWareHouse.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWareHouse.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWareHouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWareHouse.Properties.ReadOnly = true;
            this.txtWareHouse.Size = new System.Drawing.Size(96, 23);
            this.txtWareHouse.TabIndex = 16;
            // 
            // lblExchRate
            // 
            this.lblExchRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExchRate.Location = new System.Drawing.Point(253, 121);
            this.lblExchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExchRate.Name = "lblExchRate";
            this.lblExchRate.Size = new System.Drawing.Size(60, 16);
            this.lblExchRate.TabIndex = 16;
            this.lblExchRate.Text = "Exch. Rate";
            // 
            // txtExchRate
            // 
            this.txtExchRate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtExchRate.EnterMoveNextControl = true;
            this.txtExchRate.Location = new System.Drawing.Point(335, 117);
            this.txtExchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtExchRate.Name = "txtExchRate";
            this.txtExchRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtExchRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtExchRate.Properties.Mask.EditMask = "[0-9]*[.][0-9]{2}";
            this.txtExchRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtExchRate.Properties.ReadOnly = true;
            this.txtExchRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExchRate.Size = new System.Drawing.Size(117, 23);
            this.txtExchRate.TabIndex = 11;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrency.Location = new System.Drawing.Point(253, 89);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 16);
            this.lblCurrency.TabIndex = 14;
            this.lblCurrency.Text = "Currency";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCurrency.Enabled = false;
            this.txtCurrency.EnterMoveNextControl = true;
            this.txtCurrency.Location = new System.Drawing.Point(335, 85);
            this.txtCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(117, 23);
            this.txtCurrency.TabIndex = 10;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSupplier.Location = new System.Drawing.Point(253, 53);
            this.lblSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(63, 16);
            this.lblSupplier.TabIndex = 10;
            this.lblSupplier.Text = "Invoice A/c";
            // 
            // txtDeliveryAcc
            // 
            this.txtDeliveryAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDeliveryAcc.EnterMoveNextControl = true;
            this.txtDeliveryAcc.Location = new System.Drawing.Point(335, 15);
            this.txtDeliveryAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeliveryAcc.Name = "txtDeliveryAcc";
            this.txtDeliveryAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDeliveryAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDeliveryAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryAcc.Properties.ReadOnly = true;
            this.txtDeliveryAcc.Size = new System.Drawing.Size(117, 23);
            this.txtDeliveryAcc.TabIndex = 8;
            this.txtDeliveryAcc.Visible = false;
            // 
            // lblSourceDoc
            // 
            this.lblSourceDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSourceDoc.Location = new System.Drawing.Point(20, 121);
            this.lblSourceDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSourceDoc.Name = "lblSourceDoc";
            this.lblSourceDoc.Size = new System.Drawing.Size(69, 16);
            this.lblSourceDoc.TabIndex = 8;
            this.lblSourceDoc.Text = "Source Doc.";
            // 
            // lblPeriod
            // 
            this.lblPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPeriod.Location = new System.Drawing.Point(20, 89);
            this.lblPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(36, 16);
            this.lblPeriod.TabIndex = 7;
            this.lblPeriod.Text = "Period";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDate.Location = new System.Drawing.Point(20, 53);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(26, 16);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "Date";
            // 
            // txtSourceDoc
            // 
            this.txtSourceDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSourceDoc.EnterMoveNextControl = true;
            this.txtSourceDoc.Location = new System.Drawing.Point(113, 117);
            this.txtSourceDoc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSourceDoc.Name = "txtSourceDoc";
            this.txtSourceDoc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSourceDoc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSourceDoc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSourceDoc.Properties.ReadOnly = true;
            this.txtSourceDoc.Size = new System.Drawing.Size(117, 23);
            this.txtSourceDoc.TabIndex = 7;
            // 
            // lblDocumentNo
            // 
            this.lblDocumentNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDocumentNo.Location = new System.Drawing.Point(20, 18);
            this.lblDocumentNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocumentNo.Name = "lblDocumentNo";
            this.lblDocumentNo.Size = new System.Drawing.Size(80, 16);
            this.lblDocumentNo.TabIndex = 1;
            this.lblDocumentNo.Text = "Document No.";
            // 
            // txtDocumentNo
            // 
            this.txtDocumentNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtDocumentNo.EnterMoveNextControl = true;
            this.txtDocumentNo.Location = new System.Drawing.Point(113, 15);
            this.txtDocumentNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocumentNo.Name = "txtDocumentNo";
            this.txtDocumentNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDocumentNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDocumentNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumentNo.Properties.ReadOnly = true;
            this.txtDocumentNo.Size = new System.Drawing.Size(117, 23);
            this.txtDocumentNo.TabIndex = 4;
            // 
            // tabDeliveryInfo
            // 
            this.tabDeliveryInfo.Controls.Add(this.chkEditAllowPartDelivery);
            this.tabDeliveryInfo.Controls.Add(this.lblAllowPartDelivery);
            this.tabDeliveryInfo.Controls.Add(this.txtComment2);
            this.tabDeliveryInfo.Controls.Add(this.txtComment1);
            this.tabDeliveryInfo.Controls.Add(this.lblComments);
            this.tabDeliveryInfo.Controls.Add(this.txtAddress4);
            this.tabDeliveryInfo.Controls.Add(this.txtAddress3);
            this.tabDeliveryInfo.Controls.Add(this.txtAddress2);
            this.tabDeliveryInfo.Controls.Add(this.lblAddress);
            this.tabDeliveryInfo.Controls.Add(this.txtAddress1);
            this.tabDeliveryInfo.Controls.Add(this.lblDeliveryName);
            this.tabDeliveryInfo.Controls.Add(this.txtDeliveryName);
            this.tabDeliveryInfo.Controls.Add(this.lblShipTo);
            this.tabDeliveryInfo.Controls.Add(this.txtShipto);
            this.tabDeliveryInfo.Controls.Add(this.lblDocNo);
            this.tabDeliveryInfo.Controls.Add(this.txtDeliveryInfoDocNo);
            this.tabDeliveryInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabDeliveryInfo.Name = "tabDeliveryInfo";
            this.tabDeliveryInfo.Size = new System.Drawing.Size(957, 424);
            this.tabDeliveryInfo.Text = "Delivery Info";
            // 
            // chkEditAllowPartDelivery
            // 
            this.chkEditAllowPartDelivery.EditValue = true;
            this.chkEditAllowPartDelivery.Location = new System.Drawing.Point(574, 27);
            this.chkEditAllowPartDelivery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkEditAllowPartDelivery.Name = "chkEditAllowPartDelivery";
            this.chkEditAllowPartDelivery.Properties.Caption = "Yes";
            this.chkEditAllowPartDelivery.Properties.ReadOnly = true;
            this.chkEditAllowPartDelivery.Size = new System.Drawing.Size(87, 20);
            this.chkEditAllowPartDelivery.TabIndex = 10;
            // 
            // lblAllowPartDelivery
            // 
            this.lblAllowPartDelivery.Location = new System.Drawing.Point(456, 31);
            this.lblAllowPartDelivery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAllowPartDelivery.Name = "lblAllowPartDelivery";
            this.lblAllowPartDelivery.Size = new System.Drawing.Size(113, 16);
            this.lblAllowPartDelivery.TabIndex = 16;
            this.lblAllowPartDelivery.Text = "Allow Part Delivery?";
            // 
            // txtComment2
            // 
            this.txtComment2.EnterMoveNextControl = true;
            this.txtComment2.Location = new System.Drawing.Point(171, 309);
            this.txtComment2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComment2.Name = "txtComment2";
            this.txtComment2.Properties.ReadOnly = true;
            this.txtComment2.Size = new System.Drawing.Size(245, 23);
            this.txtComment2.TabIndex = 9;
            // 
            // txtComment1
            // 
            this.txtComment1.EnterMoveNextControl = true;
            this.txtComment1.Location = new System.Drawing.Point(171, 277);
            this.txtComment1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtComment1.Name = "txtComment1";
            this.txtComment1.Properties.ReadOnly = true;
            this.txtComment1.Size = new System.Drawing.Size(245, 23);
            this.txtComment1.TabIndex = 8;
            // 
            // lblComments
            // 
            this.lblComments.Location = new System.Drawing.Point(20, 281);
            this.lblComments.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(61, 16);
            this.lblComments.TabIndex = 13;
            this.lblComments.Text = "Comments";
            // 
            // txtAddress4
            // 
            this.txtAddress4.EnterMoveNextControl = true;
            this.txtAddress4.Location = new System.Drawing.Point(171, 236);
            this.txtAddress4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress4.Name = "txtAddress4";
            this.txtAddress4.Properties.ReadOnly = true;
            this.txtAddress4.Size = new System.Drawing.Size(245, 23);
            this.txtAddress4.TabIndex = 7;
            // 
            // txtAddress3
            // 
            this.txtAddress3.EnterMoveNextControl = true;
            this.txtAddress3.Location = new System.Drawing.Point(171, 204);
            this.txtAddress3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress3.Name = "txtAddress3";
            this.txtAddress3.Properties.ReadOnly = true;
            this.txtAddress3.Size = new System.Drawing.Size(245, 23);
            this.txtAddress3.TabIndex = 6;
            // 
            // txtAddress2
            // 
            this.txtAddress2.EnterMoveNextControl = true;
            this.txtAddress2.Location = new System.Drawing.Point(171, 172);
            this.txtAddress2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Properties.ReadOnly = true;
            this.txtAddress2.Size = new System.Drawing.Size(245, 23);
            this.txtAddress2.TabIndex = 5;
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(20, 144);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(46, 16);
            this.lblAddress.TabIndex = 9;
            this.lblAddress.Text = "Address";
            // 
            // txtAddress1
            // 
            this.txtAddress1.EnterMoveNextControl = true;
            this.txtAddress1.Location = new System.Drawing.Point(171, 140);
            this.txtAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Properties.ReadOnly = true;
            this.txtAddress1.Size = new System.Drawing.Size(245, 23);
            this.txtAddress1.TabIndex = 4;
            // 
            // lblDeliveryName
            // 
            this.lblDeliveryName.Location = new System.Drawing.Point(20, 103);
            this.lblDeliveryName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeliveryName.Name = "lblDeliveryName";
            this.lblDeliveryName.Size = new System.Drawing.Size(82, 16);
            this.lblDeliveryName.TabIndex = 7;
            this.lblDeliveryName.Text = "Delivery Name";
            // 
            // txtDeliveryName
            // 
            this.txtDeliveryName.EnterMoveNextControl = true;
            this.txtDeliveryName.Location = new System.Drawing.Point(171, 100);
            this.txtDeliveryName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeliveryName.Name = "txtDeliveryName";
            this.txtDeliveryName.Properties.ReadOnly = true;
            this.txtDeliveryName.Size = new System.Drawing.Size(245, 23);
            this.txtDeliveryName.TabIndex = 3;
            // 
            // lblShipTo
            // 
            this.lblShipTo.Location = new System.Drawing.Point(20, 73);
            this.lblShipTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblShipTo.Name = "lblShipTo";
            this.lblShipTo.Size = new System.Drawing.Size(44, 16);
            this.lblShipTo.TabIndex = 5;
            this.lblShipTo.Text = "Ship To";
            // 
            // txtShipto
            // 
            this.txtShipto.EnterMoveNextControl = true;
            this.txtShipto.Location = new System.Drawing.Point(171, 69);
            this.txtShipto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShipto.Name = "txtShipto";
            this.txtShipto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtShipto.Properties.ReadOnly = true;
            this.txtShipto.Size = new System.Drawing.Size(245, 23);
            this.txtShipto.TabIndex = 1;
            // 
            // lblDocNo
            // 
            this.lblDocNo.Location = new System.Drawing.Point(21, 31);
            this.lblDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocNo.Name = "lblDocNo";
            this.lblDocNo.Size = new System.Drawing.Size(80, 16);
            this.lblDocNo.TabIndex = 3;
            this.lblDocNo.Text = "Document No.";
            // 
            // txtDeliveryInfoDocNo
            // 
            this.txtDeliveryInfoDocNo.EnterMoveNextControl = true;
            this.txtDeliveryInfoDocNo.Location = new System.Drawing.Point(171, 27);
            this.txtDeliveryInfoDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDeliveryInfoDocNo.Name = "txtDeliveryInfoDocNo";
            this.txtDeliveryInfoDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryInfoDocNo.Properties.ReadOnly = true;
            this.txtDeliveryInfoDocNo.Size = new System.Drawing.Size(117, 23);
            this.txtDeliveryInfoDocNo.TabIndex = 0;
            // 
            // tabCustomerInfo
            // 
            this.tabCustomerInfo.Controls.Add(this.grpAgeingDetails);
            this.tabCustomerInfo.Controls.Add(this.lblCreditBalence);
            this.tabCustomerInfo.Controls.Add(this.txtCreditBalence);
            this.tabCustomerInfo.Controls.Add(this.lblPrevYearTurnOver);
            this.tabCustomerInfo.Controls.Add(this.txtPrevYearTurnOver);
            this.tabCustomerInfo.Controls.Add(this.lblThisYearTurnOver);
            this.tabCustomerInfo.Controls.Add(this.txtThisYearTurnOver);
            this.tabCustomerInfo.Controls.Add(this.lblSupplierClasfn);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierClasfn);
            this.tabCustomerInfo.Controls.Add(this.lblVatReg);
            this.tabCustomerInfo.Controls.Add(this.txtVatReg);
            this.tabCustomerInfo.Controls.Add(this.lblCountryCode);
            this.tabCustomerInfo.Controls.Add(this.txtCountryCode);
            this.tabCustomerInfo.Controls.Add(this.lblVatCode);
            this.tabCustomerInfo.Controls.Add(this.txtVatCode);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoComment2);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoComment1);
            this.tabCustomerInfo.Controls.Add(this.lblSupplerInfoComment);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoAddress4);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoAddress3);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoAddress2);
            this.tabCustomerInfo.Controls.Add(this.lblSupplierInfoAddress);
            this.tabCustomerInfo.Controls.Add(this.txtSupplierInfoAddress1);
            this.tabCustomerInfo.Controls.Add(this.lblName);
            this.tabCustomerInfo.Controls.Add(this.txtName);
            this.tabCustomerInfo.Controls.Add(this.lblSupplierInfoSupplier);
            this.tabCustomerInfo.Controls.Add(this.txtSupplier);
            this.tabCustomerInfo.Controls.Add(this.lblSupplerInfoDocNo);
            this.tabCustomerInfo.Controls.Add(this.txtSupplerInfoDocumentNo);
            this.tabCustomerInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabCustomerInfo.Name = "tabCustomerInfo";
            this.tabCustomerInfo.Size = new System.Drawing.Size(957, 424);
            this.tabCustomerInfo.Text = "Supplier Info";
            // 
            // grpAgeingDetails
            // 
            this.grpAgeingDetails.Controls.Add(this.txtOver150days);
            this.grpAgeingDetails.Controls.Add(this.lblOver150Days);
            this.grpAgeingDetails.Controls.Add(this.txtOver120Days);
            this.grpAgeingDetails.Controls.Add(this.lblOver120Days);
            this.grpAgeingDetails.Controls.Add(this.txtOver90Days);
            this.grpAgeingDetails.Controls.Add(this.lblOver90Days);
            this.grpAgeingDetails.Controls.Add(this.txtOver60Days);
            this.grpAgeingDetails.Controls.Add(this.lblOver60Days);
            this.grpAgeingDetails.Controls.Add(this.txtOver30Days);
            this.grpAgeingDetails.Controls.Add(this.lblOver30Days);
            this.grpAgeingDetails.Controls.Add(this.txtCurrent);
            this.grpAgeingDetails.Controls.Add(this.lblCurrent);
            this.grpAgeingDetails.Location = new System.Drawing.Point(3, 335);
            this.grpAgeingDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpAgeingDetails.Name = "grpAgeingDetails";
            this.grpAgeingDetails.Size = new System.Drawing.Size(955, 84);
            this.grpAgeingDetails.TabIndex = 204;
            this.grpAgeingDetails.Text = "Ageing Details";
            // 
            // txtOver150days
            // 
            this.txtOver150days.Enabled = false;
            this.txtOver150days.Location = new System.Drawing.Point(650, 53);
            this.txtOver150days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver150days.Name = "txtOver150days";
            this.txtOver150days.Properties.ReadOnly = true;
            this.txtOver150days.Size = new System.Drawing.Size(105, 23);
            this.txtOver150days.TabIndex = 23;
            // 
            // lblOver150Days
            // 
            this.lblOver150Days.Location = new System.Drawing.Point(652, 31);
            this.lblOver150Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver150Days.Name = "lblOver150Days";
            this.lblOver150Days.Size = new System.Drawing.Size(83, 16);
            this.lblOver150Days.TabIndex = 52;
            this.lblOver150Days.Text = "Over 150 Days";
            // 
            // txtOver120Days
            // 
            this.txtOver120Days.Enabled = false;
            this.txtOver120Days.Location = new System.Drawing.Point(524, 53);
            this.txtOver120Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver120Days.Name = "txtOver120Days";
            this.txtOver120Days.Properties.ReadOnly = true;
            this.txtOver120Days.Size = new System.Drawing.Size(105, 23);
            this.txtOver120Days.TabIndex = 22;
            // 
            // lblOver120Days
            // 
            this.lblOver120Days.Location = new System.Drawing.Point(526, 30);
            this.lblOver120Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver120Days.Name = "lblOver120Days";
            this.lblOver120Days.Size = new System.Drawing.Size(83, 16);
            this.lblOver120Days.TabIndex = 50;
            this.lblOver120Days.Text = "Over 120 Days";
            // 
            // txtOver90Days
            // 
            this.txtOver90Days.Enabled = false;
            this.txtOver90Days.Location = new System.Drawing.Point(398, 53);
            this.txtOver90Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver90Days.Name = "txtOver90Days";
            this.txtOver90Days.Properties.ReadOnly = true;
            this.txtOver90Days.Size = new System.Drawing.Size(105, 23);
            this.txtOver90Days.TabIndex = 21;
            // 
            // lblOver90Days
            // 
            this.lblOver90Days.Location = new System.Drawing.Point(399, 31);
            this.lblOver90Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver90Days.Name = "lblOver90Days";
            this.lblOver90Days.Size = new System.Drawing.Size(76, 16);
            this.lblOver90Days.TabIndex = 46;
            this.lblOver90Days.Text = "Over 90 Days";
            // 
            // txtOver60Days
            // 
            this.txtOver60Days.Enabled = false;
            this.txtOver60Days.Location = new System.Drawing.Point(271, 53);
            this.txtOver60Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver60Days.Name = "txtOver60Days";
            this.txtOver60Days.Properties.ReadOnly = true;
            this.txtOver60Days.Size = new System.Drawing.Size(105, 23);
            this.txtOver60Days.TabIndex = 20;
            // 
            // lblOver60Days
            // 
            this.lblOver60Days.Location = new System.Drawing.Point(272, 30);
            this.lblOver60Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver60Days.Name = "lblOver60Days";
            this.lblOver60Days.Size = new System.Drawing.Size(76, 16);
            this.lblOver60Days.TabIndex = 48;
            this.lblOver60Days.Text = "Over 60 Days";
            // 
            // txtOver30Days
            // 
            this.txtOver30Days.Enabled = false;
            this.txtOver30Days.Location = new System.Drawing.Point(145, 53);
            this.txtOver30Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOver30Days.Name = "txtOver30Days";
            this.txtOver30Days.Properties.ReadOnly = true;
            this.txtOver30Days.Size = new System.Drawing.Size(105, 23);
            this.txtOver30Days.TabIndex = 19;
            // 
            // lblOver30Days
            // 
            this.lblOver30Days.Location = new System.Drawing.Point(146, 31);
            this.lblOver30Days.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblOver30Days.Name = "lblOver30Days";
            this.lblOver30Days.Size = new System.Drawing.Size(76, 16);
            this.lblOver30Days.TabIndex = 46;
            this.lblOver30Days.Text = "Over 30 Days";
            // 
            // txtCurrent
            // 
            this.txtCurrent.Enabled = false;
            this.txtCurrent.Location = new System.Drawing.Point(16, 53);
            this.txtCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.Properties.ReadOnly = true;
            this.txtCurrent.Size = new System.Drawing.Size(105, 23);
            this.txtCurrent.TabIndex = 18;
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(17, 31);
            this.lblCurrent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(43, 16);
            this.lblCurrent.TabIndex = 28;
            this.lblCurrent.Text = "Current";
            // 
            // lblCreditBalence
            // 
            this.lblCreditBalence.Location = new System.Drawing.Point(530, 260);
            this.lblCreditBalence.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCreditBalence.Name = "lblCreditBalence";
            this.lblCreditBalence.Size = new System.Drawing.Size(82, 16);
            this.lblCreditBalence.TabIndex = 43;
            this.lblCreditBalence.Text = "Credit Balance";
            // 
            // txtCreditBalence
            // 
            this.txtCreditBalence.EnterMoveNextControl = true;
            this.txtCreditBalence.Location = new System.Drawing.Point(667, 256);
            this.txtCreditBalence.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCreditBalence.Name = "txtCreditBalence";
            this.txtCreditBalence.Properties.ReadOnly = true;
            this.txtCreditBalence.Size = new System.Drawing.Size(117, 23);
            this.txtCreditBalence.TabIndex = 17;
            // 
            // lblPrevYearTurnOver
            // 
            this.lblPrevYearTurnOver.Location = new System.Drawing.Point(530, 222);
            this.lblPrevYearTurnOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrevYearTurnOver.Name = "lblPrevYearTurnOver";
            this.lblPrevYearTurnOver.Size = new System.Drawing.Size(121, 16);
            this.lblPrevYearTurnOver.TabIndex = 41;
            this.lblPrevYearTurnOver.Text = "Prev. Year Turn Over";
            // 
            // txtPrevYearTurnOver
            // 
            this.txtPrevYearTurnOver.EnterMoveNextControl = true;
            this.txtPrevYearTurnOver.Location = new System.Drawing.Point(667, 218);
            this.txtPrevYearTurnOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrevYearTurnOver.Name = "txtPrevYearTurnOver";
            this.txtPrevYearTurnOver.Properties.ReadOnly = true;
            this.txtPrevYearTurnOver.Size = new System.Drawing.Size(117, 23);
            this.txtPrevYearTurnOver.TabIndex = 16;
            // 
            // lblThisYearTurnOver
            // 
            this.lblThisYearTurnOver.Location = new System.Drawing.Point(530, 194);
            this.lblThisYearTurnOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblThisYearTurnOver.Name = "lblThisYearTurnOver";
            this.lblThisYearTurnOver.Size = new System.Drawing.Size(116, 16);
            this.lblThisYearTurnOver.TabIndex = 39;
            this.lblThisYearTurnOver.Text = "This Year Turn Over";
            // 
            // txtThisYearTurnOver
            // 
            this.txtThisYearTurnOver.EnterMoveNextControl = true;
            this.txtThisYearTurnOver.Location = new System.Drawing.Point(667, 186);
            this.txtThisYearTurnOver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtThisYearTurnOver.Name = "txtThisYearTurnOver";
            this.txtThisYearTurnOver.Properties.ReadOnly = true;
            this.txtThisYearTurnOver.Size = new System.Drawing.Size(117, 23);
            this.txtThisYearTurnOver.TabIndex = 15;
            // 
            // lblSupplierClasfn
            // 
            this.lblSupplierClasfn.Location = new System.Drawing.Point(530, 158);
            this.lblSupplierClasfn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplierClasfn.Name = "lblSupplierClasfn";
            this.lblSupplierClasfn.Size = new System.Drawing.Size(90, 16);
            this.lblSupplierClasfn.TabIndex = 37;
            this.lblSupplierClasfn.Text = "Supplier Clasfn.";
            // 
            // txtSupplierClasfn
            // 
            this.txtSupplierClasfn.EnterMoveNextControl = true;
            this.txtSupplierClasfn.Location = new System.Drawing.Point(667, 154);
            this.txtSupplierClasfn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierClasfn.Name = "txtSupplierClasfn";
            this.txtSupplierClasfn.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSupplierClasfn.Properties.ReadOnly = true;
            this.txtSupplierClasfn.Size = new System.Drawing.Size(117, 23);
            this.txtSupplierClasfn.TabIndex = 13;
            // 
            // lblVatReg
            // 
            this.lblVatReg.Location = new System.Drawing.Point(530, 126);
            this.lblVatReg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVatReg.Name = "lblVatReg";
            this.lblVatReg.Size = new System.Drawing.Size(54, 16);
            this.lblVatReg.TabIndex = 35;
            this.lblVatReg.Text = "VAT Reg.";
            // 
            // txtVatReg
            // 
            this.txtVatReg.EnterMoveNextControl = true;
            this.txtVatReg.Location = new System.Drawing.Point(667, 122);
            this.txtVatReg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVatReg.Name = "txtVatReg";
            this.txtVatReg.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatReg.Properties.ReadOnly = true;
            this.txtVatReg.Size = new System.Drawing.Size(117, 23);
            this.txtVatReg.TabIndex = 12;
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.Location = new System.Drawing.Point(530, 86);
            this.lblCountryCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(77, 16);
            this.lblCountryCode.TabIndex = 33;
            this.lblCountryCode.Text = "Country Code";
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.EnterMoveNextControl = true;
            this.txtCountryCode.Location = new System.Drawing.Point(667, 82);
            this.txtCountryCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCountryCode.Properties.ReadOnly = true;
            this.txtCountryCode.Size = new System.Drawing.Size(117, 23);
            this.txtCountryCode.TabIndex = 11;
            // 
            // lblVatCode
            // 
            this.lblVatCode.Location = new System.Drawing.Point(530, 54);
            this.lblVatCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVatCode.Name = "lblVatCode";
            this.lblVatCode.Size = new System.Drawing.Size(57, 16);
            this.lblVatCode.TabIndex = 31;
            this.lblVatCode.Text = "VAT Code";
            // 
            // txtVatCode
            // 
            this.txtVatCode.EnterMoveNextControl = true;
            this.txtVatCode.Location = new System.Drawing.Point(667, 50);
            this.txtVatCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVatCode.Name = "txtVatCode";
            this.txtVatCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatCode.Properties.ReadOnly = true;
            this.txtVatCode.Size = new System.Drawing.Size(117, 23);
            this.txtVatCode.TabIndex = 9;
            // 
            // txtSupplierInfoComment2
            // 
            this.txtSupplierInfoComment2.EnterMoveNextControl = true;
            this.txtSupplierInfoComment2.Location = new System.Drawing.Point(120, 288);
            this.txtSupplierInfoComment2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoComment2.Name = "txtSupplierInfoComment2";
            this.txtSupplierInfoComment2.Properties.ReadOnly = true;
            this.txtSupplierInfoComment2.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoComment2.TabIndex = 8;
            // 
            // txtSupplierInfoComment1
            // 
            this.txtSupplierInfoComment1.EnterMoveNextControl = true;
            this.txtSupplierInfoComment1.Location = new System.Drawing.Point(120, 256);
            this.txtSupplierInfoComment1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoComment1.Name = "txtSupplierInfoComment1";
            this.txtSupplierInfoComment1.Properties.ReadOnly = true;
            this.txtSupplierInfoComment1.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoComment1.TabIndex = 7;
            // 
            // lblSupplerInfoComment
            // 
            this.lblSupplerInfoComment.Location = new System.Drawing.Point(20, 260);
            this.lblSupplerInfoComment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplerInfoComment.Name = "lblSupplerInfoComment";
            this.lblSupplerInfoComment.Size = new System.Drawing.Size(61, 16);
            this.lblSupplerInfoComment.TabIndex = 27;
            this.lblSupplerInfoComment.Text = "Comments";
            // 
            // txtSupplierInfoAddress4
            // 
            this.txtSupplierInfoAddress4.EnterMoveNextControl = true;
            this.txtSupplierInfoAddress4.Location = new System.Drawing.Point(120, 218);
            this.txtSupplierInfoAddress4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoAddress4.Name = "txtSupplierInfoAddress4";
            this.txtSupplierInfoAddress4.Properties.ReadOnly = true;
            this.txtSupplierInfoAddress4.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoAddress4.TabIndex = 6;
            // 
            // txtSupplierInfoAddress3
            // 
            this.txtSupplierInfoAddress3.EnterMoveNextControl = true;
            this.txtSupplierInfoAddress3.Location = new System.Drawing.Point(120, 186);
            this.txtSupplierInfoAddress3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoAddress3.Name = "txtSupplierInfoAddress3";
            this.txtSupplierInfoAddress3.Properties.ReadOnly = true;
            this.txtSupplierInfoAddress3.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoAddress3.TabIndex = 5;
            // 
            // txtSupplierInfoAddress2
            // 
            this.txtSupplierInfoAddress2.EnterMoveNextControl = true;
            this.txtSupplierInfoAddress2.Location = new System.Drawing.Point(120, 154);
            this.txtSupplierInfoAddress2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoAddress2.Name = "txtSupplierInfoAddress2";
            this.txtSupplierInfoAddress2.Properties.ReadOnly = true;
            this.txtSupplierInfoAddress2.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoAddress2.TabIndex = 4;
            // 
            // lblSupplierInfoAddress
            // 
            this.lblSupplierInfoAddress.Location = new System.Drawing.Point(20, 126);
            this.lblSupplierInfoAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplierInfoAddress.Name = "lblSupplierInfoAddress";
            this.lblSupplierInfoAddress.Size = new System.Drawing.Size(46, 16);
            this.lblSupplierInfoAddress.TabIndex = 23;
            this.lblSupplierInfoAddress.Text = "Address";
            // 
            // txtSupplierInfoAddress1
            // 
            this.txtSupplierInfoAddress1.EnterMoveNextControl = true;
            this.txtSupplierInfoAddress1.Location = new System.Drawing.Point(120, 122);
            this.txtSupplierInfoAddress1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplierInfoAddress1.Name = "txtSupplierInfoAddress1";
            this.txtSupplierInfoAddress1.Properties.ReadOnly = true;
            this.txtSupplierInfoAddress1.Size = new System.Drawing.Size(269, 23);
            this.txtSupplierInfoAddress1.TabIndex = 3;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(20, 86);
            this.lblName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(82, 16);
            this.lblName.TabIndex = 21;
            this.lblName.Text = "Delivery Name";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(120, 82);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtName.Name = "txtName";
            this.txtName.Properties.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(269, 23);
            this.txtName.TabIndex = 2;
            // 
            // lblSupplierInfoSupplier
            // 
            this.lblSupplierInfoSupplier.Location = new System.Drawing.Point(20, 54);
            this.lblSupplierInfoSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplierInfoSupplier.Name = "lblSupplierInfoSupplier";
            this.lblSupplierInfoSupplier.Size = new System.Drawing.Size(47, 16);
            this.lblSupplierInfoSupplier.TabIndex = 19;
            this.lblSupplierInfoSupplier.Text = "Supplier";
            // 
            // txtSupplier
            // 
            this.txtSupplier.EnterMoveNextControl = true;
            this.txtSupplier.Location = new System.Drawing.Point(120, 50);
            this.txtSupplier.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSupplier.Properties.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(150, 23);
            this.txtSupplier.TabIndex = 1;
            // 
            // lblSupplerInfoDocNo
            // 
            this.lblSupplerInfoDocNo.Location = new System.Drawing.Point(20, 16);
            this.lblSupplerInfoDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSupplerInfoDocNo.Name = "lblSupplerInfoDocNo";
            this.lblSupplerInfoDocNo.Size = new System.Drawing.Size(80, 16);
            this.lblSupplerInfoDocNo.TabIndex = 17;
            this.lblSupplerInfoDocNo.Text = "Document No.";
            // 
            // txtSupplerInfoDocumentNo
            // 
            this.txtSupplerInfoDocumentNo.EnterMoveNextControl = true;
            this.txtSupplerInfoDocumentNo.Location = new System.Drawing.Point(120, 12);
            this.txtSupplerInfoDocumentNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSupplerInfoDocumentNo.Name = "txtSupplerInfoDocumentNo";
            this.txtSupplerInfoDocumentNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSupplerInfoDocumentNo.Properties.ReadOnly = true;
            this.txtSupplerInfoDocumentNo.Size = new System.Drawing.Size(117, 23);
            this.txtSupplerInfoDocumentNo.TabIndex = 0;
            // 
            // tabDocumentInfo
            // 
            this.tabDocumentInfo.Controls.Add(this.grpUserDefinedInformation);
            this.tabDocumentInfo.Controls.Add(this.cboStatus);
            this.tabDocumentInfo.Controls.Add(this.lblStatus);
            this.tabDocumentInfo.Controls.Add(this.lblDocunentInfoDocNo);
            this.tabDocumentInfo.Controls.Add(this.txtDocumentInfoDocNo);
            this.tabDocumentInfo.Controls.Add(this.groDocumentInfo);
            this.tabDocumentInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabDocumentInfo.Name = "tabDocumentInfo";
            this.tabDocumentInfo.Size = new System.Drawing.Size(957, 424);
            this.tabDocumentInfo.Text = "Document Info";
            // 
            // grpUserDefinedInformation
            // 
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf6);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf6);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf5);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf5);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf4);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf4);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf3);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf3);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf2);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf2);
            this.grpUserDefinedInformation.Controls.Add(this.lblUdf1);
            this.grpUserDefinedInformation.Controls.Add(this.txtUdf1);
            this.grpUserDefinedInformation.Location = new System.Drawing.Point(479, 70);
            this.grpUserDefinedInformation.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpUserDefinedInformation.Name = "grpUserDefinedInformation";
            this.grpUserDefinedInformation.Size = new System.Drawing.Size(471, 330);
            this.grpUserDefinedInformation.TabIndex = 3;
            this.grpUserDefinedInformation.Text = "User Defined Information";
            // 
            // lblUdf6
            // 
            this.lblUdf6.Appearance.Options.UseTextOptions = true;
            this.lblUdf6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUdf6.Location = new System.Drawing.Point(17, 239);
            this.lblUdf6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf6.Name = "lblUdf6";
            this.lblUdf6.Size = new System.Drawing.Size(30, 16);
            this.lblUdf6.TabIndex = 49;
            this.lblUdf6.Text = "UDF6";
            this.lblUdf6.Visible = false;
            // 
            // txtUdf6
            // 
            this.txtUdf6.EnterMoveNextControl = true;
            this.txtUdf6.Location = new System.Drawing.Point(140, 235);
            this.txtUdf6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf6.Name = "txtUdf6";
            this.txtUdf6.Properties.ReadOnly = true;
            this.txtUdf6.Size = new System.Drawing.Size(304, 23);
            this.txtUdf6.TabIndex = 12;
            this.txtUdf6.Visible = false;
            // 
            // lblUdf5
            // 
            this.lblUdf5.Appearance.Options.UseTextOptions = true;
            this.lblUdf5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUdf5.Location = new System.Drawing.Point(17, 203);
            this.lblUdf5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf5.Name = "lblUdf5";
            this.lblUdf5.Size = new System.Drawing.Size(30, 16);
            this.lblUdf5.TabIndex = 47;
            this.lblUdf5.Text = "UDF5";
            this.lblUdf5.Visible = false;
            // 
            // txtUdf5
            // 
            this.txtUdf5.EnterMoveNextControl = true;
            this.txtUdf5.Location = new System.Drawing.Point(140, 199);
            this.txtUdf5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf5.Name = "txtUdf5";
            this.txtUdf5.Properties.ReadOnly = true;
            this.txtUdf5.Size = new System.Drawing.Size(304, 23);
            this.txtUdf5.TabIndex = 11;
            this.txtUdf5.Visible = false;
            // 
            // lblUdf4
            // 
            this.lblUdf4.Appearance.Options.UseTextOptions = true;
            this.lblUdf4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUdf4.Location = new System.Drawing.Point(17, 165);
            this.lblUdf4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf4.Name = "lblUdf4";
            this.lblUdf4.Size = new System.Drawing.Size(30, 16);
            this.lblUdf4.TabIndex = 45;
            this.lblUdf4.Text = "UDF4";
            this.lblUdf4.Visible = false;
            // 
            // txtUdf4
            // 
            this.txtUdf4.EnterMoveNextControl = true;
            this.txtUdf4.Location = new System.Drawing.Point(140, 161);
            this.txtUdf4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf4.Name = "txtUdf4";
            this.txtUdf4.Properties.ReadOnly = true;
            this.txtUdf4.Size = new System.Drawing.Size(304, 23);
            this.txtUdf4.TabIndex = 10;
            this.txtUdf4.Visible = false;
            // 
            // lblUdf3
            // 
            this.lblUdf3.Appearance.Options.UseTextOptions = true;
            this.lblUdf3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUdf3.Location = new System.Drawing.Point(17, 128);
            this.lblUdf3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf3.Name = "lblUdf3";
            this.lblUdf3.Size = new System.Drawing.Size(30, 16);
            this.lblUdf3.TabIndex = 43;
            this.lblUdf3.Text = "UDF3";
            this.lblUdf3.Visible = false;
            // 
            // txtUdf3
            // 
            this.txtUdf3.EnterMoveNextControl = true;
            this.txtUdf3.Location = new System.Drawing.Point(140, 124);
            this.txtUdf3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf3.Name = "txtUdf3";
            this.txtUdf3.Properties.ReadOnly = true;
            this.txtUdf3.Size = new System.Drawing.Size(304, 23);
            this.txtUdf3.TabIndex = 9;
            this.txtUdf3.Visible = false;
            // 
            // lblUdf2
            // 
            this.lblUdf2.Appearance.Options.UseTextOptions = true;
            this.lblUdf2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUdf2.Location = new System.Drawing.Point(17, 92);
            this.lblUdf2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf2.Name = "lblUdf2";
            this.lblUdf2.Size = new System.Drawing.Size(30, 16);
            this.lblUdf2.TabIndex = 41;
            this.lblUdf2.Text = "UDF2";
            this.lblUdf2.Visible = false;
            // 
            // txtUdf2
            // 
            this.txtUdf2.EnterMoveNextControl = true;
            this.txtUdf2.Location = new System.Drawing.Point(140, 89);
            this.txtUdf2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf2.Name = "txtUdf2";
            this.txtUdf2.Properties.ReadOnly = true;
            this.txtUdf2.Size = new System.Drawing.Size(304, 23);
            this.txtUdf2.TabIndex = 8;
            this.txtUdf2.Visible = false;
            // 
            // lblUdf1
            // 
            this.lblUdf1.Appearance.Options.UseTextOptions = true;
            this.lblUdf1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblUdf1.Location = new System.Drawing.Point(17, 57);
            this.lblUdf1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblUdf1.Name = "lblUdf1";
            this.lblUdf1.Size = new System.Drawing.Size(30, 16);
            this.lblUdf1.TabIndex = 39;
            this.lblUdf1.Text = "UDF1";
            this.lblUdf1.Visible = false;
            // 
            // txtUdf1
            // 
            this.txtUdf1.EnterMoveNextControl = true;
            this.txtUdf1.Location = new System.Drawing.Point(140, 53);
            this.txtUdf1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf1.Name = "txtUdf1";
            this.txtUdf1.Properties.ReadOnly = true;
            this.txtUdf1.Size = new System.Drawing.Size(304, 23);
            this.txtUdf1.TabIndex = 7;
            this.txtUdf1.Visible = false;
            // 
            // cboStatus
            // 
            this.cboStatus.EditValue = "Normal";
            this.cboStatus.EnterMoveNextControl = true;
            this.cboStatus.Location = new System.Drawing.Point(303, 21);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.Items.AddRange(new object[] {
            "Normal",
            "On Hold",
            "Cancelled"});
            this.cboStatus.Properties.ReadOnly = true;
            this.cboStatus.Size = new System.Drawing.Size(148, 23);
            this.cboStatus.TabIndex = 1;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(252, 25);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(36, 16);
            this.lblStatus.TabIndex = 20;
            this.lblStatus.Text = "Status";
            // 
            // lblDocunentInfoDocNo
            // 
            this.lblDocunentInfoDocNo.Location = new System.Drawing.Point(20, 25);
            this.lblDocunentInfoDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocunentInfoDocNo.Name = "lblDocunentInfoDocNo";
            this.lblDocunentInfoDocNo.Size = new System.Drawing.Size(80, 16);
            this.lblDocunentInfoDocNo.TabIndex = 19;
            this.lblDocunentInfoDocNo.Text = "Document No.";
            // 
            // txtDocumentInfoDocNo
            // 
            this.txtDocumentInfoDocNo.EnterMoveNextControl = true;
            this.txtDocumentInfoDocNo.Location = new System.Drawing.Point(113, 21);
            this.txtDocumentInfoDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDocumentInfoDocNo.Name = "txtDocumentInfoDocNo";
            this.txtDocumentInfoDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumentInfoDocNo.Properties.ReadOnly = true;
            this.txtDocumentInfoDocNo.Size = new System.Drawing.Size(117, 23);
            this.txtDocumentInfoDocNo.TabIndex = 0;
            // 
            // groDocumentInfo
            // 
            this.groDocumentInfo.Controls.Add(this.cboPriceCode);
            this.groDocumentInfo.Controls.Add(this.lblPriceCode);
            this.groDocumentInfo.Controls.Add(this.lblAnalName);
            this.groDocumentInfo.Controls.Add(this.txtDepartment);
            this.groDocumentInfo.Controls.Add(this.lblMovementRef);
            this.groDocumentInfo.Controls.Add(this.txtMovementRef);
            this.groDocumentInfo.Controls.Add(this.lblSetlDisc);
            this.groDocumentInfo.Controls.Add(this.txtSetlDisc);
            this.groDocumentInfo.Controls.Add(this.lblDiscount);
            this.groDocumentInfo.Controls.Add(this.txtDiscount);
            this.groDocumentInfo.Location = new System.Drawing.Point(8, 70);
            this.groDocumentInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groDocumentInfo.Name = "groDocumentInfo";
            this.groDocumentInfo.Size = new System.Drawing.Size(464, 330);
            this.groDocumentInfo.TabIndex = 2;
            this.groDocumentInfo.Text = "Document Information";
            // 
            // cboPriceCode
            // 
            this.cboPriceCode.EditValue = "C";
            this.cboPriceCode.EnterMoveNextControl = true;
            this.cboPriceCode.Location = new System.Drawing.Point(105, 53);
            this.cboPriceCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboPriceCode.Name = "cboPriceCode";
            this.cboPriceCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cboPriceCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cboPriceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPriceCode.Properties.Items.AddRange(new object[] {
            "C",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cboPriceCode.Properties.ReadOnly = true;
            this.cboPriceCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPriceCode.Size = new System.Drawing.Size(117, 23);
            this.cboPriceCode.TabIndex = 2;
            this.cboPriceCode.Visible = false;
            // 
            // lblPriceCode
            // 
            this.lblPriceCode.Location = new System.Drawing.Point(12, 57);
            this.lblPriceCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPriceCode.Name = "lblPriceCode";
            this.lblPriceCode.Size = new System.Drawing.Size(61, 16);
            this.lblPriceCode.TabIndex = 209;
            this.lblPriceCode.Text = "Price Code";
            this.lblPriceCode.Visible = false;
            // 
            // lblAnalName
            // 
            this.lblAnalName.Location = new System.Drawing.Point(12, 203);
            this.lblAnalName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnalName.Name = "lblAnalName";
            this.lblAnalName.Size = new System.Drawing.Size(67, 16);
            this.lblAnalName.TabIndex = 208;
            this.lblAnalName.Text = "Department";
            // 
            // txtDepartment
            // 
            this.txtDepartment.EnterMoveNextControl = true;
            this.txtDepartment.Location = new System.Drawing.Point(105, 199);
            this.txtDepartment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Properties.ReadOnly = true;
            this.txtDepartment.Size = new System.Drawing.Size(117, 23);
            this.txtDepartment.TabIndex = 6;
            // 
            // lblMovementRef
            // 
            this.lblMovementRef.Location = new System.Drawing.Point(12, 165);
            this.lblMovementRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMovementRef.Name = "lblMovementRef";
            this.lblMovementRef.Size = new System.Drawing.Size(86, 16);
            this.lblMovementRef.TabIndex = 43;
            this.lblMovementRef.Text = "Movement Ref.";
            // 
            // txtMovementRef
            // 
            this.txtMovementRef.EnterMoveNextControl = true;
            this.txtMovementRef.Location = new System.Drawing.Point(105, 161);
            this.txtMovementRef.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMovementRef.Name = "txtMovementRef";
            this.txtMovementRef.Properties.ReadOnly = true;
            this.txtMovementRef.Size = new System.Drawing.Size(115, 23);
            this.txtMovementRef.TabIndex = 5;
            // 
            // lblSetlDisc
            // 
            this.lblSetlDisc.Location = new System.Drawing.Point(12, 128);
            this.lblSetlDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSetlDisc.Name = "lblSetlDisc";
            this.lblSetlDisc.Size = new System.Drawing.Size(57, 16);
            this.lblSetlDisc.TabIndex = 41;
            this.lblSetlDisc.Text = "Setl. Disc.";
            // 
            // txtSetlDisc
            // 
            this.txtSetlDisc.EditValue = "0.00";
            this.txtSetlDisc.EnterMoveNextControl = true;
            this.txtSetlDisc.Location = new System.Drawing.Point(105, 124);
            this.txtSetlDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSetlDisc.Name = "txtSetlDisc";
            this.txtSetlDisc.Properties.ReadOnly = true;
            this.txtSetlDisc.Size = new System.Drawing.Size(115, 23);
            this.txtSetlDisc.TabIndex = 4;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(12, 92);
            this.lblDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(48, 16);
            this.lblDiscount.TabIndex = 39;
            this.lblDiscount.Text = "Discount";
            // 
            // txtDiscount
            // 
            this.txtDiscount.EditValue = "0.00";
            this.txtDiscount.EnterMoveNextControl = true;
            this.txtDiscount.Location = new System.Drawing.Point(105, 89);
            this.txtDiscount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Properties.ReadOnly = true;
            this.txtDiscount.Size = new System.Drawing.Size(115, 23);
            this.txtDiscount.TabIndex = 3;
            // 
            // tabCashDetl
            // 
            this.tabCashDetl.Controls.Add(this.lblPaymentDisc);
            this.tabCashDetl.Controls.Add(this.txtPaymentDisc);
            this.tabCashDetl.Controls.Add(this.txtBankAcc);
            this.tabCashDetl.Controls.Add(this.txtFolioNum);
            this.tabCashDetl.Controls.Add(this.txtPayDesc);
            this.tabCashDetl.Controls.Add(this.lblBankAcc);
            this.tabCashDetl.Controls.Add(this.lblFolioNum);
            this.tabCashDetl.Controls.Add(this.lblPytDesc);
            this.tabCashDetl.Controls.Add(this.txtCashDocNo);
            this.tabCashDetl.Controls.Add(this.lblCashDocNo);
            this.tabCashDetl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabCashDetl.Name = "tabCashDetl";
            this.tabCashDetl.PageVisible = false;
            this.tabCashDetl.Size = new System.Drawing.Size(957, 424);
            this.tabCashDetl.Text = "Cash Details";
            // 
            // lblPaymentDisc
            // 
            this.lblPaymentDisc.Location = new System.Drawing.Point(20, 183);
            this.lblPaymentDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPaymentDisc.Name = "lblPaymentDisc";
            this.lblPaymentDisc.Size = new System.Drawing.Size(96, 16);
            this.lblPaymentDisc.TabIndex = 45;
            this.lblPaymentDisc.Text = "Payment Disc. %";
            // 
            // txtPaymentDisc
            // 
            this.txtPaymentDisc.EditValue = "0.00";
            this.txtPaymentDisc.EnterMoveNextControl = true;
            this.txtPaymentDisc.Location = new System.Drawing.Point(160, 180);
            this.txtPaymentDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPaymentDisc.Name = "txtPaymentDisc";
            this.txtPaymentDisc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaymentDisc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaymentDisc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaymentDisc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaymentDisc.Properties.ReadOnly = true;
            this.txtPaymentDisc.Size = new System.Drawing.Size(117, 23);
            this.txtPaymentDisc.TabIndex = 44;
            // 
            // txtBankAcc
            // 
            this.txtBankAcc.EnterMoveNextControl = true;
            this.txtBankAcc.Location = new System.Drawing.Point(160, 73);
            this.txtBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBankAcc.Name = "txtBankAcc";
            this.txtBankAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankAcc.Properties.ReadOnly = true;
            this.txtBankAcc.Size = new System.Drawing.Size(117, 23);
            this.txtBankAcc.TabIndex = 1;
            // 
            // txtFolioNum
            // 
            this.txtFolioNum.EnterMoveNextControl = true;
            this.txtFolioNum.Location = new System.Drawing.Point(160, 105);
            this.txtFolioNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFolioNum.Name = "txtFolioNum";
            this.txtFolioNum.Properties.MaxLength = 8;
            this.txtFolioNum.Properties.ReadOnly = true;
            this.txtFolioNum.Size = new System.Drawing.Size(117, 23);
            this.txtFolioNum.TabIndex = 3;
            // 
            // txtPayDesc
            // 
            this.txtPayDesc.EnterMoveNextControl = true;
            this.txtPayDesc.Location = new System.Drawing.Point(160, 138);
            this.txtPayDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPayDesc.Name = "txtPayDesc";
            this.txtPayDesc.Properties.MaxLength = 20;
            this.txtPayDesc.Properties.ReadOnly = true;
            this.txtPayDesc.Size = new System.Drawing.Size(266, 23);
            this.txtPayDesc.TabIndex = 4;
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.Location = new System.Drawing.Point(20, 76);
            this.lblBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(94, 16);
            this.lblBankAcc.TabIndex = 9;
            this.lblBankAcc.Text = "NL Bank Account";
            // 
            // lblFolioNum
            // 
            this.lblFolioNum.Location = new System.Drawing.Point(20, 108);
            this.lblFolioNum.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFolioNum.Name = "lblFolioNum";
            this.lblFolioNum.Size = new System.Drawing.Size(76, 16);
            this.lblFolioNum.TabIndex = 8;
            this.lblFolioNum.Text = "Folio Number";
            // 
            // lblPytDesc
            // 
            this.lblPytDesc.Location = new System.Drawing.Point(20, 142);
            this.lblPytDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPytDesc.Name = "lblPytDesc";
            this.lblPytDesc.Size = new System.Drawing.Size(116, 16);
            this.lblPytDesc.TabIndex = 7;
            this.lblPytDesc.Text = "Payment Description";
            // 
            // txtCashDocNo
            // 
            this.txtCashDocNo.EnterMoveNextControl = true;
            this.txtCashDocNo.Location = new System.Drawing.Point(160, 31);
            this.txtCashDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCashDocNo.Name = "txtCashDocNo";
            this.txtCashDocNo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashDocNo.Properties.ReadOnly = true;
            this.txtCashDocNo.Size = new System.Drawing.Size(117, 23);
            this.txtCashDocNo.TabIndex = 0;
            // 
            // lblCashDocNo
            // 
            this.lblCashDocNo.Location = new System.Drawing.Point(20, 34);
            this.lblCashDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCashDocNo.Name = "lblCashDocNo";
            this.lblCashDocNo.Size = new System.Drawing.Size(80, 16);
            this.lblCashDocNo.TabIndex = 0;
            this.lblCashDocNo.Text = "Document No.";
            // 
            // tabPeriodicInfo
            // 
            this.tabPeriodicInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPeriodicInfo.Name = "tabPeriodicInfo";
            this.tabPeriodicInfo.PageVisible = false;
            this.tabPeriodicInfo.Size = new System.Drawing.Size(957, 424);
            this.tabPeriodicInfo.Text = "Periodic Doc";
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(867, 511);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(86, 28);
            this.btnFinish.TabIndex = 22;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(12, 511);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 28);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ZoomINVDocumentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 554);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.tabCtrlDomesticInvoice);
            this.Controls.Add(this.panelControl2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZoomINVDocumentForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "INVDocumentForm";
            this.Load += new System.EventHandler(this.ZoomINVDocumentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLJournalNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockMoveNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlDomesticInvoice)).EndInit();
            this.tabCtrlDomesticInvoice.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDelDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionalRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPLDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppOrderRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSourceDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentNo.Properties)).EndInit();
            this.tabDeliveryInfo.ResumeLayout(false);
            this.tabDeliveryInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditAllowPartDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShipto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryInfoDocNo.Properties)).EndInit();
            this.tabCustomerInfo.ResumeLayout(false);
            this.tabCustomerInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAgeingDetails)).EndInit();
            this.grpAgeingDetails.ResumeLayout(false);
            this.grpAgeingDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver150days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver120Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver90Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver60Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOver30Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditBalence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrevYearTurnOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThisYearTurnOver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierClasfn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoComment2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoComment1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplierInfoAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSupplerInfoDocumentNo.Properties)).EndInit();
            this.tabDocumentInfo.ResumeLayout(false);
            this.tabDocumentInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUserDefinedInformation)).EndInit();
            this.grpUserDefinedInformation.ResumeLayout(false);
            this.grpUserDefinedInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumentInfoDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groDocumentInfo)).EndInit();
            this.groDocumentInfo.ResumeLayout(false);
            this.groDocumentInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSetlDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            this.tabCashDetl.ResumeLayout(false);
            this.tabCashDetl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolioNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashDocNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
