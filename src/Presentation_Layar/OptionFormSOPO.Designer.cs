namespace ZalmeNia.Presentation_Layar
{
    partial class OptionFormSOPO
    {
        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.lblSlipt = new DevExpress.XtraEditors.LabelControl();
            this.chksplitWarehouse = new DevExpress.XtraEditors.CheckEdit();
            this.lblEntryStop = new DevExpress.XtraEditors.LabelControl();
            this.chkAccountOnStop = new DevExpress.XtraEditors.CheckEdit();
            this.lblAllEditCancelDoc = new DevExpress.XtraEditors.LabelControl();
            this.lblPartialDelivery = new DevExpress.XtraEditors.LabelControl();
            this.chkPartialDelivery = new DevExpress.XtraEditors.CheckEdit();
            this.lblPosting = new DevExpress.XtraEditors.LabelControl();
            this.chkAllowPosting = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkMultiInvoicing = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkTwoDecimalPlace = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkOutBalance = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblDeliveryPrinting = new DevExpress.XtraEditors.LabelControl();
            this.chkDeliveryPrinting = new DevExpress.XtraEditors.CheckEdit();
            this.lblLastDelNo = new DevExpress.XtraEditors.LabelControl();
            this.txtLastDevLabelNo = new DevExpress.XtraEditors.TextEdit();
            this.lblSalesmanReq = new DevExpress.XtraEditors.LabelControl();
            this.chkSalesmanReq = new DevExpress.XtraEditors.CheckEdit();
            this.lblDateRequired = new DevExpress.XtraEditors.LabelControl();
            this.chkDateRequired = new DevExpress.XtraEditors.CheckEdit();
            this.lblSuppRef = new DevExpress.XtraEditors.LabelControl();
            this.chkSuppRef = new DevExpress.XtraEditors.CheckEdit();
            this.lblLastRate = new DevExpress.XtraEditors.LabelControl();
            this.chkLastRate = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkCombinedINVDES = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.labelSize = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf1 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf2 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf3 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf4 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize4 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf5 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf5 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize5 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf6 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf6 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize6 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf7 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf7 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize7 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf8 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf8 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize8 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf9 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf9 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize9 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf10 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf10 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize10 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf11 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf11 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize11 = new DevExpress.XtraEditors.TextEdit();
            this.lblUdf12 = new DevExpress.XtraEditors.LabelControl();
            this.txtUdf12 = new DevExpress.XtraEditors.TextEdit();
            this.txtUdfSize12 = new DevExpress.XtraEditors.TextEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.lblLedgerFileName = new DevExpress.XtraEditors.LabelControl();
            this.cmbLedgerName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStockFileName = new DevExpress.XtraEditors.LabelControl();
            this.cmbStockFileName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrencyDecimal = new DevExpress.XtraEditors.TextEdit();
            this.lblInvoiceConsMethod = new DevExpress.XtraEditors.LabelControl();
            this.cmbInvoiceConsMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblListSequence = new DevExpress.XtraEditors.LabelControl();
            this.cmbListSequence = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblDefaultColumn = new DevExpress.XtraEditors.LabelControl();
            this.cmbDefaultColumn = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKeyStocke = new DevExpress.XtraEditors.LabelControl();
            this.chkRefreshKeyStroke = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.panelFoot = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chksplitWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccountOnStop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPartialDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPosting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiInvoicing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTwoDecimalPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeliveryPrinting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastDevLabelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalesmanReq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuppRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCombinedINVDES.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLedgerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStockFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDecimal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvoiceConsMethod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListSequence.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefreshKeyStroke.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoot)).BeginInit();
            this.panelFoot.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(468, 582);
            this.xtraTabControl1.TabIndex = 86;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // lblSlipt
            // 
            this.lblSlipt.Location = new System.Drawing.Point(12, 31);
            this.lblSlipt.Name = "lblSlipt";
            this.lblSlipt.Size = new System.Drawing.Size(178, 13);
            this.lblSlipt.TabIndex = 0;
            this.lblSlipt.Text = "Split documents by warehouse?";
            // 
            // chksplitWarehouse
            // 
            this.chksplitWarehouse.Location = new System.Drawing.Point(264, 28);
            this.chksplitWarehouse.Name = "chksplitWarehouse";
            this.chksplitWarehouse.Properties.Caption = "No";
            this.chksplitWarehouse.Size = new System.Drawing.Size(60, 19);
            this.chksplitWarehouse.TabIndex = 1;
            this.chksplitWarehouse.CheckedChanged += new System.EventHandler(this.chksplitWarehouse_CheckedChanged);
            // 
            // lblEntryStop
            // 
            this.lblEntryStop.Location = new System.Drawing.Point(12, 59);
            this.lblEntryStop.Name = "lblEntryStop";
            this.lblEntryStop.Size = new System.Drawing.Size(244, 13);
            this.lblEntryStop.TabIndex = 2;
            this.lblEntryStop.Text = "Prevent data entry for accounts on stop?";
            // 
            // chkAccountOnStop
            // 
            this.chkAccountOnStop.Location = new System.Drawing.Point(264, 56);
            this.chkAccountOnStop.Name = "chkAccountOnStop";
            this.chkAccountOnStop.Properties.Caption = "No";
            this.chkAccountOnStop.Size = new System.Drawing.Size(60, 19);
            this.chkAccountOnStop.TabIndex = 3;
            this.chkAccountOnStop.CheckedChanged += new System.EventHandler(this.chkAccountOnStop_CheckedChanged);
            // 
            // lblAllEditCancelDoc
            // 
            this.lblAllEditCancelDoc.Location = new System.Drawing.Point(12, 59);
            this.lblAllEditCancelDoc.Name = "lblAllEditCancelDoc";
            this.lblAllEditCancelDoc.Size = new System.Drawing.Size(232, 13);
            this.lblAllEditCancelDoc.TabIndex = 4;
            this.lblAllEditCancelDoc.Text = "Allow edit/cancel of posted documents?";
            this.lblAllEditCancelDoc.Visible = false;
            // 
            // lblPartialDelivery
            // 
            this.lblPartialDelivery.Location = new System.Drawing.Point(12, 115);
            this.lblPartialDelivery.Name = "lblPartialDelivery";
            this.lblPartialDelivery.Size = new System.Drawing.Size(142, 13);
            this.lblPartialDelivery.TabIndex = 5;
            this.lblPartialDelivery.Text = "Allow partial delivery?";
            // 
            // chkPartialDelivery
            // 
            this.chkPartialDelivery.Location = new System.Drawing.Point(264, 112);
            this.chkPartialDelivery.Name = "chkPartialDelivery";
            this.chkPartialDelivery.Properties.Caption = "No";
            this.chkPartialDelivery.Size = new System.Drawing.Size(60, 19);
            this.chkPartialDelivery.TabIndex = 6;
            this.chkPartialDelivery.CheckedChanged += new System.EventHandler(this.chkPartialDelivery_CheckedChanged);
            // 
            // lblPosting
            // 
            this.lblPosting.Location = new System.Drawing.Point(12, 143);
            this.lblPosting.Name = "lblPosting";
            this.lblPosting.Size = new System.Drawing.Size(232, 13);
            this.lblPosting.TabIndex = 7;
            this.lblPosting.Text = "Allow posting of zero value documents?";
            // 
            // chkAllowPosting
            // 
            this.chkAllowPosting.Location = new System.Drawing.Point(264, 140);
            this.chkAllowPosting.Name = "chkAllowPosting";
            this.chkAllowPosting.Properties.Caption = "No";
            this.chkAllowPosting.Size = new System.Drawing.Size(60, 19);
            this.chkAllowPosting.TabIndex = 8;
            this.chkAllowPosting.CheckedChanged += new System.EventHandler(this.chkAllowPosting_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 171);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(100, 13);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Multi invoicing?";
            // 
            // chkMultiInvoicing
            // 
            this.chkMultiInvoicing.Location = new System.Drawing.Point(264, 168);
            this.chkMultiInvoicing.Name = "chkMultiInvoicing";
            this.chkMultiInvoicing.Properties.Caption = "No";
            this.chkMultiInvoicing.Size = new System.Drawing.Size(60, 19);
            this.chkMultiInvoicing.TabIndex = 10;
            this.chkMultiInvoicing.CheckedChanged += new System.EventHandler(this.chkMultiInvoicing_CheckedChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 199);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(214, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Include 2 decimal places in totals?";
            // 
            // chkTwoDecimalPlace
            // 
            this.chkTwoDecimalPlace.Location = new System.Drawing.Point(264, 196);
            this.chkTwoDecimalPlace.Name = "chkTwoDecimalPlace";
            this.chkTwoDecimalPlace.Properties.Caption = "No";
            this.chkTwoDecimalPlace.Size = new System.Drawing.Size(60, 19);
            this.chkTwoDecimalPlace.TabIndex = 12;
            this.chkTwoDecimalPlace.CheckedChanged += new System.EventHandler(this.chkTwoDecimalPlace_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 227);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(154, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Show outstanding balance?";
            // 
            // chkOutBalance
            // 
            this.chkOutBalance.Location = new System.Drawing.Point(264, 224);
            this.chkOutBalance.Name = "chkOutBalance";
            this.chkOutBalance.Properties.Caption = "No";
            this.chkOutBalance.Size = new System.Drawing.Size(60, 19);
            this.chkOutBalance.TabIndex = 14;
            this.chkOutBalance.CheckedChanged += new System.EventHandler(this.chkOutBalance_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.lblSlipt);
            this.groupControl1.Controls.Add(this.chksplitWarehouse);
            this.groupControl1.Controls.Add(this.lblEntryStop);
            this.groupControl1.Controls.Add(this.chkAccountOnStop);
            this.groupControl1.Controls.Add(this.lblAllEditCancelDoc);
            this.groupControl1.Controls.Add(this.lblPartialDelivery);
            this.groupControl1.Controls.Add(this.chkPartialDelivery);
            this.groupControl1.Controls.Add(this.lblPosting);
            this.groupControl1.Controls.Add(this.chkAllowPosting);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.chkMultiInvoicing);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.chkTwoDecimalPlace);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.chkOutBalance);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(342, 256);
            this.groupControl1.TabIndex = 15;
            this.groupControl1.Text = "Documents";
            // 
            // lblDeliveryPrinting
            // 
            this.lblDeliveryPrinting.Location = new System.Drawing.Point(12, 31);
            this.lblDeliveryPrinting.Name = "lblDeliveryPrinting";
            this.lblDeliveryPrinting.Size = new System.Drawing.Size(136, 13);
            this.lblDeliveryPrinting.TabIndex = 16;
            this.lblDeliveryPrinting.Text = "Print delivery labels?";
            // 
            // chkDeliveryPrinting
            // 
            this.chkDeliveryPrinting.Location = new System.Drawing.Point(192, 28);
            this.chkDeliveryPrinting.Name = "chkDeliveryPrinting";
            this.chkDeliveryPrinting.Properties.Caption = "No";
            this.chkDeliveryPrinting.Size = new System.Drawing.Size(60, 19);
            this.chkDeliveryPrinting.TabIndex = 17;
            this.chkDeliveryPrinting.CheckedChanged += new System.EventHandler(this.chkDeliveryPrinting_CheckedChanged);
            // 
            // lblLastDelNo
            // 
            this.lblLastDelNo.Location = new System.Drawing.Point(12, 59);
            this.lblLastDelNo.Name = "lblLastDelNo";
            this.lblLastDelNo.Size = new System.Drawing.Size(136, 13);
            this.lblLastDelNo.TabIndex = 18;
            this.lblLastDelNo.Text = "Last delivery label no";
            // 
            // txtLastDevLabelNo
            // 
            this.txtLastDevLabelNo.Location = new System.Drawing.Point(192, 56);
            this.txtLastDevLabelNo.Name = "txtLastDevLabelNo";
            this.txtLastDevLabelNo.Size = new System.Drawing.Size(200, 20);
            this.txtLastDevLabelNo.TabIndex = 19;
            this.txtLastDevLabelNo.Leave += new System.EventHandler(this.txtLastDevLabelNo_Leave);
            // 
            // lblSalesmanReq
            // 
            this.lblSalesmanReq.Location = new System.Drawing.Point(12, 87);
            this.lblSalesmanReq.Name = "lblSalesmanReq";
            this.lblSalesmanReq.Size = new System.Drawing.Size(112, 13);
            this.lblSalesmanReq.TabIndex = 20;
            this.lblSalesmanReq.Text = "Salesman required?";
            // 
            // chkSalesmanReq
            // 
            this.chkSalesmanReq.Location = new System.Drawing.Point(192, 84);
            this.chkSalesmanReq.Name = "chkSalesmanReq";
            this.chkSalesmanReq.Properties.Caption = "No";
            this.chkSalesmanReq.Size = new System.Drawing.Size(60, 19);
            this.chkSalesmanReq.TabIndex = 21;
            this.chkSalesmanReq.CheckedChanged += new System.EventHandler(this.chkSalesmanReq_CheckedChanged);
            // 
            // lblDateRequired
            // 
            this.lblDateRequired.Location = new System.Drawing.Point(12, 115);
            this.lblDateRequired.Name = "lblDateRequired";
            this.lblDateRequired.Size = new System.Drawing.Size(88, 13);
            this.lblDateRequired.TabIndex = 22;
            this.lblDateRequired.Text = "Date required?";
            // 
            // chkDateRequired
            // 
            this.chkDateRequired.Location = new System.Drawing.Point(192, 112);
            this.chkDateRequired.Name = "chkDateRequired";
            this.chkDateRequired.Properties.Caption = "No";
            this.chkDateRequired.Size = new System.Drawing.Size(60, 19);
            this.chkDateRequired.TabIndex = 23;
            this.chkDateRequired.CheckedChanged += new System.EventHandler(this.chkDateRequired_CheckedChanged);
            // 
            // lblSuppRef
            // 
            this.lblSuppRef.Location = new System.Drawing.Point(12, 143);
            this.lblSuppRef.Name = "lblSuppRef";
            this.lblSuppRef.Size = new System.Drawing.Size(172, 13);
            this.lblSuppRef.TabIndex = 24;
            this.lblSuppRef.Text = "Supplier reference required?";
            // 
            // chkSuppRef
            // 
            this.chkSuppRef.Location = new System.Drawing.Point(192, 140);
            this.chkSuppRef.Name = "chkSuppRef";
            this.chkSuppRef.Properties.Caption = "No";
            this.chkSuppRef.Size = new System.Drawing.Size(60, 19);
            this.chkSuppRef.TabIndex = 25;
            this.chkSuppRef.CheckedChanged += new System.EventHandler(this.chkSuppRef_CheckedChanged);
            // 
            // lblLastRate
            // 
            this.lblLastRate.Location = new System.Drawing.Point(12, 171);
            this.lblLastRate.Name = "lblLastRate";
            this.lblLastRate.Size = new System.Drawing.Size(88, 13);
            this.lblLastRate.TabIndex = 26;
            this.lblLastRate.Text = "Use last rate?";
            // 
            // chkLastRate
            // 
            this.chkLastRate.Location = new System.Drawing.Point(192, 168);
            this.chkLastRate.Name = "chkLastRate";
            this.chkLastRate.Properties.Caption = "No";
            this.chkLastRate.Size = new System.Drawing.Size(60, 19);
            this.chkLastRate.TabIndex = 27;
            this.chkLastRate.CheckedChanged += new System.EventHandler(this.chkLastRate_CheckedChanged);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblDeliveryPrinting);
            this.groupControl2.Controls.Add(this.chkDeliveryPrinting);
            this.groupControl2.Controls.Add(this.lblLastDelNo);
            this.groupControl2.Controls.Add(this.txtLastDevLabelNo);
            this.groupControl2.Controls.Add(this.lblSalesmanReq);
            this.groupControl2.Controls.Add(this.chkSalesmanReq);
            this.groupControl2.Controls.Add(this.lblDateRequired);
            this.groupControl2.Controls.Add(this.chkDateRequired);
            this.groupControl2.Controls.Add(this.lblSuppRef);
            this.groupControl2.Controls.Add(this.chkSuppRef);
            this.groupControl2.Controls.Add(this.lblLastRate);
            this.groupControl2.Controls.Add(this.chkLastRate);
            this.groupControl2.Location = new System.Drawing.Point(12, 274);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(410, 200);
            this.groupControl2.TabIndex = 28;
            this.groupControl2.Text = "Entry";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(190, 13);
            this.labelControl8.TabIndex = 29;
            this.labelControl8.Text = "Combined invoice/delivery note?";
            // 
            // chkCombinedINVDES
            // 
            this.chkCombinedINVDES.Location = new System.Drawing.Point(210, 28);
            this.chkCombinedINVDES.Name = "chkCombinedINVDES";
            this.chkCombinedINVDES.Properties.Caption = "No";
            this.chkCombinedINVDES.Size = new System.Drawing.Size(60, 19);
            this.chkCombinedINVDES.TabIndex = 30;
            this.chkCombinedINVDES.CheckedChanged += new System.EventHandler(this.chkCombinedINVDES_CheckedChanged);
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.chkCombinedINVDES);
            this.groupControl3.Location = new System.Drawing.Point(12, 480);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(288, 60);
            this.groupControl3.TabIndex = 31;
            this.groupControl3.Text = "Invoices and Delivery Notes";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(112, 28);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(200, 13);
            this.labelName.TabIndex = 32;
            this.labelName.Text = "Name";
            // 
            // labelSize
            // 
            this.labelSize.Location = new System.Drawing.Point(318, 28);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(28, 13);
            this.labelSize.TabIndex = 33;
            this.labelSize.Text = "Size";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(34, 13);
            this.labelControl6.TabIndex = 34;
            this.labelControl6.Text = "UDF 1";
            // 
            // txtUdf1
            // 
            this.txtUdf1.Location = new System.Drawing.Point(72, 56);
            this.txtUdf1.Name = "txtUdf1";
            this.txtUdf1.Size = new System.Drawing.Size(200, 20);
            this.txtUdf1.TabIndex = 35;
            // 
            // txtUdfSize1
            // 
            this.txtUdfSize1.Location = new System.Drawing.Point(278, 56);
            this.txtUdfSize1.Name = "txtUdfSize1";
            this.txtUdfSize1.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize1.TabIndex = 36;
            this.txtUdfSize1.Leave += new System.EventHandler(this.txtUdfSize1_Leave);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 87);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(34, 13);
            this.labelControl7.TabIndex = 37;
            this.labelControl7.Text = "UDF 2";
            // 
            // txtUdf2
            // 
            this.txtUdf2.Location = new System.Drawing.Point(72, 84);
            this.txtUdf2.Name = "txtUdf2";
            this.txtUdf2.Size = new System.Drawing.Size(200, 20);
            this.txtUdf2.TabIndex = 38;
            // 
            // txtUdfSize2
            // 
            this.txtUdfSize2.Location = new System.Drawing.Point(278, 84);
            this.txtUdfSize2.Name = "txtUdfSize2";
            this.txtUdfSize2.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize2.TabIndex = 39;
            this.txtUdfSize2.Leave += new System.EventHandler(this.txtUdfSize2_Leave);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 115);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(34, 13);
            this.labelControl10.TabIndex = 40;
            this.labelControl10.Text = "UDF 3";
            // 
            // txtUdf3
            // 
            this.txtUdf3.Location = new System.Drawing.Point(72, 112);
            this.txtUdf3.Name = "txtUdf3";
            this.txtUdf3.Size = new System.Drawing.Size(200, 20);
            this.txtUdf3.TabIndex = 41;
            // 
            // txtUdfSize3
            // 
            this.txtUdfSize3.Location = new System.Drawing.Point(278, 112);
            this.txtUdfSize3.Name = "txtUdfSize3";
            this.txtUdfSize3.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize3.TabIndex = 42;
            this.txtUdfSize3.Leave += new System.EventHandler(this.txtUdfSize3_Leave);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 143);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(34, 13);
            this.labelControl9.TabIndex = 43;
            this.labelControl9.Text = "UDF 4";
            // 
            // txtUdf4
            // 
            this.txtUdf4.Location = new System.Drawing.Point(72, 140);
            this.txtUdf4.Name = "txtUdf4";
            this.txtUdf4.Size = new System.Drawing.Size(200, 20);
            this.txtUdf4.TabIndex = 44;
            // 
            // txtUdfSize4
            // 
            this.txtUdfSize4.Location = new System.Drawing.Point(278, 140);
            this.txtUdfSize4.Name = "txtUdfSize4";
            this.txtUdfSize4.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize4.TabIndex = 45;
            this.txtUdfSize4.Leave += new System.EventHandler(this.txtUdfSize4_Leave);
            // 
            // lblUdf5
            // 
            this.lblUdf5.Location = new System.Drawing.Point(12, 171);
            this.lblUdf5.Name = "lblUdf5";
            this.lblUdf5.Size = new System.Drawing.Size(34, 13);
            this.lblUdf5.TabIndex = 46;
            this.lblUdf5.Text = "UDF 5";
            // 
            // txtUdf5
            // 
            this.txtUdf5.Location = new System.Drawing.Point(72, 168);
            this.txtUdf5.Name = "txtUdf5";
            this.txtUdf5.Size = new System.Drawing.Size(200, 20);
            this.txtUdf5.TabIndex = 47;
            // 
            // txtUdfSize5
            // 
            this.txtUdfSize5.Location = new System.Drawing.Point(278, 168);
            this.txtUdfSize5.Name = "txtUdfSize5";
            this.txtUdfSize5.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize5.TabIndex = 48;
            this.txtUdfSize5.Leave += new System.EventHandler(this.txtUdfSize5_Leave);
            // 
            // lblUdf6
            // 
            this.lblUdf6.Location = new System.Drawing.Point(12, 199);
            this.lblUdf6.Name = "lblUdf6";
            this.lblUdf6.Size = new System.Drawing.Size(34, 13);
            this.lblUdf6.TabIndex = 49;
            this.lblUdf6.Text = "UDF 6";
            // 
            // txtUdf6
            // 
            this.txtUdf6.Location = new System.Drawing.Point(72, 196);
            this.txtUdf6.Name = "txtUdf6";
            this.txtUdf6.Size = new System.Drawing.Size(200, 20);
            this.txtUdf6.TabIndex = 50;
            // 
            // txtUdfSize6
            // 
            this.txtUdfSize6.Location = new System.Drawing.Point(278, 196);
            this.txtUdfSize6.Name = "txtUdfSize6";
            this.txtUdfSize6.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize6.TabIndex = 51;
            this.txtUdfSize6.Leave += new System.EventHandler(this.txtUdfSize6_Leave);
            // 
            // lblUdf7
            // 
            this.lblUdf7.Location = new System.Drawing.Point(12, 227);
            this.lblUdf7.Name = "lblUdf7";
            this.lblUdf7.Size = new System.Drawing.Size(34, 13);
            this.lblUdf7.TabIndex = 52;
            this.lblUdf7.Text = "UDF 7";
            // 
            // txtUdf7
            // 
            this.txtUdf7.Location = new System.Drawing.Point(72, 224);
            this.txtUdf7.Name = "txtUdf7";
            this.txtUdf7.Size = new System.Drawing.Size(200, 20);
            this.txtUdf7.TabIndex = 53;
            // 
            // txtUdfSize7
            // 
            this.txtUdfSize7.Location = new System.Drawing.Point(278, 224);
            this.txtUdfSize7.Name = "txtUdfSize7";
            this.txtUdfSize7.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize7.TabIndex = 54;
            this.txtUdfSize7.Leave += new System.EventHandler(this.txtUdfSize7_Leave);
            // 
            // lblUdf8
            // 
            this.lblUdf8.Location = new System.Drawing.Point(12, 255);
            this.lblUdf8.Name = "lblUdf8";
            this.lblUdf8.Size = new System.Drawing.Size(34, 13);
            this.lblUdf8.TabIndex = 55;
            this.lblUdf8.Text = "UDF 8";
            // 
            // txtUdf8
            // 
            this.txtUdf8.Location = new System.Drawing.Point(72, 252);
            this.txtUdf8.Name = "txtUdf8";
            this.txtUdf8.Size = new System.Drawing.Size(200, 20);
            this.txtUdf8.TabIndex = 56;
            // 
            // txtUdfSize8
            // 
            this.txtUdfSize8.Location = new System.Drawing.Point(278, 252);
            this.txtUdfSize8.Name = "txtUdfSize8";
            this.txtUdfSize8.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize8.TabIndex = 57;
            this.txtUdfSize8.Leave += new System.EventHandler(this.txtUdfSize8_Leave);
            // 
            // lblUdf9
            // 
            this.lblUdf9.Location = new System.Drawing.Point(12, 283);
            this.lblUdf9.Name = "lblUdf9";
            this.lblUdf9.Size = new System.Drawing.Size(34, 13);
            this.lblUdf9.TabIndex = 58;
            this.lblUdf9.Text = "UDF 9";
            // 
            // txtUdf9
            // 
            this.txtUdf9.Location = new System.Drawing.Point(72, 280);
            this.txtUdf9.Name = "txtUdf9";
            this.txtUdf9.Size = new System.Drawing.Size(200, 20);
            this.txtUdf9.TabIndex = 59;
            // 
            // txtUdfSize9
            // 
            this.txtUdfSize9.Location = new System.Drawing.Point(278, 280);
            this.txtUdfSize9.Name = "txtUdfSize9";
            this.txtUdfSize9.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize9.TabIndex = 60;
            this.txtUdfSize9.Leave += new System.EventHandler(this.txtUdfSize9_Leave);
            // 
            // lblUdf10
            // 
            this.lblUdf10.Location = new System.Drawing.Point(12, 311);
            this.lblUdf10.Name = "lblUdf10";
            this.lblUdf10.Size = new System.Drawing.Size(40, 13);
            this.lblUdf10.TabIndex = 61;
            this.lblUdf10.Text = "UDF 10";
            // 
            // txtUdf10
            // 
            this.txtUdf10.Location = new System.Drawing.Point(72, 308);
            this.txtUdf10.Name = "txtUdf10";
            this.txtUdf10.Size = new System.Drawing.Size(200, 20);
            this.txtUdf10.TabIndex = 62;
            // 
            // txtUdfSize10
            // 
            this.txtUdfSize10.Location = new System.Drawing.Point(278, 308);
            this.txtUdfSize10.Name = "txtUdfSize10";
            this.txtUdfSize10.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize10.TabIndex = 63;
            this.txtUdfSize10.Leave += new System.EventHandler(this.txtUdfSize10_Leave);
            // 
            // lblUdf11
            // 
            this.lblUdf11.Location = new System.Drawing.Point(12, 339);
            this.lblUdf11.Name = "lblUdf11";
            this.lblUdf11.Size = new System.Drawing.Size(40, 13);
            this.lblUdf11.TabIndex = 64;
            this.lblUdf11.Text = "UDF 11";
            // 
            // txtUdf11
            // 
            this.txtUdf11.Location = new System.Drawing.Point(72, 336);
            this.txtUdf11.Name = "txtUdf11";
            this.txtUdf11.Size = new System.Drawing.Size(200, 20);
            this.txtUdf11.TabIndex = 65;
            // 
            // txtUdfSize11
            // 
            this.txtUdfSize11.Location = new System.Drawing.Point(278, 336);
            this.txtUdfSize11.Name = "txtUdfSize11";
            this.txtUdfSize11.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize11.TabIndex = 66;
            this.txtUdfSize11.Leave += new System.EventHandler(this.txtUdfSize11_Leave);
            // 
            // lblUdf12
            // 
            this.lblUdf12.Location = new System.Drawing.Point(12, 367);
            this.lblUdf12.Name = "lblUdf12";
            this.lblUdf12.Size = new System.Drawing.Size(40, 13);
            this.lblUdf12.TabIndex = 67;
            this.lblUdf12.Text = "UDF 12";
            // 
            // txtUdf12
            // 
            this.txtUdf12.Location = new System.Drawing.Point(72, 364);
            this.txtUdf12.Name = "txtUdf12";
            this.txtUdf12.Size = new System.Drawing.Size(200, 20);
            this.txtUdf12.TabIndex = 68;
            // 
            // txtUdfSize12
            // 
            this.txtUdfSize12.Location = new System.Drawing.Point(278, 364);
            this.txtUdfSize12.Name = "txtUdfSize12";
            this.txtUdfSize12.Size = new System.Drawing.Size(60, 20);
            this.txtUdfSize12.TabIndex = 69;
            this.txtUdfSize12.Leave += new System.EventHandler(this.txtUdfSize12_Leave);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelName);
            this.groupControl4.Controls.Add(this.labelSize);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Controls.Add(this.txtUdf1);
            this.groupControl4.Controls.Add(this.txtUdfSize1);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.txtUdf2);
            this.groupControl4.Controls.Add(this.txtUdfSize2);
            this.groupControl4.Controls.Add(this.labelControl10);
            this.groupControl4.Controls.Add(this.txtUdf3);
            this.groupControl4.Controls.Add(this.txtUdfSize3);
            this.groupControl4.Controls.Add(this.labelControl9);
            this.groupControl4.Controls.Add(this.txtUdf4);
            this.groupControl4.Controls.Add(this.txtUdfSize4);
            this.groupControl4.Controls.Add(this.lblUdf5);
            this.groupControl4.Controls.Add(this.txtUdf5);
            this.groupControl4.Controls.Add(this.txtUdfSize5);
            this.groupControl4.Controls.Add(this.lblUdf6);
            this.groupControl4.Controls.Add(this.txtUdf6);
            this.groupControl4.Controls.Add(this.txtUdfSize6);
            this.groupControl4.Controls.Add(this.lblUdf7);
            this.groupControl4.Controls.Add(this.txtUdf7);
            this.groupControl4.Controls.Add(this.txtUdfSize7);
            this.groupControl4.Controls.Add(this.lblUdf8);
            this.groupControl4.Controls.Add(this.txtUdf8);
            this.groupControl4.Controls.Add(this.txtUdfSize8);
            this.groupControl4.Controls.Add(this.lblUdf9);
            this.groupControl4.Controls.Add(this.txtUdf9);
            this.groupControl4.Controls.Add(this.txtUdfSize9);
            this.groupControl4.Controls.Add(this.lblUdf10);
            this.groupControl4.Controls.Add(this.txtUdf10);
            this.groupControl4.Controls.Add(this.txtUdfSize10);
            this.groupControl4.Controls.Add(this.lblUdf11);
            this.groupControl4.Controls.Add(this.txtUdf11);
            this.groupControl4.Controls.Add(this.txtUdfSize11);
            this.groupControl4.Controls.Add(this.lblUdf12);
            this.groupControl4.Controls.Add(this.txtUdf12);
            this.groupControl4.Controls.Add(this.txtUdfSize12);
            this.groupControl4.Location = new System.Drawing.Point(12, 12);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(364, 396);
            this.groupControl4.TabIndex = 70;
            this.groupControl4.Text = "User Defined Fields";
            // 
            // lblLedgerFileName
            // 
            this.lblLedgerFileName.Location = new System.Drawing.Point(12, 13);
            this.lblLedgerFileName.Name = "lblLedgerFileName";
            this.lblLedgerFileName.Size = new System.Drawing.Size(70, 13);
            this.lblLedgerFileName.TabIndex = 71;
            this.lblLedgerFileName.Text = "Ledger File";
            // 
            // cmbLedgerName
            // 
            this.cmbLedgerName.Location = new System.Drawing.Point(222, 10);
            this.cmbLedgerName.Name = "cmbLedgerName";
            this.cmbLedgerName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLedgerName.Size = new System.Drawing.Size(200, 20);
            this.cmbLedgerName.TabIndex = 72;
            // 
            // lblStockFileName
            // 
            this.lblStockFileName.Location = new System.Drawing.Point(12, 41);
            this.lblStockFileName.Name = "lblStockFileName";
            this.lblStockFileName.Size = new System.Drawing.Size(64, 13);
            this.lblStockFileName.TabIndex = 73;
            this.lblStockFileName.Text = "Stock File";
            // 
            // cmbStockFileName
            // 
            this.cmbStockFileName.Location = new System.Drawing.Point(222, 38);
            this.cmbStockFileName.Name = "cmbStockFileName";
            this.cmbStockFileName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStockFileName.Size = new System.Drawing.Size(200, 20);
            this.cmbStockFileName.TabIndex = 74;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(142, 13);
            this.labelControl4.TabIndex = 75;
            this.labelControl4.Text = "Currency Decimal Places";
            // 
            // txtCurrencyDecimal
            // 
            this.txtCurrencyDecimal.Location = new System.Drawing.Point(222, 66);
            this.txtCurrencyDecimal.Name = "txtCurrencyDecimal";
            this.txtCurrencyDecimal.Size = new System.Drawing.Size(200, 20);
            this.txtCurrencyDecimal.TabIndex = 76;
            // 
            // lblInvoiceConsMethod
            // 
            this.lblInvoiceConsMethod.Location = new System.Drawing.Point(12, 97);
            this.lblInvoiceConsMethod.Name = "lblInvoiceConsMethod";
            this.lblInvoiceConsMethod.Size = new System.Drawing.Size(130, 13);
            this.lblInvoiceConsMethod.TabIndex = 77;
            this.lblInvoiceConsMethod.Text = "Invoice Consolidation";
            // 
            // cmbInvoiceConsMethod
            // 
            this.cmbInvoiceConsMethod.Location = new System.Drawing.Point(222, 94);
            this.cmbInvoiceConsMethod.Name = "cmbInvoiceConsMethod";
            this.cmbInvoiceConsMethod.Properties.Items.AddRange(new object[] {
            "By Order",
            "No Consolidation",
            "By Customer"});
            this.cmbInvoiceConsMethod.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbInvoiceConsMethod.Size = new System.Drawing.Size(200, 20);
            this.cmbInvoiceConsMethod.TabIndex = 78;
            // 
            // lblListSequence
            // 
            this.lblListSequence.Location = new System.Drawing.Point(12, 125);
            this.lblListSequence.Name = "lblListSequence";
            this.lblListSequence.Size = new System.Drawing.Size(130, 13);
            this.lblListSequence.TabIndex = 79;
            this.lblListSequence.Text = "Picking List Sequence";
            // 
            // cmbListSequence
            // 
            this.cmbListSequence.Location = new System.Drawing.Point(222, 122);
            this.cmbListSequence.Name = "cmbListSequence";
            this.cmbListSequence.Properties.Items.AddRange(new object[] {
            "Bin",
            "Stock Code",
            "Order",
            "Customer"});
            this.cmbListSequence.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbListSequence.Size = new System.Drawing.Size(200, 20);
            this.cmbListSequence.TabIndex = 80;
            // 
            // lblDefaultColumn
            // 
            this.lblDefaultColumn.Location = new System.Drawing.Point(12, 153);
            this.lblDefaultColumn.Name = "lblDefaultColumn";
            this.lblDefaultColumn.Size = new System.Drawing.Size(130, 13);
            this.lblDefaultColumn.TabIndex = 81;
            this.lblDefaultColumn.Text = "Default Search Column";
            // 
            // cmbDefaultColumn
            // 
            this.cmbDefaultColumn.Location = new System.Drawing.Point(222, 150);
            this.cmbDefaultColumn.Name = "cmbDefaultColumn";
            this.cmbDefaultColumn.Properties.Items.AddRange(new object[] {
            "Code",
            "Description",
            "All"});
            this.cmbDefaultColumn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDefaultColumn.Size = new System.Drawing.Size(200, 20);
            this.cmbDefaultColumn.TabIndex = 82;
            // 
            // lblKeyStocke
            // 
            this.lblKeyStocke.Location = new System.Drawing.Point(12, 181);
            this.lblKeyStocke.Name = "lblKeyStocke";
            this.lblKeyStocke.Size = new System.Drawing.Size(202, 13);
            this.lblKeyStocke.TabIndex = 83;
            this.lblKeyStocke.Text = "Refresh search on each keystroke?";
            // 
            // chkRefreshKeyStroke
            // 
            this.chkRefreshKeyStroke.Location = new System.Drawing.Point(222, 178);
            this.chkRefreshKeyStroke.Name = "chkRefreshKeyStroke";
            this.chkRefreshKeyStroke.Properties.Caption = "No";
            this.chkRefreshKeyStroke.Size = new System.Drawing.Size(60, 19);
            this.chkRefreshKeyStroke.TabIndex = 84;
            this.chkRefreshKeyStroke.CheckedChanged += new System.EventHandler(this.chkRefreshKeyStroke_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblLedgerFileName);
            this.panelControl1.Controls.Add(this.cmbLedgerName);
            this.panelControl1.Controls.Add(this.lblStockFileName);
            this.panelControl1.Controls.Add(this.cmbStockFileName);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtCurrencyDecimal);
            this.panelControl1.Controls.Add(this.lblInvoiceConsMethod);
            this.panelControl1.Controls.Add(this.cmbInvoiceConsMethod);
            this.panelControl1.Controls.Add(this.lblListSequence);
            this.panelControl1.Controls.Add(this.cmbListSequence);
            this.panelControl1.Controls.Add(this.lblDefaultColumn);
            this.panelControl1.Controls.Add(this.cmbDefaultColumn);
            this.panelControl1.Controls.Add(this.lblKeyStocke);
            this.panelControl1.Controls.Add(this.chkRefreshKeyStroke);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(440, 210);
            this.panelControl1.TabIndex = 85;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl1);
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Controls.Add(this.groupControl3);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(464, 556);
            this.xtraTabPage1.Text = "General";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(464, 556);
            this.xtraTabPage2.Text = "User Defined Fields";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.panelControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(464, 556);
            this.xtraTabPage3.Text = "Settings";
            // 
            // panelFoot
            // 
            this.panelFoot.Controls.Add(this.btnSave);
            this.panelFoot.Controls.Add(this.btnCancel);
            this.panelFoot.Controls.Add(this.btnFinish);
            this.panelFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFoot.Location = new System.Drawing.Point(0, 582);
            this.panelFoot.Name = "panelFoot";
            this.panelFoot.Size = new System.Drawing.Size(560, 44);
            this.panelFoot.TabIndex = 90;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(311, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 87;
            this.btnSave.Text = "Save";
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(392, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 88;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(473, 10);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 89;
            this.btnFinish.Text = "Finish";
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // OptionFormSOPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 626);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelFoot);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.KeyPreview = true;
            this.Name = "OptionFormSOPO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SOP Options";
            this.Load += new System.EventHandler(this.OptionFormSOPO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chksplitWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAccountOnStop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPartialDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPosting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiInvoicing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTwoDecimalPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDeliveryPrinting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastDevLabelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalesmanReq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSuppRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCombinedINVDES.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdf12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUdfSize12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLedgerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStockFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDecimal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbInvoiceConsMethod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbListSequence.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefreshKeyStroke.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFoot)).EndInit();
            this.panelFoot.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelFoot;
        private DevExpress.XtraEditors.LabelControl lblUdf5;
        private DevExpress.XtraEditors.LabelControl lblUdf6;
        private DevExpress.XtraEditors.LabelControl lblUdf7;
        private DevExpress.XtraEditors.LabelControl lblUdf8;
        private DevExpress.XtraEditors.LabelControl lblUdf9;
        private DevExpress.XtraEditors.LabelControl lblUdf10;
        private DevExpress.XtraEditors.LabelControl lblUdf11;
        private DevExpress.XtraEditors.LabelControl lblUdf12;
        private DevExpress.XtraEditors.LabelControl lblInvoiceConsMethod;
        private DevExpress.XtraEditors.LabelControl lblListSequence;
        private DevExpress.XtraEditors.LabelControl lblDefaultColumn;
    }
}
