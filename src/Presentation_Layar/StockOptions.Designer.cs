namespace ZalmeNia.Presentation_Layar
{
    partial class StockOptions
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockOptions));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chkUseAsAtDatePeriod = new System.Windows.Forms.CheckBox();
            this.lbluseDatePeriod = new DevExpress.XtraEditors.LabelControl();
            this.dateAsAt = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.txtMaxEntries = new DevExpress.XtraEditors.TextEdit();
            this.chkAllowObsoluteItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkBrowseMode = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txtPurchaseRecDays = new DevExpress.XtraEditors.TextEdit();
            this.txtCurrencyDec = new DevExpress.XtraEditors.TextEdit();
            this.txtDefaultwarehouse = new DevExpress.XtraEditors.TextEdit();
            this.txtProdDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtextraRefName = new DevExpress.XtraEditors.TextEdit();
            this.txtBatchRefName = new DevExpress.XtraEditors.TextEdit();
            this.txtMovementAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.chkDorrevikVATCode = new DevExpress.XtraEditors.CheckEdit();
            this.cmbReorderQty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CmbProfitCostSales = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCostingMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkImportCosting = new DevExpress.XtraEditors.CheckEdit();
            this.chkSourceDocOrder = new DevExpress.XtraEditors.CheckEdit();
            this.chkQtyBelowZero = new DevExpress.XtraEditors.CheckEdit();
            this.chkPeriodOverride = new DevExpress.XtraEditors.CheckEdit();
            this.chksplitWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.lblDeliveryPrinting = new DevExpress.XtraEditors.LabelControl();
            this.lblEntryStop = new DevExpress.XtraEditors.LabelControl();
            this.lblPosting = new DevExpress.XtraEditors.LabelControl();
            this.lblPartialDelivery = new DevExpress.XtraEditors.LabelControl();
            this.lblSlipt = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrentPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblLedgerFileName = new DevExpress.XtraEditors.LabelControl();
            this.txtFileDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblStockFileName = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtSalesPrice7 = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesPrice6 = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesPrice5 = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesPrice4 = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesPrice3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesPrice2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSalesPrice1 = new DevExpress.XtraEditors.TextEdit();
            this.txtCostPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.txtNomAccNLAnalysisDesc = new DevExpress.XtraEditors.TextEdit();
            this.btnFindNomAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.txtNomAccNLAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.txtNomAccDescStockValue = new DevExpress.XtraEditors.TextEdit();
            this.btnFindNominalStockValue = new DevExpress.XtraEditors.SimpleButton();
            this.txtNLAccStockValue = new DevExpress.XtraEditors.TextEdit();
            this.txtNomAccDescProfitLoss = new DevExpress.XtraEditors.TextEdit();
            this.btnFindNominalAcc = new DevExpress.XtraEditors.SimpleButton();
            this.txtNLAccProfitLoss = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.comboPurchaseLedger = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSalesLedger = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.chkLinkPurchaseLedger = new DevExpress.XtraEditors.CheckEdit();
            this.chkLinkSalesLedger = new DevExpress.XtraEditors.CheckEdit();
            this.chkPostToNominal = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.comboSalesReturn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboSalesIssues = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboPurchaseReturns = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboPurchaseReceipts = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.comboPurchaseOrder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.txtWorkOrderNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cmbDefaultColumn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.chkRefreshKeyStroke = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.lblKeyStocke = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.txtUdfSize6 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize5 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize4 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize3 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize2 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize1 = new DevExpress.XtraEditors.TextEdit();
            this.labelSize = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf6 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdf5 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdf4 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdf3 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdf2 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdf1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateAsAt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAsAt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowObsoluteItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrowseMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseRecDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultwarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtextraRefName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRefName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDorrevikVATCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReorderQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbProfitCostSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCostingMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportCosting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSourceDocOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQtyBelowZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodOverride.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chksplitWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileDesc.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostPrice.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccNLAnalysisDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccNLAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccDescStockValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccStockValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccDescProfitLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccProfitLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurchaseLedger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSalesLedger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLinkPurchaseLedger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLinkSalesLedger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostToNominal.Properties)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSalesReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSalesIssues.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurchaseReturns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurchaseReceipts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurchaseOrder.Properties)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkOrderNo.Properties)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefreshKeyStroke.Properties)).BeginInit();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(808, 480);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chkUseAsAtDatePeriod);
            this.xtraTabPage1.Controls.Add(this.lbluseDatePeriod);
            this.xtraTabPage1.Controls.Add(this.dateAsAt);
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.groupControl3);
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Controls.Add(this.txtCurrentPeriod);
            this.xtraTabPage1.Controls.Add(this.lblLedgerFileName);
            this.xtraTabPage1.Controls.Add(this.txtFileDesc);
            this.xtraTabPage1.Controls.Add(this.lblStockFileName);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(797, 444);
            this.xtraTabPage1.Text = "Main";
            // 
            // chkUseAsAtDatePeriod
            // 
            this.chkUseAsAtDatePeriod.AutoSize = true;
            this.chkUseAsAtDatePeriod.Location = new System.Drawing.Point(421, 71);
            this.chkUseAsAtDatePeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkUseAsAtDatePeriod.Name = "chkUseAsAtDatePeriod";
            this.chkUseAsAtDatePeriod.Size = new System.Drawing.Size(18, 17);
            this.chkUseAsAtDatePeriod.TabIndex = 27;
            this.chkUseAsAtDatePeriod.UseVisualStyleBackColor = true;
            // 
            // lbluseDatePeriod
            // 
            this.lbluseDatePeriod.Location = new System.Drawing.Point(265, 73);
            this.lbluseDatePeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbluseDatePeriod.Name = "lbluseDatePeriod";
            this.lbluseDatePeriod.Size = new System.Drawing.Size(150, 16);
            this.lbluseDatePeriod.TabIndex = 26;
            this.lbluseDatePeriod.Text = "Use Period and As At Date";
            // 
            // dateAsAt
            // 
            this.dateAsAt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dateAsAt.EditValue = null;
            this.dateAsAt.EnterMoveNextControl = true;
            this.dateAsAt.Location = new System.Drawing.Point(132, 69);
            this.dateAsAt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateAsAt.Name = "dateAsAt";
            this.dateAsAt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.dateAsAt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateAsAt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateAsAt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateAsAt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateAsAt.Properties.Mask.ShowPlaceHolders = false;
            this.dateAsAt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateAsAt.Size = new System.Drawing.Size(107, 23);
            this.dateAsAt.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.txtMaxEntries);
            this.groupControl1.Controls.Add(this.chkAllowObsoluteItem);
            this.groupControl1.Controls.Add(this.chkBrowseMode);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.labelControl19);
            this.groupControl1.Controls.Add(this.labelControl20);
            this.groupControl1.Location = new System.Drawing.Point(405, 343);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(387, 96);
            this.groupControl1.TabIndex = 6;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "Optional Items";
            // 
            // txtMaxEntries
            // 
            this.txtMaxEntries.EditValue = "";
            this.txtMaxEntries.EnterMoveNextControl = true;
            this.txtMaxEntries.Location = new System.Drawing.Point(299, 48);
            this.txtMaxEntries.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMaxEntries.Name = "txtMaxEntries";
            this.txtMaxEntries.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMaxEntries.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMaxEntries.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMaxEntries.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMaxEntries.Properties.Mask.EditMask = "n0";
            this.txtMaxEntries.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMaxEntries.Properties.MaxLength = 3;
            this.txtMaxEntries.Size = new System.Drawing.Size(45, 23);
            this.txtMaxEntries.TabIndex = 21;
            // 
            // chkAllowObsoluteItem
            // 
            this.chkAllowObsoluteItem.EnterMoveNextControl = true;
            this.chkAllowObsoluteItem.Location = new System.Drawing.Point(297, 73);
            this.chkAllowObsoluteItem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAllowObsoluteItem.Name = "chkAllowObsoluteItem";
            this.chkAllowObsoluteItem.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkAllowObsoluteItem.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkAllowObsoluteItem.Properties.Caption = "No";
            this.chkAllowObsoluteItem.Size = new System.Drawing.Size(48, 20);
            this.chkAllowObsoluteItem.TabIndex = 22;
            this.chkAllowObsoluteItem.CheckedChanged += new System.EventHandler(this.chkAllowObsoluteItem_CheckedChanged);
            // 
            // chkBrowseMode
            // 
            this.chkBrowseMode.EnterMoveNextControl = true;
            this.chkBrowseMode.Location = new System.Drawing.Point(297, 25);
            this.chkBrowseMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkBrowseMode.Name = "chkBrowseMode";
            this.chkBrowseMode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkBrowseMode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkBrowseMode.Properties.Caption = "No";
            this.chkBrowseMode.Size = new System.Drawing.Size(48, 20);
            this.chkBrowseMode.TabIndex = 20;
            this.chkBrowseMode.CheckedChanged += new System.EventHandler(this.chkBrowseMode_CheckedChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(16, 76);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(222, 16);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "Allow Obsolute Items in Transactions ?";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(16, 52);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(246, 16);
            this.labelControl19.TabIndex = 3;
            this.labelControl19.Text = "Max. No. of Entries Per Transaction Screen";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(16, 28);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(266, 16);
            this.labelControl20.TabIndex = 1;
            this.labelControl20.Text = "Display Transaction Screens in Browse Mode ?";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(22, 73);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 16);
            this.labelControl9.TabIndex = 25;
            this.labelControl9.Text = "As At Date";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.txtPurchaseRecDays);
            this.groupControl3.Controls.Add(this.txtCurrencyDec);
            this.groupControl3.Controls.Add(this.txtDefaultwarehouse);
            this.groupControl3.Controls.Add(this.txtProdDesc);
            this.groupControl3.Controls.Add(this.txtextraRefName);
            this.groupControl3.Controls.Add(this.txtBatchRefName);
            this.groupControl3.Controls.Add(this.txtMovementAnalysis);
            this.groupControl3.Controls.Add(this.labelControl12);
            this.groupControl3.Controls.Add(this.labelControl11);
            this.groupControl3.Controls.Add(this.labelControl10);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.labelControl6);
            this.groupControl3.Controls.Add(this.labelControl7);
            this.groupControl3.Location = new System.Drawing.Point(405, 98);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(387, 239);
            this.groupControl3.TabIndex = 5;
            this.groupControl3.TabStop = true;
            this.groupControl3.Text = "Optional Items";
            // 
            // txtPurchaseRecDays
            // 
            this.txtPurchaseRecDays.EditValue = "";
            this.txtPurchaseRecDays.EnterMoveNextControl = true;
            this.txtPurchaseRecDays.Location = new System.Drawing.Point(192, 208);
            this.txtPurchaseRecDays.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPurchaseRecDays.Name = "txtPurchaseRecDays";
            this.txtPurchaseRecDays.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPurchaseRecDays.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPurchaseRecDays.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPurchaseRecDays.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPurchaseRecDays.Properties.Mask.EditMask = "n0";
            this.txtPurchaseRecDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPurchaseRecDays.Properties.MaxLength = 2;
            this.txtPurchaseRecDays.Size = new System.Drawing.Size(45, 23);
            this.txtPurchaseRecDays.TabIndex = 19;
            // 
            // txtCurrencyDec
            // 
            this.txtCurrencyDec.EditValue = "";
            this.txtCurrencyDec.EnterMoveNextControl = true;
            this.txtCurrencyDec.Location = new System.Drawing.Point(192, 177);
            this.txtCurrencyDec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrencyDec.Name = "txtCurrencyDec";
            this.txtCurrencyDec.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurrencyDec.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtCurrencyDec.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrencyDec.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrencyDec.Properties.Mask.EditMask = "[0-9]";
            this.txtCurrencyDec.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrencyDec.Properties.MaxLength = 2;
            this.txtCurrencyDec.Size = new System.Drawing.Size(45, 23);
            this.txtCurrencyDec.TabIndex = 18;
            // 
            // txtDefaultwarehouse
            // 
            this.txtDefaultwarehouse.EditValue = "";
            this.txtDefaultwarehouse.EnterMoveNextControl = true;
            this.txtDefaultwarehouse.Location = new System.Drawing.Point(192, 149);
            this.txtDefaultwarehouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDefaultwarehouse.Name = "txtDefaultwarehouse";
            this.txtDefaultwarehouse.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDefaultwarehouse.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDefaultwarehouse.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDefaultwarehouse.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDefaultwarehouse.Properties.MaxLength = 14;
            this.txtDefaultwarehouse.Size = new System.Drawing.Size(108, 23);
            this.txtDefaultwarehouse.TabIndex = 17;
            this.txtDefaultwarehouse.Leave += new System.EventHandler(this.txtDefaultwarehouse_Leave);
            // 
            // txtProdDesc
            // 
            this.txtProdDesc.EditValue = "";
            this.txtProdDesc.EnterMoveNextControl = true;
            this.txtProdDesc.Location = new System.Drawing.Point(192, 121);
            this.txtProdDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProdDesc.Name = "txtProdDesc";
            this.txtProdDesc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtProdDesc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtProdDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProdDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProdDesc.Properties.MaxLength = 2;
            this.txtProdDesc.Size = new System.Drawing.Size(45, 23);
            this.txtProdDesc.TabIndex = 16;
            this.txtProdDesc.Leave += new System.EventHandler(this.txtProdDesc_Leave);
            // 
            // txtextraRefName
            // 
            this.txtextraRefName.EditValue = "";
            this.txtextraRefName.EnterMoveNextControl = true;
            this.txtextraRefName.Location = new System.Drawing.Point(192, 92);
            this.txtextraRefName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtextraRefName.Name = "txtextraRefName";
            this.txtextraRefName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtextraRefName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtextraRefName.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtextraRefName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtextraRefName.Properties.MaxLength = 14;
            this.txtextraRefName.Size = new System.Drawing.Size(189, 23);
            this.txtextraRefName.TabIndex = 15;
            // 
            // txtBatchRefName
            // 
            this.txtBatchRefName.EditValue = "";
            this.txtBatchRefName.EnterMoveNextControl = true;
            this.txtBatchRefName.Location = new System.Drawing.Point(192, 63);
            this.txtBatchRefName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBatchRefName.Name = "txtBatchRefName";
            this.txtBatchRefName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBatchRefName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBatchRefName.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtBatchRefName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBatchRefName.Properties.MaxLength = 14;
            this.txtBatchRefName.Size = new System.Drawing.Size(189, 23);
            this.txtBatchRefName.TabIndex = 14;
            // 
            // txtMovementAnalysis
            // 
            this.txtMovementAnalysis.EditValue = "";
            this.txtMovementAnalysis.EnterMoveNextControl = true;
            this.txtMovementAnalysis.Location = new System.Drawing.Point(192, 33);
            this.txtMovementAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMovementAnalysis.Name = "txtMovementAnalysis";
            this.txtMovementAnalysis.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtMovementAnalysis.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtMovementAnalysis.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtMovementAnalysis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtMovementAnalysis.Properties.MaxLength = 15;
            this.txtMovementAnalysis.Size = new System.Drawing.Size(189, 23);
            this.txtMovementAnalysis.TabIndex = 13;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(16, 181);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(140, 16);
            this.labelControl12.TabIndex = 9;
            this.labelControl12.Text = "Currency Decimal Places";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 220);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(93, 16);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "Calculation Days";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 203);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(155, 16);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = "Purchase Recommendation";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(16, 153);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(109, 16);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Default Warehouse";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(16, 124);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(107, 16);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Prod. Desc. Length";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 96);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(93, 16);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Extra Ref. Name";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 66);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(95, 16);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "Batch Ref. Name";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 37);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(146, 16);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Movement Analysis Name";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl38);
            this.groupControl2.Controls.Add(this.chkDorrevikVATCode);
            this.groupControl2.Controls.Add(this.cmbReorderQty);
            this.groupControl2.Controls.Add(this.CmbProfitCostSales);
            this.groupControl2.Controls.Add(this.cmbCostingMethod);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl1);
            this.groupControl2.Controls.Add(this.chkImportCosting);
            this.groupControl2.Controls.Add(this.chkSourceDocOrder);
            this.groupControl2.Controls.Add(this.chkQtyBelowZero);
            this.groupControl2.Controls.Add(this.chkPeriodOverride);
            this.groupControl2.Controls.Add(this.chksplitWarehouse);
            this.groupControl2.Controls.Add(this.lblDeliveryPrinting);
            this.groupControl2.Controls.Add(this.lblEntryStop);
            this.groupControl2.Controls.Add(this.lblPosting);
            this.groupControl2.Controls.Add(this.lblPartialDelivery);
            this.groupControl2.Controls.Add(this.lblSlipt);
            this.groupControl2.Location = new System.Drawing.Point(8, 98);
            this.groupControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(386, 341);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Control Setting";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(14, 297);
            this.labelControl38.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(117, 16);
            this.labelControl38.TabIndex = 12;
            this.labelControl38.Text = "Use Stock VAT Code";
            // 
            // chkDorrevikVATCode
            // 
            this.chkDorrevikVATCode.EnterMoveNextControl = true;
            this.chkDorrevikVATCode.Location = new System.Drawing.Point(303, 293);
            this.chkDorrevikVATCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDorrevikVATCode.Name = "chkDorrevikVATCode";
            this.chkDorrevikVATCode.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkDorrevikVATCode.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkDorrevikVATCode.Properties.Caption = "No";
            this.chkDorrevikVATCode.Size = new System.Drawing.Size(59, 20);
            this.chkDorrevikVATCode.TabIndex = 12;
            this.chkDorrevikVATCode.CheckedChanged += new System.EventHandler(this.chkDorrevikVATCode_CheckedChanged);
            // 
            // cmbReorderQty
            // 
            this.cmbReorderQty.EditValue = "Product";
            this.cmbReorderQty.Enabled = false;
            this.cmbReorderQty.EnterMoveNextControl = true;
            this.cmbReorderQty.Location = new System.Drawing.Point(257, 94);
            this.cmbReorderQty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbReorderQty.Name = "cmbReorderQty";
            this.cmbReorderQty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbReorderQty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbReorderQty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReorderQty.Properties.Items.AddRange(new object[] {
            "Product",
            "Warehouse"});
            this.cmbReorderQty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReorderQty.Size = new System.Drawing.Size(124, 23);
            this.cmbReorderQty.TabIndex = 6;
            // 
            // CmbProfitCostSales
            // 
            this.CmbProfitCostSales.EditValue = "Cost";
            this.CmbProfitCostSales.Enabled = false;
            this.CmbProfitCostSales.EnterMoveNextControl = true;
            this.CmbProfitCostSales.Location = new System.Drawing.Point(257, 64);
            this.CmbProfitCostSales.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CmbProfitCostSales.Name = "CmbProfitCostSales";
            this.CmbProfitCostSales.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.CmbProfitCostSales.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.CmbProfitCostSales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmbProfitCostSales.Properties.Items.AddRange(new object[] {
            "Cost",
            "Sales"});
            this.CmbProfitCostSales.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CmbProfitCostSales.Size = new System.Drawing.Size(124, 23);
            this.CmbProfitCostSales.TabIndex = 5;
            // 
            // cmbCostingMethod
            // 
            this.cmbCostingMethod.EditValue = "Cost Price";
            this.cmbCostingMethod.Enabled = false;
            this.cmbCostingMethod.EnterMoveNextControl = true;
            this.cmbCostingMethod.Location = new System.Drawing.Point(257, 34);
            this.cmbCostingMethod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCostingMethod.Name = "cmbCostingMethod";
            this.cmbCostingMethod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbCostingMethod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbCostingMethod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCostingMethod.Properties.Items.AddRange(new object[] {
            "Average",
            "Cost Price"});
            this.cmbCostingMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCostingMethod.Size = new System.Drawing.Size(124, 23);
            this.cmbCostingMethod.TabIndex = 4;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 265);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(119, 16);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Use Import Costing ?";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(14, 230);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(283, 16);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Clear Source Documents in Chronological Order ?";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(14, 197);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(200, 16);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "Allow Physical Qty. to Below Zero ?";
            // 
            // chkImportCosting
            // 
            this.chkImportCosting.EnterMoveNextControl = true;
            this.chkImportCosting.Location = new System.Drawing.Point(303, 261);
            this.chkImportCosting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkImportCosting.Name = "chkImportCosting";
            this.chkImportCosting.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkImportCosting.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkImportCosting.Properties.Caption = "No";
            this.chkImportCosting.Size = new System.Drawing.Size(59, 20);
            this.chkImportCosting.TabIndex = 11;
            this.chkImportCosting.CheckedChanged += new System.EventHandler(this.chkImportCosting_CheckedChanged);
            // 
            // chkSourceDocOrder
            // 
            this.chkSourceDocOrder.EnterMoveNextControl = true;
            this.chkSourceDocOrder.Location = new System.Drawing.Point(303, 226);
            this.chkSourceDocOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSourceDocOrder.Name = "chkSourceDocOrder";
            this.chkSourceDocOrder.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSourceDocOrder.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSourceDocOrder.Properties.Caption = "No";
            this.chkSourceDocOrder.Size = new System.Drawing.Size(59, 20);
            this.chkSourceDocOrder.TabIndex = 10;
            this.chkSourceDocOrder.CheckedChanged += new System.EventHandler(this.chkSourceDocOrder_CheckedChanged);
            // 
            // chkQtyBelowZero
            // 
            this.chkQtyBelowZero.EnterMoveNextControl = true;
            this.chkQtyBelowZero.Location = new System.Drawing.Point(303, 193);
            this.chkQtyBelowZero.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkQtyBelowZero.Name = "chkQtyBelowZero";
            this.chkQtyBelowZero.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkQtyBelowZero.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkQtyBelowZero.Properties.Caption = "No";
            this.chkQtyBelowZero.Size = new System.Drawing.Size(59, 20);
            this.chkQtyBelowZero.TabIndex = 9;
            this.chkQtyBelowZero.CheckedChanged += new System.EventHandler(this.chkQtyBelowZero_CheckedChanged);
            // 
            // chkPeriodOverride
            // 
            this.chkPeriodOverride.EnterMoveNextControl = true;
            this.chkPeriodOverride.Location = new System.Drawing.Point(303, 159);
            this.chkPeriodOverride.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPeriodOverride.Name = "chkPeriodOverride";
            this.chkPeriodOverride.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPeriodOverride.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPeriodOverride.Properties.Caption = "No";
            this.chkPeriodOverride.Size = new System.Drawing.Size(59, 20);
            this.chkPeriodOverride.TabIndex = 8;
            this.chkPeriodOverride.CheckedChanged += new System.EventHandler(this.chkPeriodOverride_CheckedChanged);
            // 
            // chksplitWarehouse
            // 
            this.chksplitWarehouse.EnterMoveNextControl = true;
            this.chksplitWarehouse.Location = new System.Drawing.Point(303, 126);
            this.chksplitWarehouse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chksplitWarehouse.Name = "chksplitWarehouse";
            this.chksplitWarehouse.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chksplitWarehouse.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chksplitWarehouse.Properties.Caption = "No";
            this.chksplitWarehouse.Size = new System.Drawing.Size(59, 20);
            this.chksplitWarehouse.TabIndex = 7;
            this.chksplitWarehouse.CheckedChanged += new System.EventHandler(this.chksplitWarehouse_CheckedChanged);
            // 
            // lblDeliveryPrinting
            // 
            this.lblDeliveryPrinting.Location = new System.Drawing.Point(14, 162);
            this.lblDeliveryPrinting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDeliveryPrinting.Name = "lblDeliveryPrinting";
            this.lblDeliveryPrinting.Size = new System.Drawing.Size(225, 16);
            this.lblDeliveryPrinting.TabIndex = 6;
            this.lblDeliveryPrinting.Text = "Allow Period Override in Transactions ?";
            // 
            // lblEntryStop
            // 
            this.lblEntryStop.Location = new System.Drawing.Point(14, 129);
            this.lblEntryStop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEntryStop.Name = "lblEntryStop";
            this.lblEntryStop.Size = new System.Drawing.Size(191, 16);
            this.lblEntryStop.TabIndex = 5;
            this.lblEntryStop.Text = "Use Multiple Warehouse Facility ?";
            // 
            // lblPosting
            // 
            this.lblPosting.Location = new System.Drawing.Point(14, 98);
            this.lblPosting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPosting.Name = "lblPosting";
            this.lblPosting.Size = new System.Drawing.Size(178, 16);
            this.lblPosting.TabIndex = 4;
            this.lblPosting.Text = "Calculate Re-order Quantity On";
            // 
            // lblPartialDelivery
            // 
            this.lblPartialDelivery.Location = new System.Drawing.Point(14, 68);
            this.lblPartialDelivery.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPartialDelivery.Name = "lblPartialDelivery";
            this.lblPartialDelivery.Size = new System.Drawing.Size(211, 16);
            this.lblPartialDelivery.TabIndex = 3;
            this.lblPartialDelivery.Text = "Calculate Profit on Cost/Sales Price ?";
            // 
            // lblSlipt
            // 
            this.lblSlipt.Location = new System.Drawing.Point(14, 37);
            this.lblSlipt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSlipt.Name = "lblSlipt";
            this.lblSlipt.Size = new System.Drawing.Size(128, 16);
            this.lblSlipt.TabIndex = 1;
            this.lblSlipt.Text = "Costing Method to Use";
            // 
            // txtCurrentPeriod
            // 
            this.txtCurrentPeriod.EditValue = "";
            this.txtCurrentPeriod.EnterMoveNextControl = true;
            this.txtCurrentPeriod.Location = new System.Drawing.Point(132, 39);
            this.txtCurrentPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrentPeriod.Name = "txtCurrentPeriod";
            this.txtCurrentPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrentPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrentPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtCurrentPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrentPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtCurrentPeriod.Properties.MaxLength = 30;
            this.txtCurrentPeriod.Size = new System.Drawing.Size(107, 23);
            this.txtCurrentPeriod.TabIndex = 2;
            // 
            // lblLedgerFileName
            // 
            this.lblLedgerFileName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLedgerFileName.Appearance.Options.UseFont = true;
            this.lblLedgerFileName.Location = new System.Drawing.Point(22, 14);
            this.lblLedgerFileName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLedgerFileName.Name = "lblLedgerFileName";
            this.lblLedgerFileName.Size = new System.Drawing.Size(103, 17);
            this.lblLedgerFileName.TabIndex = 20;
            this.lblLedgerFileName.Text = "File Description";
            // 
            // txtFileDesc
            // 
            this.txtFileDesc.EditValue = "";
            this.txtFileDesc.EnterMoveNextControl = true;
            this.txtFileDesc.Location = new System.Drawing.Point(132, 10);
            this.txtFileDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFileDesc.Name = "txtFileDesc";
            this.txtFileDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFileDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFileDesc.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtFileDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFileDesc.Properties.MaxLength = 30;
            this.txtFileDesc.Size = new System.Drawing.Size(239, 23);
            this.txtFileDesc.TabIndex = 1;
            // 
            // lblStockFileName
            // 
            this.lblStockFileName.Location = new System.Drawing.Point(22, 42);
            this.lblStockFileName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblStockFileName.Name = "lblStockFileName";
            this.lblStockFileName.Size = new System.Drawing.Size(83, 16);
            this.lblStockFileName.TabIndex = 21;
            this.lblStockFileName.Text = "Current Period";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl4);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(797, 444);
            this.xtraTabPage2.Text = "Price";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl25);
            this.groupControl4.Controls.Add(this.labelControl24);
            this.groupControl4.Controls.Add(this.labelControl23);
            this.groupControl4.Controls.Add(this.labelControl22);
            this.groupControl4.Controls.Add(this.labelControl21);
            this.groupControl4.Controls.Add(this.labelControl17);
            this.groupControl4.Controls.Add(this.labelControl16);
            this.groupControl4.Controls.Add(this.labelControl15);
            this.groupControl4.Controls.Add(this.labelControl14);
            this.groupControl4.Controls.Add(this.labelControl13);
            this.groupControl4.Controls.Add(this.txtSalesPrice7);
            this.groupControl4.Controls.Add(this.txtSalesPrice6);
            this.groupControl4.Controls.Add(this.txtSalesPrice5);
            this.groupControl4.Controls.Add(this.txtSalesPrice4);
            this.groupControl4.Controls.Add(this.txtSalesPrice3);
            this.groupControl4.Controls.Add(this.txtSalesPrice2);
            this.groupControl4.Controls.Add(this.txtSalesPrice1);
            this.groupControl4.Controls.Add(this.txtCostPrice);
            this.groupControl4.Controls.Add(this.labelName);
            this.groupControl4.Location = new System.Drawing.Point(14, 10);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(777, 414);
            this.groupControl4.TabIndex = 0;
            this.groupControl4.TabStop = true;
            this.groupControl4.Text = "Price Descriptions";
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(14, 363);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(68, 16);
            this.labelControl25.TabIndex = 37;
            this.labelControl25.Text = "Sale Price 7";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(14, 327);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(68, 16);
            this.labelControl24.TabIndex = 36;
            this.labelControl24.Text = "Sale Price 6";
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(14, 290);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(68, 16);
            this.labelControl23.TabIndex = 35;
            this.labelControl23.Text = "Sale Price 5";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(14, 252);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(68, 16);
            this.labelControl22.TabIndex = 34;
            this.labelControl22.Text = "Sale Price 4";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(14, 215);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(68, 16);
            this.labelControl21.TabIndex = 33;
            this.labelControl21.Text = "Sale Price 3";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(14, 177);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(68, 16);
            this.labelControl17.TabIndex = 32;
            this.labelControl17.Text = "Sale Price 2";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(14, 142);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(68, 16);
            this.labelControl16.TabIndex = 31;
            this.labelControl16.Text = "Sale Price 1";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(14, 105);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(57, 16);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Cost Price";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(14, 73);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(610, 16);
            this.labelControl14.TabIndex = 29;
            this.labelControl14.Text = "sales price as \'Retail Price\'. Each product can have up to 7 sales prices in addit" +
    "ion to the cost ";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(14, 53);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(626, 16);
            this.labelControl13.TabIndex = 28;
            this.labelControl13.Text = "For example, you may wish to use sales price 1 as your \'Retail Price\'. In such ca" +
    "se name the first";
            // 
            // txtSalesPrice7
            // 
            this.txtSalesPrice7.EditValue = "";
            this.txtSalesPrice7.EnterMoveNextControl = true;
            this.txtSalesPrice7.Location = new System.Drawing.Point(107, 359);
            this.txtSalesPrice7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSalesPrice7.Name = "txtSalesPrice7";
            this.txtSalesPrice7.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSalesPrice7.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesPrice7.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesPrice7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesPrice7.Properties.MaxLength = 13;
            this.txtSalesPrice7.Size = new System.Drawing.Size(239, 23);
            this.txtSalesPrice7.TabIndex = 30;
            // 
            // txtSalesPrice6
            // 
            this.txtSalesPrice6.EditValue = "";
            this.txtSalesPrice6.EnterMoveNextControl = true;
            this.txtSalesPrice6.Location = new System.Drawing.Point(107, 324);
            this.txtSalesPrice6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSalesPrice6.Name = "txtSalesPrice6";
            this.txtSalesPrice6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSalesPrice6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesPrice6.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesPrice6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesPrice6.Properties.MaxLength = 13;
            this.txtSalesPrice6.Size = new System.Drawing.Size(239, 23);
            this.txtSalesPrice6.TabIndex = 29;
            // 
            // txtSalesPrice5
            // 
            this.txtSalesPrice5.EditValue = "";
            this.txtSalesPrice5.EnterMoveNextControl = true;
            this.txtSalesPrice5.Location = new System.Drawing.Point(107, 287);
            this.txtSalesPrice5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSalesPrice5.Name = "txtSalesPrice5";
            this.txtSalesPrice5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSalesPrice5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesPrice5.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesPrice5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesPrice5.Properties.MaxLength = 13;
            this.txtSalesPrice5.Size = new System.Drawing.Size(239, 23);
            this.txtSalesPrice5.TabIndex = 28;
            // 
            // txtSalesPrice4
            // 
            this.txtSalesPrice4.EditValue = "";
            this.txtSalesPrice4.EnterMoveNextControl = true;
            this.txtSalesPrice4.Location = new System.Drawing.Point(107, 249);
            this.txtSalesPrice4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSalesPrice4.Name = "txtSalesPrice4";
            this.txtSalesPrice4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSalesPrice4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesPrice4.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesPrice4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesPrice4.Properties.MaxLength = 13;
            this.txtSalesPrice4.Size = new System.Drawing.Size(239, 23);
            this.txtSalesPrice4.TabIndex = 27;
            // 
            // txtSalesPrice3
            // 
            this.txtSalesPrice3.EditValue = "";
            this.txtSalesPrice3.EnterMoveNextControl = true;
            this.txtSalesPrice3.Location = new System.Drawing.Point(107, 212);
            this.txtSalesPrice3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSalesPrice3.Name = "txtSalesPrice3";
            this.txtSalesPrice3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSalesPrice3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesPrice3.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesPrice3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesPrice3.Properties.MaxLength = 13;
            this.txtSalesPrice3.Size = new System.Drawing.Size(239, 23);
            this.txtSalesPrice3.TabIndex = 26;
            // 
            // txtSalesPrice2
            // 
            this.txtSalesPrice2.EditValue = "";
            this.txtSalesPrice2.EnterMoveNextControl = true;
            this.txtSalesPrice2.Location = new System.Drawing.Point(107, 174);
            this.txtSalesPrice2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSalesPrice2.Name = "txtSalesPrice2";
            this.txtSalesPrice2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSalesPrice2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesPrice2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesPrice2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesPrice2.Properties.MaxLength = 13;
            this.txtSalesPrice2.Size = new System.Drawing.Size(239, 23);
            this.txtSalesPrice2.TabIndex = 25;
            // 
            // txtSalesPrice1
            // 
            this.txtSalesPrice1.EditValue = "";
            this.txtSalesPrice1.EnterMoveNextControl = true;
            this.txtSalesPrice1.Location = new System.Drawing.Point(107, 138);
            this.txtSalesPrice1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSalesPrice1.Name = "txtSalesPrice1";
            this.txtSalesPrice1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSalesPrice1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSalesPrice1.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSalesPrice1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalesPrice1.Properties.MaxLength = 13;
            this.txtSalesPrice1.Size = new System.Drawing.Size(239, 23);
            this.txtSalesPrice1.TabIndex = 24;
            // 
            // txtCostPrice
            // 
            this.txtCostPrice.EditValue = "";
            this.txtCostPrice.EnterMoveNextControl = true;
            this.txtCostPrice.Location = new System.Drawing.Point(107, 101);
            this.txtCostPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCostPrice.Name = "txtCostPrice";
            this.txtCostPrice.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCostPrice.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCostPrice.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCostPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCostPrice.Properties.MaxLength = 13;
            this.txtCostPrice.Size = new System.Drawing.Size(239, 23);
            this.txtCostPrice.TabIndex = 23;
            // 
            // labelName
            // 
            this.labelName.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelName.Appearance.Options.UseFont = true;
            this.labelName.Location = new System.Drawing.Point(14, 34);
            this.labelName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(606, 16);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Specify here the actual description who wish to use for your selling prices and t" +
    "he cost price.";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.groupControl5);
            this.xtraTabPage3.Controls.Add(this.groupControl6);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(797, 444);
            this.xtraTabPage3.Text = "Integration";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.txtNomAccNLAnalysisDesc);
            this.groupControl5.Controls.Add(this.btnFindNomAnalysis);
            this.groupControl5.Controls.Add(this.txtNomAccNLAnalysis);
            this.groupControl5.Controls.Add(this.txtNomAccDescStockValue);
            this.groupControl5.Controls.Add(this.btnFindNominalStockValue);
            this.groupControl5.Controls.Add(this.txtNLAccStockValue);
            this.groupControl5.Controls.Add(this.txtNomAccDescProfitLoss);
            this.groupControl5.Controls.Add(this.btnFindNominalAcc);
            this.groupControl5.Controls.Add(this.txtNLAccProfitLoss);
            this.groupControl5.Controls.Add(this.labelControl26);
            this.groupControl5.Controls.Add(this.labelControl27);
            this.groupControl5.Controls.Add(this.labelControl28);
            this.groupControl5.Location = new System.Drawing.Point(14, 167);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(773, 257);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.TabStop = true;
            this.groupControl5.Text = "Nominal Accounts";
            // 
            // txtNomAccNLAnalysisDesc
            // 
            this.txtNomAccNLAnalysisDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNomAccNLAnalysisDesc.EnterMoveNextControl = true;
            this.txtNomAccNLAnalysisDesc.Location = new System.Drawing.Point(182, 178);
            this.txtNomAccNLAnalysisDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNomAccNLAnalysisDesc.Name = "txtNomAccNLAnalysisDesc";
            this.txtNomAccNLAnalysisDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNomAccNLAnalysisDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNomAccNLAnalysisDesc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomAccNLAnalysisDesc.Size = new System.Drawing.Size(345, 23);
            this.txtNomAccNLAnalysisDesc.TabIndex = 43;
            // 
            // btnFindNomAnalysis
            // 
            this.btnFindNomAnalysis.ImageOptions.ImageIndex = 0;
            this.btnFindNomAnalysis.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindNomAnalysis.Location = new System.Drawing.Point(141, 177);
            this.btnFindNomAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindNomAnalysis.Name = "btnFindNomAnalysis";
            this.btnFindNomAnalysis.Size = new System.Drawing.Size(29, 25);
            this.btnFindNomAnalysis.TabIndex = 42;
            this.btnFindNomAnalysis.TabStop = false;
            this.btnFindNomAnalysis.Click += new System.EventHandler(this.btnFindNomAnalysis_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // txtNomAccNLAnalysis
            // 
            this.txtNomAccNLAnalysis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNomAccNLAnalysis.EnterMoveNextControl = true;
            this.txtNomAccNLAnalysis.Location = new System.Drawing.Point(15, 178);
            this.txtNomAccNLAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNomAccNLAnalysis.Name = "txtNomAccNLAnalysis";
            this.txtNomAccNLAnalysis.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNomAccNLAnalysis.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNomAccNLAnalysis.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomAccNLAnalysis.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtNomAccNLAnalysis.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNomAccNLAnalysis.Properties.MaxLength = 6;
            this.txtNomAccNLAnalysis.Size = new System.Drawing.Size(117, 23);
            this.txtNomAccNLAnalysis.TabIndex = 41;
            this.txtNomAccNLAnalysis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNomAccNLAnalysis_KeyDown);
            this.txtNomAccNLAnalysis.Leave += new System.EventHandler(this.txtNomAccNLAnalysis_Leave);
            // 
            // txtNomAccDescStockValue
            // 
            this.txtNomAccDescStockValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNomAccDescStockValue.EnterMoveNextControl = true;
            this.txtNomAccDescStockValue.Location = new System.Drawing.Point(182, 122);
            this.txtNomAccDescStockValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNomAccDescStockValue.Name = "txtNomAccDescStockValue";
            this.txtNomAccDescStockValue.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNomAccDescStockValue.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNomAccDescStockValue.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomAccDescStockValue.Size = new System.Drawing.Size(345, 23);
            this.txtNomAccDescStockValue.TabIndex = 40;
            // 
            // btnFindNominalStockValue
            // 
            this.btnFindNominalStockValue.ImageOptions.ImageIndex = 0;
            this.btnFindNominalStockValue.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindNominalStockValue.Location = new System.Drawing.Point(141, 122);
            this.btnFindNominalStockValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindNominalStockValue.Name = "btnFindNominalStockValue";
            this.btnFindNominalStockValue.Size = new System.Drawing.Size(29, 25);
            this.btnFindNominalStockValue.TabIndex = 39;
            this.btnFindNominalStockValue.TabStop = false;
            this.btnFindNominalStockValue.Click += new System.EventHandler(this.btnFindNominalStockValue_Click);
            // 
            // txtNLAccStockValue
            // 
            this.txtNLAccStockValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNLAccStockValue.EnterMoveNextControl = true;
            this.txtNLAccStockValue.Location = new System.Drawing.Point(15, 122);
            this.txtNLAccStockValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNLAccStockValue.Name = "txtNLAccStockValue";
            this.txtNLAccStockValue.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNLAccStockValue.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNLAccStockValue.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNLAccStockValue.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtNLAccStockValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNLAccStockValue.Properties.MaxLength = 6;
            this.txtNLAccStockValue.Size = new System.Drawing.Size(117, 23);
            this.txtNLAccStockValue.TabIndex = 38;
            this.txtNLAccStockValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNLAccStockValue_KeyDown);
            this.txtNLAccStockValue.Leave += new System.EventHandler(this.txtNLAccStockValue_Leave);
            // 
            // txtNomAccDescProfitLoss
            // 
            this.txtNomAccDescProfitLoss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNomAccDescProfitLoss.EnterMoveNextControl = true;
            this.txtNomAccDescProfitLoss.Location = new System.Drawing.Point(182, 62);
            this.txtNomAccDescProfitLoss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNomAccDescProfitLoss.Name = "txtNomAccDescProfitLoss";
            this.txtNomAccDescProfitLoss.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNomAccDescProfitLoss.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNomAccDescProfitLoss.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomAccDescProfitLoss.Size = new System.Drawing.Size(345, 23);
            this.txtNomAccDescProfitLoss.TabIndex = 37;
            // 
            // btnFindNominalAcc
            // 
            this.btnFindNominalAcc.ImageOptions.ImageIndex = 0;
            this.btnFindNominalAcc.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindNominalAcc.Location = new System.Drawing.Point(141, 62);
            this.btnFindNominalAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindNominalAcc.Name = "btnFindNominalAcc";
            this.btnFindNominalAcc.Size = new System.Drawing.Size(29, 25);
            this.btnFindNominalAcc.TabIndex = 36;
            this.btnFindNominalAcc.TabStop = false;
            this.btnFindNominalAcc.Click += new System.EventHandler(this.btnFindNominalAcc_Click);
            // 
            // txtNLAccProfitLoss
            // 
            this.txtNLAccProfitLoss.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtNLAccProfitLoss.EnterMoveNextControl = true;
            this.txtNLAccProfitLoss.Location = new System.Drawing.Point(15, 62);
            this.txtNLAccProfitLoss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNLAccProfitLoss.Name = "txtNLAccProfitLoss";
            this.txtNLAccProfitLoss.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNLAccProfitLoss.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNLAccProfitLoss.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNLAccProfitLoss.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtNLAccProfitLoss.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNLAccProfitLoss.Properties.MaxLength = 6;
            this.txtNLAccProfitLoss.Size = new System.Drawing.Size(117, 23);
            this.txtNLAccProfitLoss.TabIndex = 35;
            this.txtNLAccProfitLoss.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNLAccProfitLoss_KeyDown);
            this.txtNLAccProfitLoss.Leave += new System.EventHandler(this.txtNLAccProfitLoss_Leave);
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(15, 155);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(97, 16);
            this.labelControl26.TabIndex = 4;
            this.labelControl26.Text = "NL Analysis Code";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(15, 98);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(162, 16);
            this.labelControl27.TabIndex = 3;
            this.labelControl27.Text = "Stock Value (Balance Sheet)";
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(15, 38);
            this.labelControl28.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(240, 16);
            this.labelControl28.TabIndex = 1;
            this.labelControl28.Text = "Stock Increase/Decrease (Profit and Loss)";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.comboPurchaseLedger);
            this.groupControl6.Controls.Add(this.comboSalesLedger);
            this.groupControl6.Controls.Add(this.labelControl30);
            this.groupControl6.Controls.Add(this.labelControl29);
            this.groupControl6.Controls.Add(this.chkLinkPurchaseLedger);
            this.groupControl6.Controls.Add(this.chkLinkSalesLedger);
            this.groupControl6.Controls.Add(this.chkPostToNominal);
            this.groupControl6.Controls.Add(this.labelControl34);
            this.groupControl6.Controls.Add(this.labelControl35);
            this.groupControl6.Controls.Add(this.labelControl36);
            this.groupControl6.Location = new System.Drawing.Point(14, 14);
            this.groupControl6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(773, 146);
            this.groupControl6.TabIndex = 0;
            this.groupControl6.TabStop = true;
            this.groupControl6.Text = "Integration Options";
            // 
            // comboPurchaseLedger
            // 
            this.comboPurchaseLedger.EditValue = "";
            this.comboPurchaseLedger.Enabled = false;
            this.comboPurchaseLedger.EnterMoveNextControl = true;
            this.comboPurchaseLedger.Location = new System.Drawing.Point(416, 94);
            this.comboPurchaseLedger.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboPurchaseLedger.Name = "comboPurchaseLedger";
            this.comboPurchaseLedger.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboPurchaseLedger.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboPurchaseLedger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPurchaseLedger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPurchaseLedger.Size = new System.Drawing.Size(187, 23);
            this.comboPurchaseLedger.TabIndex = 34;
            // 
            // comboSalesLedger
            // 
            this.comboSalesLedger.EditValue = "";
            this.comboSalesLedger.Enabled = false;
            this.comboSalesLedger.EnterMoveNextControl = true;
            this.comboSalesLedger.Location = new System.Drawing.Point(416, 59);
            this.comboSalesLedger.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboSalesLedger.Name = "comboSalesLedger";
            this.comboSalesLedger.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboSalesLedger.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboSalesLedger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSalesLedger.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSalesLedger.Size = new System.Drawing.Size(187, 23);
            this.comboSalesLedger.TabIndex = 32;
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(286, 96);
            this.labelControl30.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(116, 16);
            this.labelControl30.TabIndex = 13;
            this.labelControl30.Text = "Purchase ledger File";
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(286, 65);
            this.labelControl29.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(95, 16);
            this.labelControl29.TabIndex = 12;
            this.labelControl29.Text = "Sales ledger File";
            // 
            // chkLinkPurchaseLedger
            // 
            this.chkLinkPurchaseLedger.EnterMoveNextControl = true;
            this.chkLinkPurchaseLedger.Location = new System.Drawing.Point(176, 94);
            this.chkLinkPurchaseLedger.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLinkPurchaseLedger.Name = "chkLinkPurchaseLedger";
            this.chkLinkPurchaseLedger.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkLinkPurchaseLedger.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkLinkPurchaseLedger.Properties.Caption = "No";
            this.chkLinkPurchaseLedger.Size = new System.Drawing.Size(48, 20);
            this.chkLinkPurchaseLedger.TabIndex = 33;
            this.chkLinkPurchaseLedger.CheckedChanged += new System.EventHandler(this.chkLinkPurchaseLedger_CheckedChanged);
            // 
            // chkLinkSalesLedger
            // 
            this.chkLinkSalesLedger.EnterMoveNextControl = true;
            this.chkLinkSalesLedger.Location = new System.Drawing.Point(176, 63);
            this.chkLinkSalesLedger.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkLinkSalesLedger.Name = "chkLinkSalesLedger";
            this.chkLinkSalesLedger.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkLinkSalesLedger.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkLinkSalesLedger.Properties.Caption = "No";
            this.chkLinkSalesLedger.Size = new System.Drawing.Size(48, 20);
            this.chkLinkSalesLedger.TabIndex = 31;
            this.chkLinkSalesLedger.CheckedChanged += new System.EventHandler(this.chkLinkSalesLedger_CheckedChanged);
            // 
            // chkPostToNominal
            // 
            this.chkPostToNominal.EnterMoveNextControl = true;
            this.chkPostToNominal.Location = new System.Drawing.Point(176, 34);
            this.chkPostToNominal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPostToNominal.Name = "chkPostToNominal";
            this.chkPostToNominal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPostToNominal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPostToNominal.Properties.Caption = "No";
            this.chkPostToNominal.Size = new System.Drawing.Size(48, 20);
            this.chkPostToNominal.TabIndex = 30;
            this.chkPostToNominal.CheckedChanged += new System.EventHandler(this.chkPostToNominal_CheckedChanged);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(15, 96);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(146, 16);
            this.labelControl34.TabIndex = 4;
            this.labelControl34.Text = "Link to Purchase Ledger ?";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(15, 65);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(125, 16);
            this.labelControl35.TabIndex = 3;
            this.labelControl35.Text = "Link to Sales Ledger ?";
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(15, 37);
            this.labelControl36.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(142, 16);
            this.labelControl36.TabIndex = 1;
            this.labelControl36.Text = "Post to Nominal Ledger ?";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.groupControl7);
            this.xtraTabPage4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(797, 444);
            this.xtraTabPage4.Text = "Doc.Print";
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.comboSalesReturn);
            this.groupControl7.Controls.Add(this.comboSalesIssues);
            this.groupControl7.Controls.Add(this.comboPurchaseReturns);
            this.groupControl7.Controls.Add(this.comboPurchaseReceipts);
            this.groupControl7.Controls.Add(this.labelControl31);
            this.groupControl7.Controls.Add(this.labelControl32);
            this.groupControl7.Controls.Add(this.comboPurchaseOrder);
            this.groupControl7.Controls.Add(this.labelControl39);
            this.groupControl7.Controls.Add(this.labelControl40);
            this.groupControl7.Controls.Add(this.labelControl41);
            this.groupControl7.Location = new System.Drawing.Point(15, 14);
            this.groupControl7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(776, 411);
            this.groupControl7.TabIndex = 5;
            this.groupControl7.Text = "Document Printing Method";
            // 
            // comboSalesReturn
            // 
            this.comboSalesReturn.EditValue = "Immediate";
            this.comboSalesReturn.Enabled = false;
            this.comboSalesReturn.EnterMoveNextControl = true;
            this.comboSalesReturn.Location = new System.Drawing.Point(141, 199);
            this.comboSalesReturn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboSalesReturn.Name = "comboSalesReturn";
            this.comboSalesReturn.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboSalesReturn.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboSalesReturn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSalesReturn.Properties.Items.AddRange(new object[] {
            "Immediate",
            "Batch"});
            this.comboSalesReturn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSalesReturn.Size = new System.Drawing.Size(161, 23);
            this.comboSalesReturn.TabIndex = 48;
            // 
            // comboSalesIssues
            // 
            this.comboSalesIssues.EditValue = "Immediate";
            this.comboSalesIssues.Enabled = false;
            this.comboSalesIssues.EnterMoveNextControl = true;
            this.comboSalesIssues.Location = new System.Drawing.Point(141, 159);
            this.comboSalesIssues.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboSalesIssues.Name = "comboSalesIssues";
            this.comboSalesIssues.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboSalesIssues.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboSalesIssues.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboSalesIssues.Properties.Items.AddRange(new object[] {
            "Immediate",
            "Batch"});
            this.comboSalesIssues.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboSalesIssues.Size = new System.Drawing.Size(161, 23);
            this.comboSalesIssues.TabIndex = 47;
            // 
            // comboPurchaseReturns
            // 
            this.comboPurchaseReturns.EditValue = "Immediate";
            this.comboPurchaseReturns.Enabled = false;
            this.comboPurchaseReturns.EnterMoveNextControl = true;
            this.comboPurchaseReturns.Location = new System.Drawing.Point(141, 118);
            this.comboPurchaseReturns.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboPurchaseReturns.Name = "comboPurchaseReturns";
            this.comboPurchaseReturns.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboPurchaseReturns.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboPurchaseReturns.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPurchaseReturns.Properties.Items.AddRange(new object[] {
            "Immediate",
            "Batch"});
            this.comboPurchaseReturns.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPurchaseReturns.Size = new System.Drawing.Size(161, 23);
            this.comboPurchaseReturns.TabIndex = 46;
            // 
            // comboPurchaseReceipts
            // 
            this.comboPurchaseReceipts.EditValue = "Immediate";
            this.comboPurchaseReceipts.Enabled = false;
            this.comboPurchaseReceipts.EnterMoveNextControl = true;
            this.comboPurchaseReceipts.Location = new System.Drawing.Point(141, 80);
            this.comboPurchaseReceipts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboPurchaseReceipts.Name = "comboPurchaseReceipts";
            this.comboPurchaseReceipts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboPurchaseReceipts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboPurchaseReceipts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPurchaseReceipts.Properties.Items.AddRange(new object[] {
            "Immediate",
            "Batch"});
            this.comboPurchaseReceipts.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPurchaseReceipts.Size = new System.Drawing.Size(161, 23);
            this.comboPurchaseReceipts.TabIndex = 45;
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(15, 203);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(79, 16);
            this.labelControl31.TabIndex = 18;
            this.labelControl31.Text = "Sales Returns";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(15, 161);
            this.labelControl32.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(71, 16);
            this.labelControl32.TabIndex = 17;
            this.labelControl32.Text = "Sales Issues";
            // 
            // comboPurchaseOrder
            // 
            this.comboPurchaseOrder.EditValue = "Immediate";
            this.comboPurchaseOrder.Enabled = false;
            this.comboPurchaseOrder.EnterMoveNextControl = true;
            this.comboPurchaseOrder.Location = new System.Drawing.Point(141, 43);
            this.comboPurchaseOrder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboPurchaseOrder.Name = "comboPurchaseOrder";
            this.comboPurchaseOrder.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.comboPurchaseOrder.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.comboPurchaseOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPurchaseOrder.Properties.Items.AddRange(new object[] {
            "Immediate",
            "Batch"});
            this.comboPurchaseOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboPurchaseOrder.Size = new System.Drawing.Size(161, 23);
            this.comboPurchaseOrder.TabIndex = 44;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(15, 121);
            this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(100, 16);
            this.labelControl39.TabIndex = 4;
            this.labelControl39.Text = "Purchase Returns";
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(15, 82);
            this.labelControl40.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(104, 16);
            this.labelControl40.TabIndex = 3;
            this.labelControl40.Text = "Purchase Receipts";
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(15, 46);
            this.labelControl41.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(89, 16);
            this.labelControl41.TabIndex = 1;
            this.labelControl41.Text = "Purchase Order";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.groupControl8);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(797, 444);
            this.xtraTabPage5.Text = "Manufacturing";
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.txtDescription);
            this.groupControl8.Controls.Add(this.txtWorkOrderNo);
            this.groupControl8.Controls.Add(this.labelControl45);
            this.groupControl8.Controls.Add(this.labelControl46);
            this.groupControl8.Location = new System.Drawing.Point(14, 14);
            this.groupControl8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(777, 411);
            this.groupControl8.TabIndex = 5;
            this.groupControl8.Text = "Production Entry Fields";
            // 
            // txtDescription
            // 
            this.txtDescription.EditValue = "";
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(146, 85);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescription.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDescription.Properties.MaxLength = 20;
            this.txtDescription.Size = new System.Drawing.Size(327, 23);
            this.txtDescription.TabIndex = 50;
            // 
            // txtWorkOrderNo
            // 
            this.txtWorkOrderNo.EditValue = "";
            this.txtWorkOrderNo.EnterMoveNextControl = true;
            this.txtWorkOrderNo.Location = new System.Drawing.Point(146, 46);
            this.txtWorkOrderNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtWorkOrderNo.Name = "txtWorkOrderNo";
            this.txtWorkOrderNo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWorkOrderNo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWorkOrderNo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtWorkOrderNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWorkOrderNo.Properties.MaxLength = 20;
            this.txtWorkOrderNo.Size = new System.Drawing.Size(327, 23);
            this.txtWorkOrderNo.TabIndex = 49;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(16, 89);
            this.labelControl45.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(63, 16);
            this.labelControl45.TabIndex = 3;
            this.labelControl45.Text = "Description";
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(16, 48);
            this.labelControl46.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(116, 16);
            this.labelControl46.TabIndex = 1;
            this.labelControl46.Text = "Work Order Number";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.panelControl1);
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(797, 444);
            this.xtraTabPage6.Text = "Search";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.cmbDefaultColumn);
            this.panelControl1.Controls.Add(this.labelControl33);
            this.panelControl1.Controls.Add(this.chkRefreshKeyStroke);
            this.panelControl1.Controls.Add(this.labelControl37);
            this.panelControl1.Controls.Add(this.lblKeyStocke);
            this.panelControl1.Location = new System.Drawing.Point(13, 15);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(775, 406);
            this.panelControl1.TabIndex = 1;
            // 
            // cmbDefaultColumn
            // 
            this.cmbDefaultColumn.EditValue = "All Column";
            this.cmbDefaultColumn.Enabled = false;
            this.cmbDefaultColumn.EnterMoveNextControl = true;
            this.cmbDefaultColumn.Location = new System.Drawing.Point(328, 80);
            this.cmbDefaultColumn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbDefaultColumn.Name = "cmbDefaultColumn";
            this.cmbDefaultColumn.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbDefaultColumn.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbDefaultColumn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDefaultColumn.Properties.Items.AddRange(new object[] {
            "Code",
            "Description",
            "All column"});
            this.cmbDefaultColumn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDefaultColumn.Size = new System.Drawing.Size(134, 23);
            this.cmbDefaultColumn.TabIndex = 2;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(17, 82);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(131, 16);
            this.labelControl33.TabIndex = 33;
            this.labelControl33.Text = "Default Search Column";
            // 
            // chkRefreshKeyStroke
            // 
            this.chkRefreshKeyStroke.EnterMoveNextControl = true;
            this.chkRefreshKeyStroke.Location = new System.Drawing.Point(325, 23);
            this.chkRefreshKeyStroke.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkRefreshKeyStroke.Name = "chkRefreshKeyStroke";
            this.chkRefreshKeyStroke.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkRefreshKeyStroke.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkRefreshKeyStroke.Properties.Caption = "No";
            this.chkRefreshKeyStroke.Size = new System.Drawing.Size(59, 20);
            this.chkRefreshKeyStroke.TabIndex = 1;
            this.chkRefreshKeyStroke.CheckedChanged += new System.EventHandler(this.chkRefreshKeyStroke_CheckedChanged);
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl37.Appearance.Options.UseFont = true;
            this.labelControl37.Location = new System.Drawing.Point(16, 49);
            this.labelControl37.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(273, 16);
            this.labelControl37.TabIndex = 31;
            this.labelControl37.Text = "(Not Recommended for High Volume Data)";
            // 
            // lblKeyStocke
            // 
            this.lblKeyStocke.Location = new System.Drawing.Point(17, 25);
            this.lblKeyStocke.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblKeyStocke.Name = "lblKeyStocke";
            this.lblKeyStocke.Size = new System.Drawing.Size(258, 16);
            this.lblKeyStocke.TabIndex = 30;
            this.lblKeyStocke.Text = "Refresh Search Screen for Each Key Stroke ?";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.groupControl9);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(797, 444);
            this.xtraTabPage7.Text = "User Defined Fields";
            // 
            // groupControl9
            // 
            this.groupControl9.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.groupControl9.Appearance.Options.UseBackColor = true;
            this.groupControl9.Controls.Add(this.txtUdfSize6);
            this.groupControl9.Controls.Add(this.txtUdfSize5);
            this.groupControl9.Controls.Add(this.txtUdfSize4);
            this.groupControl9.Controls.Add(this.txtUdfSize3);
            this.groupControl9.Controls.Add(this.txtUdfSize2);
            this.groupControl9.Controls.Add(this.txtUdfSize1);
            this.groupControl9.Controls.Add(this.labelSize);
            this.groupControl9.Controls.Add(this.txtUdf6);
            this.groupControl9.Controls.Add(this.txtUdf5);
            this.groupControl9.Controls.Add(this.txtUdf4);
            this.groupControl9.Controls.Add(this.txtUdf3);
            this.groupControl9.Controls.Add(this.txtUdf2);
            this.groupControl9.Controls.Add(this.txtUdf1);
            this.groupControl9.Controls.Add(this.labelControl42);
            this.groupControl9.Location = new System.Drawing.Point(15, 12);
            this.groupControl9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(772, 415);
            this.groupControl9.TabIndex = 1;
            this.groupControl9.TabStop = true;
            this.groupControl9.Text = "User Defined Fields";
            // 
            // txtUdfSize6
            // 
            this.txtUdfSize6.EditValue = "0";
            this.txtUdfSize6.EnterMoveNextControl = true;
            this.txtUdfSize6.Location = new System.Drawing.Point(296, 250);
            this.txtUdfSize6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdfSize6.Name = "txtUdfSize6";
            this.txtUdfSize6.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUdfSize6.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUdfSize6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdfSize6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdfSize6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUdfSize6.Properties.Mask.EditMask = "n0";
            this.txtUdfSize6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUdfSize6.Properties.MaxLength = 2;
            this.txtUdfSize6.Size = new System.Drawing.Size(36, 23);
            this.txtUdfSize6.TabIndex = 12;
            // 
            // txtUdfSize5
            // 
            this.txtUdfSize5.EditValue = "0";
            this.txtUdfSize5.EnterMoveNextControl = true;
            this.txtUdfSize5.Location = new System.Drawing.Point(296, 210);
            this.txtUdfSize5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdfSize5.Name = "txtUdfSize5";
            this.txtUdfSize5.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUdfSize5.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUdfSize5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdfSize5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdfSize5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUdfSize5.Properties.Mask.EditMask = "n0";
            this.txtUdfSize5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUdfSize5.Properties.MaxLength = 2;
            this.txtUdfSize5.Size = new System.Drawing.Size(36, 23);
            this.txtUdfSize5.TabIndex = 10;
            // 
            // txtUdfSize4
            // 
            this.txtUdfSize4.EditValue = "0";
            this.txtUdfSize4.EnterMoveNextControl = true;
            this.txtUdfSize4.Location = new System.Drawing.Point(296, 171);
            this.txtUdfSize4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdfSize4.Name = "txtUdfSize4";
            this.txtUdfSize4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUdfSize4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUdfSize4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdfSize4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdfSize4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUdfSize4.Properties.Mask.EditMask = "n0";
            this.txtUdfSize4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUdfSize4.Properties.MaxLength = 2;
            this.txtUdfSize4.Size = new System.Drawing.Size(36, 23);
            this.txtUdfSize4.TabIndex = 8;
            // 
            // txtUdfSize3
            // 
            this.txtUdfSize3.EditValue = "0";
            this.txtUdfSize3.EnterMoveNextControl = true;
            this.txtUdfSize3.Location = new System.Drawing.Point(296, 132);
            this.txtUdfSize3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdfSize3.Name = "txtUdfSize3";
            this.txtUdfSize3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUdfSize3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUdfSize3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdfSize3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdfSize3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUdfSize3.Properties.Mask.EditMask = "n0";
            this.txtUdfSize3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUdfSize3.Properties.MaxLength = 2;
            this.txtUdfSize3.Size = new System.Drawing.Size(36, 23);
            this.txtUdfSize3.TabIndex = 6;
            // 
            // txtUdfSize2
            // 
            this.txtUdfSize2.EditValue = "0";
            this.txtUdfSize2.EnterMoveNextControl = true;
            this.txtUdfSize2.Location = new System.Drawing.Point(296, 95);
            this.txtUdfSize2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdfSize2.Name = "txtUdfSize2";
            this.txtUdfSize2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUdfSize2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUdfSize2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdfSize2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdfSize2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUdfSize2.Properties.Mask.EditMask = "n0";
            this.txtUdfSize2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUdfSize2.Properties.MaxLength = 2;
            this.txtUdfSize2.Size = new System.Drawing.Size(36, 23);
            this.txtUdfSize2.TabIndex = 4;
            // 
            // txtUdfSize1
            // 
            this.txtUdfSize1.EditValue = "0";
            this.txtUdfSize1.EnterMoveNextControl = true;
            this.txtUdfSize1.Location = new System.Drawing.Point(296, 59);
            this.txtUdfSize1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdfSize1.Name = "txtUdfSize1";
            this.txtUdfSize1.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUdfSize1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUdfSize1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdfSize1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdfSize1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtUdfSize1.Properties.Mask.EditMask = "n0";
            this.txtUdfSize1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUdfSize1.Properties.MaxLength = 2;
            this.txtUdfSize1.Size = new System.Drawing.Size(36, 23);
            this.txtUdfSize1.TabIndex = 2;
            // 
            // labelSize
            // 
            this.labelSize.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSize.Appearance.Options.UseFont = true;
            this.labelSize.Location = new System.Drawing.Point(296, 36);
            this.labelSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(26, 16);
            this.labelSize.TabIndex = 12;
            this.labelSize.Text = "Size";
            // 
            // txtUdf6
            // 
            this.txtUdf6.EditValue = "";
            this.txtUdf6.EnterMoveNextControl = true;
            this.txtUdf6.Location = new System.Drawing.Point(15, 250);
            this.txtUdf6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf6.Name = "txtUdf6";
            this.txtUdf6.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf6.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf6.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtUdf6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf6.Properties.MaxLength = 30;
            this.txtUdf6.Size = new System.Drawing.Size(267, 23);
            this.txtUdf6.TabIndex = 11;
            // 
            // txtUdf5
            // 
            this.txtUdf5.EditValue = "";
            this.txtUdf5.EnterMoveNextControl = true;
            this.txtUdf5.Location = new System.Drawing.Point(15, 210);
            this.txtUdf5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf5.Name = "txtUdf5";
            this.txtUdf5.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf5.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf5.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtUdf5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf5.Properties.MaxLength = 30;
            this.txtUdf5.Size = new System.Drawing.Size(267, 23);
            this.txtUdf5.TabIndex = 9;
            // 
            // txtUdf4
            // 
            this.txtUdf4.EditValue = "";
            this.txtUdf4.EnterMoveNextControl = true;
            this.txtUdf4.Location = new System.Drawing.Point(15, 171);
            this.txtUdf4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf4.Name = "txtUdf4";
            this.txtUdf4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf4.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf4.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtUdf4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf4.Properties.MaxLength = 30;
            this.txtUdf4.Size = new System.Drawing.Size(267, 23);
            this.txtUdf4.TabIndex = 7;
            // 
            // txtUdf3
            // 
            this.txtUdf3.EditValue = "";
            this.txtUdf3.EnterMoveNextControl = true;
            this.txtUdf3.Location = new System.Drawing.Point(15, 132);
            this.txtUdf3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf3.Name = "txtUdf3";
            this.txtUdf3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf3.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf3.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtUdf3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf3.Properties.MaxLength = 30;
            this.txtUdf3.Size = new System.Drawing.Size(267, 23);
            this.txtUdf3.TabIndex = 5;
            // 
            // txtUdf2
            // 
            this.txtUdf2.EditValue = "";
            this.txtUdf2.EnterMoveNextControl = true;
            this.txtUdf2.Location = new System.Drawing.Point(15, 95);
            this.txtUdf2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf2.Name = "txtUdf2";
            this.txtUdf2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf2.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtUdf2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf2.Properties.MaxLength = 30;
            this.txtUdf2.Size = new System.Drawing.Size(267, 23);
            this.txtUdf2.TabIndex = 3;
            // 
            // txtUdf1
            // 
            this.txtUdf1.EditValue = "";
            this.txtUdf1.EnterMoveNextControl = true;
            this.txtUdf1.Location = new System.Drawing.Point(15, 59);
            this.txtUdf1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUdf1.Name = "txtUdf1";
            this.txtUdf1.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUdf1.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUdf1.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtUdf1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtUdf1.Properties.MaxLength = 30;
            this.txtUdf1.Size = new System.Drawing.Size(267, 23);
            this.txtUdf1.TabIndex = 1;
            // 
            // labelControl42
            // 
            this.labelControl42.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl42.Appearance.Options.UseFont = true;
            this.labelControl42.Location = new System.Drawing.Point(15, 34);
            this.labelControl42.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(35, 16);
            this.labelControl42.TabIndex = 1;
            this.labelControl42.Text = "Name";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(716, 498);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(86, 28);
            this.btnExit.TabIndex = 68;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(615, 498);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 28);
            this.btnCancel.TabIndex = 67;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(509, 498);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 28);
            this.btnSave.TabIndex = 66;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // StockOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 534);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StockOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StockOptions";
            this.Load += new System.EventHandler(this.StockOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateAsAt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAsAt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowObsoluteItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrowseMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseRecDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultwarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtextraRefName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchRefName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMovementAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDorrevikVATCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReorderQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmbProfitCostSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCostingMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImportCosting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSourceDocOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQtyBelowZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPeriodOverride.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chksplitWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileDesc.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesPrice1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCostPrice.Properties)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccNLAnalysisDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccNLAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccDescStockValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccStockValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomAccDescProfitLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAccProfitLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurchaseLedger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSalesLedger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLinkPurchaseLedger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLinkSalesLedger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostToNominal.Properties)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboSalesReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboSalesIssues.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurchaseReturns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurchaseReceipts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboPurchaseOrder.Properties)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            this.groupControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWorkOrderNo.Properties)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefreshKeyStroke.Properties)).EndInit();
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            this.groupControl9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
