namespace ZalmeNia.Presentation_Layar
{
    partial class frmStockLineDetails
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.grpMain = new DevExpress.XtraEditors.GroupControl();
            this.lblPhStock = new DevExpress.XtraEditors.LabelControl();
            this.lblOnOrder = new DevExpress.XtraEditors.LabelControl();
            this.lblFreeStock = new DevExpress.XtraEditors.LabelControl();
            this.lblAllocatedStock = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.txtIncVATTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtIncVATGrandTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblIncVAT = new DevExpress.XtraEditors.LabelControl();
            this.txtVATTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtVATGrandTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblVAT = new DevExpress.XtraEditors.LabelControl();
            this.txtGoodsLineTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtGoodsGrandTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.txtPhStock = new DevExpress.XtraEditors.TextEdit();
            this.txtOnOrder = new DevExpress.XtraEditors.TextEdit();
            this.txtFreeStock = new DevExpress.XtraEditors.TextEdit();
            this.txtAllocStock = new DevExpress.XtraEditors.TextEdit();
            this.lblWareHouse = new DevExpress.XtraEditors.LabelControl();
            this.lblUnits = new DevExpress.XtraEditors.LabelControl();
            this.lblSuppRef = new DevExpress.XtraEditors.LabelControl();
            this.lblVatCode = new DevExpress.XtraEditors.LabelControl();
            this.lblProductGroup = new DevExpress.XtraEditors.LabelControl();
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.lblMovementRef = new DevExpress.XtraEditors.LabelControl();
            this.lblNlAcc = new DevExpress.XtraEditors.LabelControl();
            this.lblNlAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.lblDorrevikVat = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalexclVat = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtValForStock = new DevExpress.XtraEditors.TextEdit();
            this.lblValForStock = new DevExpress.XtraEditors.LabelControl();
            this.txtVat = new DevExpress.XtraEditors.TextEdit();
            this.txtLineTotal = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscUPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.txtVatIncUPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtUnitPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.txtQty = new DevExpress.XtraEditors.TextEdit();
            this.txtWareHouseDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtWareHouse = new DevExpress.XtraEditors.TextEdit();
            this.txtUnits = new DevExpress.XtraEditors.TextEdit();
            this.txtSuppRef = new DevExpress.XtraEditors.TextEdit();
            this.txtVatCode = new DevExpress.XtraEditors.TextEdit();
            this.txtProdGroup = new DevExpress.XtraEditors.TextEdit();
            this.txtDept = new DevExpress.XtraEditors.TextEdit();
            this.txtMoveRef = new DevExpress.XtraEditors.TextEdit();
            this.txtNLAcc = new DevExpress.XtraEditors.TextEdit();
            this.txtNLAnal = new DevExpress.XtraEditors.TextEdit();
            this.txtProdDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtProduct = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscUnitPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitPriceVat = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitPrice = new DevExpress.XtraEditors.LabelControl();
            this.lblWeight = new DevExpress.XtraEditors.LabelControl();
            this.lblQty = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtraDesc = new DevExpress.XtraEditors.SimpleButton();
            this.lbldeliveryDate = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.txtSuppDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtLineNum = new DevExpress.XtraEditors.TextEdit();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblDocnum = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblLineNum = new DevExpress.XtraEditors.LabelControl();
            this.btnNLAnal = new DevExpress.XtraEditors.SimpleButton();
            this.btnNLAcc = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowWH = new DevExpress.XtraEditors.SimpleButton();
            this.btnVAT = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovmentRef = new DevExpress.XtraEditors.SimpleButton();
            this.btnProdGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnal = new DevExpress.XtraEditors.SimpleButton();
            this.dateEditDate = new DevExpress.XtraEditors.DateEdit();
            this.btnshowProduct = new DevExpress.XtraEditors.SimpleButton();
            this.lblCurrency6 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency5 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency4 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency3 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency2 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrencyCode1 = new DevExpress.XtraEditors.LabelControl();
            this.cboPriceCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPriceCode = new DevExpress.XtraEditors.LabelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.groupMarkupValue = new DevExpress.XtraEditors.GroupControl();
            this.grdMarkPrice = new DevExpress.XtraGrid.GridControl();
            this.grdvwMarkPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnFindDiscountMatrix = new DevExpress.XtraEditors.SimpleButton();
            this.txtDicountMatrix = new DevExpress.XtraEditors.TextEdit();
            this.lblDiscountMatrix = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncVATTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncVATGrandTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATGrandTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsLineTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsGrandTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllocStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValForStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscUPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatIncUPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAnal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMarkupValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMarkPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMarkPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDicountMatrix.Properties)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.panelControl2.SuspendLayout();
            this.grpMain.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.panelControl1.SuspendLayout();
            this.groupMarkupValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lbldeliveryDate);
            this.panelControl1.Controls.Add(this.txtSuppDesc);
            this.panelControl1.Controls.Add(this.txtLineNum);
            this.panelControl1.Controls.Add(this.txtDocNo);
            this.panelControl1.Controls.Add(this.lblDocnum);
            this.panelControl1.Controls.Add(this.lblCustomer);
            this.panelControl1.Controls.Add(this.lblLineNum);
            this.panelControl1.Controls.Add(this.dateEditDate);
            this.panelControl1.Location = new System.Drawing.Point(8, 8);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(454, 84);
            this.panelControl1.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblDorrevikVat);
            this.groupControl2.Controls.Add(this.lblTotalexclVat);
            this.groupControl2.Controls.Add(this.txtValForStock);
            this.groupControl2.Controls.Add(this.lblValForStock);
            this.groupControl2.Controls.Add(this.txtVat);
            this.groupControl2.Controls.Add(this.txtLineTotal);
            this.groupControl2.Controls.Add(this.txtDiscUPrice);
            this.groupControl2.Controls.Add(this.txtDiscount);
            this.groupControl2.Controls.Add(this.txtVatIncUPrice);
            this.groupControl2.Controls.Add(this.txtUnitPrice);
            this.groupControl2.Controls.Add(this.txtWeight);
            this.groupControl2.Controls.Add(this.txtQty);
            this.groupControl2.Controls.Add(this.lblDiscUnitPrice);
            this.groupControl2.Controls.Add(this.lblDiscount);
            this.groupControl2.Controls.Add(this.lblUnitPriceVat);
            this.groupControl2.Controls.Add(this.lblUnitPrice);
            this.groupControl2.Controls.Add(this.lblWeight);
            this.groupControl2.Controls.Add(this.lblQty);
            this.groupControl2.Controls.Add(this.lblCurrency6);
            this.groupControl2.Controls.Add(this.lblCurrency5);
            this.groupControl2.Controls.Add(this.lblCurrency4);
            this.groupControl2.Controls.Add(this.lblCurrency3);
            this.groupControl2.Controls.Add(this.lblCurrency2);
            this.groupControl2.Controls.Add(this.lblCurrencyCode1);
            this.groupControl2.Location = new System.Drawing.Point(470, 100);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Price";
            this.groupControl2.Size = new System.Drawing.Size(378, 282);
            this.groupControl2.TabIndex = 3;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.lblPhStock);
            this.groupControl3.Controls.Add(this.lblOnOrder);
            this.groupControl3.Controls.Add(this.lblFreeStock);
            this.groupControl3.Controls.Add(this.lblAllocatedStock);
            this.groupControl3.Controls.Add(this.txtPhStock);
            this.groupControl3.Controls.Add(this.txtOnOrder);
            this.groupControl3.Controls.Add(this.txtFreeStock);
            this.groupControl3.Controls.Add(this.txtAllocStock);
            this.groupControl3.Location = new System.Drawing.Point(470, 8);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Text = "Stock";
            this.groupControl3.Size = new System.Drawing.Size(378, 86);
            this.groupControl3.TabIndex = 1;
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.lblWareHouse);
            this.grpMain.Controls.Add(this.lblUnits);
            this.grpMain.Controls.Add(this.lblSuppRef);
            this.grpMain.Controls.Add(this.lblVatCode);
            this.grpMain.Controls.Add(this.lblProductGroup);
            this.grpMain.Controls.Add(this.lblDepartment);
            this.grpMain.Controls.Add(this.lblMovementRef);
            this.grpMain.Controls.Add(this.lblNlAcc);
            this.grpMain.Controls.Add(this.lblNlAnalysis);
            this.grpMain.Controls.Add(this.lblProduct);
            this.grpMain.Controls.Add(this.txtWareHouseDesc);
            this.grpMain.Controls.Add(this.txtWareHouse);
            this.grpMain.Controls.Add(this.txtUnits);
            this.grpMain.Controls.Add(this.txtSuppRef);
            this.grpMain.Controls.Add(this.txtVatCode);
            this.grpMain.Controls.Add(this.txtProdGroup);
            this.grpMain.Controls.Add(this.txtDept);
            this.grpMain.Controls.Add(this.txtMoveRef);
            this.grpMain.Controls.Add(this.txtNLAcc);
            this.grpMain.Controls.Add(this.txtNLAnal);
            this.grpMain.Controls.Add(this.txtProdDesc);
            this.grpMain.Controls.Add(this.txtProduct);
            this.grpMain.Controls.Add(this.btnExtraDesc);
            this.grpMain.Controls.Add(this.btnNLAnal);
            this.grpMain.Controls.Add(this.btnNLAcc);
            this.grpMain.Controls.Add(this.btnShowWH);
            this.grpMain.Controls.Add(this.btnVAT);
            this.grpMain.Controls.Add(this.btnMovmentRef);
            this.grpMain.Controls.Add(this.btnProdGroup);
            this.grpMain.Controls.Add(this.btnAnal);
            this.grpMain.Controls.Add(this.btnshowProduct);
            this.grpMain.Controls.Add(this.cboPriceCode);
            this.grpMain.Controls.Add(this.lblPriceCode);
            this.grpMain.Controls.Add(this.btnFindDiscountMatrix);
            this.grpMain.Controls.Add(this.txtDicountMatrix);
            this.grpMain.Controls.Add(this.lblDiscountMatrix);
            this.grpMain.Location = new System.Drawing.Point(8, 100);
            this.grpMain.Name = "grpMain";
            this.grpMain.Text = "Line Details";
            this.grpMain.Size = new System.Drawing.Size(454, 420);
            this.grpMain.TabIndex = 2;
            // 
            // lblPhStock
            // 
            this.lblPhStock.Location = new System.Drawing.Point(12, 30);
            this.lblPhStock.Name = "lblPhStock";
            this.lblPhStock.Text = "In Stock";
            this.lblPhStock.Size = new System.Drawing.Size(76, 13);
            this.lblPhStock.TabIndex = 0;
            // 
            // lblOnOrder
            // 
            this.lblOnOrder.Location = new System.Drawing.Point(204, 58);
            this.lblOnOrder.Name = "lblOnOrder";
            this.lblOnOrder.Text = "On Order";
            this.lblOnOrder.Size = new System.Drawing.Size(76, 13);
            this.lblOnOrder.TabIndex = 1;
            // 
            // lblFreeStock
            // 
            this.lblFreeStock.Location = new System.Drawing.Point(204, 30);
            this.lblFreeStock.Name = "lblFreeStock";
            this.lblFreeStock.Text = "Free Stock";
            this.lblFreeStock.Size = new System.Drawing.Size(76, 13);
            this.lblFreeStock.TabIndex = 2;
            // 
            // lblAllocatedStock
            // 
            this.lblAllocatedStock.Location = new System.Drawing.Point(12, 58);
            this.lblAllocatedStock.Name = "lblAllocatedStock";
            this.lblAllocatedStock.Text = "Allocated";
            this.lblAllocatedStock.Size = new System.Drawing.Size(76, 13);
            this.lblAllocatedStock.TabIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtIncVATTotal);
            this.panelControl2.Controls.Add(this.txtIncVATGrandTotal);
            this.panelControl2.Controls.Add(this.lblIncVAT);
            this.panelControl2.Controls.Add(this.txtVATTotal);
            this.panelControl2.Controls.Add(this.txtVATGrandTotal);
            this.panelControl2.Controls.Add(this.lblVAT);
            this.panelControl2.Controls.Add(this.txtGoodsLineTotal);
            this.panelControl2.Controls.Add(this.txtGoodsGrandTotal);
            this.panelControl2.Controls.Add(this.lblGoods);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Location = new System.Drawing.Point(470, 390);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(378, 122);
            this.panelControl2.TabIndex = 4;
            // 
            // txtIncVATTotal
            // 
            this.txtIncVATTotal.Location = new System.Drawing.Point(122, 96);
            this.txtIncVATTotal.Properties.ReadOnly = true;
            this.txtIncVATTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIncVATTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIncVATTotal.Name = "txtIncVATTotal";
            this.txtIncVATTotal.EnterMoveNextControl = true;
            this.txtIncVATTotal.Size = new System.Drawing.Size(100, 20);
            this.txtIncVATTotal.TabIndex = 0;
            // 
            // txtIncVATGrandTotal
            // 
            this.txtIncVATGrandTotal.Location = new System.Drawing.Point(228, 96);
            this.txtIncVATGrandTotal.Properties.ReadOnly = true;
            this.txtIncVATGrandTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtIncVATGrandTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtIncVATGrandTotal.Name = "txtIncVATGrandTotal";
            this.txtIncVATGrandTotal.EnterMoveNextControl = true;
            this.txtIncVATGrandTotal.Size = new System.Drawing.Size(100, 20);
            this.txtIncVATGrandTotal.TabIndex = 1;
            // 
            // lblIncVAT
            // 
            this.lblIncVAT.Location = new System.Drawing.Point(12, 96);
            this.lblIncVAT.Name = "lblIncVAT";
            this.lblIncVAT.Text = "Incl. VAT";
            this.lblIncVAT.Size = new System.Drawing.Size(100, 13);
            this.lblIncVAT.TabIndex = 2;
            // 
            // txtVATTotal
            // 
            this.txtVATTotal.Location = new System.Drawing.Point(122, 68);
            this.txtVATTotal.Properties.ReadOnly = true;
            this.txtVATTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVATTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVATTotal.Name = "txtVATTotal";
            this.txtVATTotal.EnterMoveNextControl = true;
            this.txtVATTotal.Size = new System.Drawing.Size(100, 20);
            this.txtVATTotal.TabIndex = 3;
            // 
            // txtVATGrandTotal
            // 
            this.txtVATGrandTotal.Location = new System.Drawing.Point(228, 68);
            this.txtVATGrandTotal.Properties.ReadOnly = true;
            this.txtVATGrandTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVATGrandTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVATGrandTotal.Name = "txtVATGrandTotal";
            this.txtVATGrandTotal.EnterMoveNextControl = true;
            this.txtVATGrandTotal.Size = new System.Drawing.Size(100, 20);
            this.txtVATGrandTotal.TabIndex = 4;
            // 
            // lblVAT
            // 
            this.lblVAT.Location = new System.Drawing.Point(12, 68);
            this.lblVAT.Name = "lblVAT";
            this.lblVAT.Text = "VAT";
            this.lblVAT.Size = new System.Drawing.Size(100, 13);
            this.lblVAT.TabIndex = 5;
            // 
            // txtGoodsLineTotal
            // 
            this.txtGoodsLineTotal.Location = new System.Drawing.Point(122, 40);
            this.txtGoodsLineTotal.Properties.ReadOnly = true;
            this.txtGoodsLineTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGoodsLineTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGoodsLineTotal.Name = "txtGoodsLineTotal";
            this.txtGoodsLineTotal.EnterMoveNextControl = true;
            this.txtGoodsLineTotal.Size = new System.Drawing.Size(100, 20);
            this.txtGoodsLineTotal.TabIndex = 6;
            // 
            // txtGoodsGrandTotal
            // 
            this.txtGoodsGrandTotal.Location = new System.Drawing.Point(228, 40);
            this.txtGoodsGrandTotal.Properties.ReadOnly = true;
            this.txtGoodsGrandTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtGoodsGrandTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtGoodsGrandTotal.Name = "txtGoodsGrandTotal";
            this.txtGoodsGrandTotal.EnterMoveNextControl = true;
            this.txtGoodsGrandTotal.Size = new System.Drawing.Size(100, 20);
            this.txtGoodsGrandTotal.TabIndex = 7;
            // 
            // lblGoods
            // 
            this.lblGoods.Location = new System.Drawing.Point(12, 40);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Text = "Goods";
            this.lblGoods.Size = new System.Drawing.Size(100, 13);
            this.lblGoods.TabIndex = 8;
            // 
            // txtPhStock
            // 
            this.txtPhStock.Location = new System.Drawing.Point(98, 30);
            this.txtPhStock.Properties.ReadOnly = true;
            this.txtPhStock.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPhStock.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPhStock.Name = "txtPhStock";
            this.txtPhStock.EnterMoveNextControl = true;
            this.txtPhStock.Size = new System.Drawing.Size(80, 20);
            this.txtPhStock.TabIndex = 4;
            // 
            // txtOnOrder
            // 
            this.txtOnOrder.Location = new System.Drawing.Point(290, 58);
            this.txtOnOrder.Properties.ReadOnly = true;
            this.txtOnOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtOnOrder.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOnOrder.Name = "txtOnOrder";
            this.txtOnOrder.EnterMoveNextControl = true;
            this.txtOnOrder.Size = new System.Drawing.Size(80, 20);
            this.txtOnOrder.TabIndex = 5;
            // 
            // txtFreeStock
            // 
            this.txtFreeStock.Location = new System.Drawing.Point(290, 30);
            this.txtFreeStock.Properties.ReadOnly = true;
            this.txtFreeStock.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFreeStock.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFreeStock.Name = "txtFreeStock";
            this.txtFreeStock.EnterMoveNextControl = true;
            this.txtFreeStock.Size = new System.Drawing.Size(80, 20);
            this.txtFreeStock.TabIndex = 6;
            // 
            // txtAllocStock
            // 
            this.txtAllocStock.Location = new System.Drawing.Point(98, 58);
            this.txtAllocStock.Properties.ReadOnly = true;
            this.txtAllocStock.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAllocStock.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAllocStock.Name = "txtAllocStock";
            this.txtAllocStock.EnterMoveNextControl = true;
            this.txtAllocStock.Size = new System.Drawing.Size(80, 20);
            this.txtAllocStock.TabIndex = 7;
            // 
            // lblWareHouse
            // 
            this.lblWareHouse.Location = new System.Drawing.Point(12, 86);
            this.lblWareHouse.Name = "lblWareHouse";
            this.lblWareHouse.Text = "Warehouse";
            this.lblWareHouse.Size = new System.Drawing.Size(100, 13);
            this.lblWareHouse.TabIndex = 0;
            // 
            // lblUnits
            // 
            this.lblUnits.Location = new System.Drawing.Point(12, 142);
            this.lblUnits.Name = "lblUnits";
            this.lblUnits.Text = "Units";
            this.lblUnits.Size = new System.Drawing.Size(100, 13);
            this.lblUnits.TabIndex = 1;
            // 
            // lblSuppRef
            // 
            this.lblSuppRef.Location = new System.Drawing.Point(12, 170);
            this.lblSuppRef.Name = "lblSuppRef";
            this.lblSuppRef.Text = "Supplier Ref.";
            this.lblSuppRef.Size = new System.Drawing.Size(100, 13);
            this.lblSuppRef.TabIndex = 2;
            // 
            // lblVatCode
            // 
            this.lblVatCode.Location = new System.Drawing.Point(12, 198);
            this.lblVatCode.Name = "lblVatCode";
            this.lblVatCode.Text = "VAT Code";
            this.lblVatCode.Size = new System.Drawing.Size(100, 13);
            this.lblVatCode.TabIndex = 3;
            // 
            // lblProductGroup
            // 
            this.lblProductGroup.Location = new System.Drawing.Point(12, 226);
            this.lblProductGroup.Name = "lblProductGroup";
            this.lblProductGroup.Text = "Product Group";
            this.lblProductGroup.Size = new System.Drawing.Size(100, 13);
            this.lblProductGroup.TabIndex = 4;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(12, 254);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Text = "Department";
            this.lblDepartment.Size = new System.Drawing.Size(100, 13);
            this.lblDepartment.TabIndex = 5;
            // 
            // lblMovementRef
            // 
            this.lblMovementRef.Location = new System.Drawing.Point(12, 282);
            this.lblMovementRef.Name = "lblMovementRef";
            this.lblMovementRef.Text = "Movement Ref.";
            this.lblMovementRef.Size = new System.Drawing.Size(100, 13);
            this.lblMovementRef.TabIndex = 6;
            // 
            // lblNlAcc
            // 
            this.lblNlAcc.Location = new System.Drawing.Point(12, 310);
            this.lblNlAcc.Name = "lblNlAcc";
            this.lblNlAcc.Text = "N/L Account";
            this.lblNlAcc.Size = new System.Drawing.Size(100, 13);
            this.lblNlAcc.TabIndex = 7;
            // 
            // lblNlAnalysis
            // 
            this.lblNlAnalysis.Location = new System.Drawing.Point(12, 338);
            this.lblNlAnalysis.Name = "lblNlAnalysis";
            this.lblNlAnalysis.Text = "N/L Analysis";
            this.lblNlAnalysis.Size = new System.Drawing.Size(100, 13);
            this.lblNlAnalysis.TabIndex = 8;
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(12, 30);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "Product";
            this.lblProduct.Size = new System.Drawing.Size(100, 13);
            this.lblProduct.TabIndex = 9;
            // 
            // lblDorrevikVat
            // 
            this.lblDorrevikVat.Location = new System.Drawing.Point(12, 226);
            this.lblDorrevikVat.Name = "lblDorrevikVat";
            this.lblDorrevikVat.Text = "VAT";
            this.lblDorrevikVat.Size = new System.Drawing.Size(140, 13);
            this.lblDorrevikVat.TabIndex = 0;
            // 
            // lblTotalexclVat
            // 
            this.lblTotalexclVat.Location = new System.Drawing.Point(12, 198);
            this.lblTotalexclVat.Name = "lblTotalexclVat";
            this.lblTotalexclVat.Text = "Total excl. VAT";
            this.lblTotalexclVat.Size = new System.Drawing.Size(140, 13);
            this.lblTotalexclVat.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(122, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Line                         Document";
            this.labelControl1.Size = new System.Drawing.Size(220, 13);
            this.labelControl1.TabIndex = 9;
            // 
            // txtValForStock
            // 
            this.txtValForStock.Location = new System.Drawing.Point(162, 254);
            this.txtValForStock.Properties.ReadOnly = true;
            this.txtValForStock.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtValForStock.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValForStock.Name = "txtValForStock";
            this.txtValForStock.EnterMoveNextControl = true;
            this.txtValForStock.Size = new System.Drawing.Size(110, 20);
            this.txtValForStock.TabIndex = 2;
            // 
            // lblValForStock
            // 
            this.lblValForStock.Location = new System.Drawing.Point(12, 254);
            this.lblValForStock.Name = "lblValForStock";
            this.lblValForStock.Text = "Value for Stock";
            this.lblValForStock.Size = new System.Drawing.Size(140, 13);
            this.lblValForStock.TabIndex = 3;
            // 
            // txtVat
            // 
            this.txtVat.Location = new System.Drawing.Point(162, 226);
            this.txtVat.Properties.ReadOnly = true;
            this.txtVat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVat.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVat.Name = "txtVat";
            this.txtVat.EnterMoveNextControl = true;
            this.txtVat.Size = new System.Drawing.Size(110, 20);
            this.txtVat.TabIndex = 4;
            this.txtVat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVat_KeyDown);
            // 
            // txtLineTotal
            // 
            this.txtLineTotal.Location = new System.Drawing.Point(162, 198);
            this.txtLineTotal.Properties.ReadOnly = true;
            this.txtLineTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLineTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLineTotal.Name = "txtLineTotal";
            this.txtLineTotal.EnterMoveNextControl = true;
            this.txtLineTotal.Size = new System.Drawing.Size(110, 20);
            this.txtLineTotal.TabIndex = 5;
            // 
            // txtDiscUPrice
            // 
            this.txtDiscUPrice.Location = new System.Drawing.Point(162, 170);
            this.txtDiscUPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscUPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscUPrice.Name = "txtDiscUPrice";
            this.txtDiscUPrice.EnterMoveNextControl = true;
            this.txtDiscUPrice.Size = new System.Drawing.Size(110, 20);
            this.txtDiscUPrice.TabIndex = 6;
            this.txtDiscUPrice.Leave += new System.EventHandler(this.txtDiscUPrice_Leave);
            this.txtDiscUPrice.TextChanged += new System.EventHandler(this.txtDiscUPrice_TextChanged);
            this.txtDiscUPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscUPrice_KeyDown);
            // 
            // txtDiscount
            // 
            this.txtDiscount.Location = new System.Drawing.Point(162, 142);
            this.txtDiscount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiscount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.EnterMoveNextControl = true;
            this.txtDiscount.Size = new System.Drawing.Size(110, 20);
            this.txtDiscount.TabIndex = 7;
            this.txtDiscount.Leave += new System.EventHandler(this.txtDiscount_Leave);
            this.txtDiscount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDiscount_KeyDown);
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtDiscount_TextChanged);
            // 
            // txtVatIncUPrice
            // 
            this.txtVatIncUPrice.Location = new System.Drawing.Point(162, 114);
            this.txtVatIncUPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtVatIncUPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtVatIncUPrice.Name = "txtVatIncUPrice";
            this.txtVatIncUPrice.EnterMoveNextControl = true;
            this.txtVatIncUPrice.Size = new System.Drawing.Size(110, 20);
            this.txtVatIncUPrice.TabIndex = 8;
            this.txtVatIncUPrice.Leave += new System.EventHandler(this.txtVatIncUPrice_Leave);
            this.txtVatIncUPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVatIncUPrice_KeyDown);
            // 
            // txtUnitPrice
            // 
            this.txtUnitPrice.Location = new System.Drawing.Point(162, 86);
            this.txtUnitPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUnitPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUnitPrice.Name = "txtUnitPrice";
            this.txtUnitPrice.EnterMoveNextControl = true;
            this.txtUnitPrice.Size = new System.Drawing.Size(110, 20);
            this.txtUnitPrice.TabIndex = 9;
            this.txtUnitPrice.Leave += new System.EventHandler(this.txtUnitPrice_Leave);
            this.txtUnitPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnitPrice_KeyDown);
            this.txtUnitPrice.TextChanged += new System.EventHandler(this.txtUnitPrice_TextChanged);
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(162, 58);
            this.txtWeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtWeight.Properties.Appearance.Options.UseTextOptions = true;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.EnterMoveNextControl = true;
            this.txtWeight.Size = new System.Drawing.Size(110, 20);
            this.txtWeight.TabIndex = 10;
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(162, 30);
            this.txtQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtQty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtQty.Name = "txtQty";
            this.txtQty.EnterMoveNextControl = true;
            this.txtQty.Size = new System.Drawing.Size(110, 20);
            this.txtQty.TabIndex = 11;
            this.txtQty.Leave += new System.EventHandler(this.txtQty_Leave);
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            // 
            // txtWareHouseDesc
            // 
            this.txtWareHouseDesc.Location = new System.Drawing.Point(122, 114);
            this.txtWareHouseDesc.Name = "txtWareHouseDesc";
            this.txtWareHouseDesc.EnterMoveNextControl = true;
            this.txtWareHouseDesc.Size = new System.Drawing.Size(260, 20);
            this.txtWareHouseDesc.TabIndex = 10;
            this.txtWareHouseDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWareHouseDesc_KeyDown);
            // 
            // txtWareHouse
            // 
            this.txtWareHouse.Location = new System.Drawing.Point(122, 86);
            this.txtWareHouse.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWareHouse.Name = "txtWareHouse";
            this.txtWareHouse.EnterMoveNextControl = true;
            this.txtWareHouse.Size = new System.Drawing.Size(110, 20);
            this.txtWareHouse.TabIndex = 11;
            this.txtWareHouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWareHouse_KeyDown);
            this.txtWareHouse.Leave += new System.EventHandler(this.txtWareHouse_Leave);
            this.txtWareHouse.TextChanged += new System.EventHandler(this.txtWareHouse_TextChanged);
            // 
            // txtUnits
            // 
            this.txtUnits.Location = new System.Drawing.Point(122, 142);
            this.txtUnits.Name = "txtUnits";
            this.txtUnits.EnterMoveNextControl = true;
            this.txtUnits.Size = new System.Drawing.Size(110, 20);
            this.txtUnits.TabIndex = 12;
            this.txtUnits.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUnits_KeyDown);
            // 
            // txtSuppRef
            // 
            this.txtSuppRef.Location = new System.Drawing.Point(122, 170);
            this.txtSuppRef.Name = "txtSuppRef";
            this.txtSuppRef.EnterMoveNextControl = true;
            this.txtSuppRef.Size = new System.Drawing.Size(160, 20);
            this.txtSuppRef.TabIndex = 13;
            this.txtSuppRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuppRef_KeyDown);
            // 
            // txtVatCode
            // 
            this.txtVatCode.Location = new System.Drawing.Point(122, 198);
            this.txtVatCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVatCode.Name = "txtVatCode";
            this.txtVatCode.EnterMoveNextControl = true;
            this.txtVatCode.Size = new System.Drawing.Size(110, 20);
            this.txtVatCode.TabIndex = 14;
            this.txtVatCode.Leave += new System.EventHandler(this.txtVatCode_Leave);
            this.txtVatCode.TextChanged += new System.EventHandler(this.txtVatCode_TextChanged);
            this.txtVatCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVatCode_KeyDown);
            // 
            // txtProdGroup
            // 
            this.txtProdGroup.Location = new System.Drawing.Point(122, 226);
            this.txtProdGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProdGroup.Name = "txtProdGroup";
            this.txtProdGroup.EnterMoveNextControl = true;
            this.txtProdGroup.Size = new System.Drawing.Size(110, 20);
            this.txtProdGroup.TabIndex = 15;
            this.txtProdGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProdGroup_KeyDown);
            this.txtProdGroup.Leave += new System.EventHandler(this.txtProdGroup_Leave);
            this.txtProdGroup.TextChanged += new System.EventHandler(this.txtProdGroup_TextChanged);
            // 
            // txtDept
            // 
            this.txtDept.Location = new System.Drawing.Point(122, 254);
            this.txtDept.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDept.Name = "txtDept";
            this.txtDept.EnterMoveNextControl = true;
            this.txtDept.Size = new System.Drawing.Size(110, 20);
            this.txtDept.TabIndex = 16;
            this.txtDept.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDept_KeyDown);
            this.txtDept.Leave += new System.EventHandler(this.txtDept_Leave);
            this.txtDept.TextChanged += new System.EventHandler(this.txtDept_TextChanged);
            // 
            // txtMoveRef
            // 
            this.txtMoveRef.Location = new System.Drawing.Point(122, 282);
            this.txtMoveRef.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMoveRef.Name = "txtMoveRef";
            this.txtMoveRef.EnterMoveNextControl = true;
            this.txtMoveRef.Size = new System.Drawing.Size(110, 20);
            this.txtMoveRef.TabIndex = 17;
            this.txtMoveRef.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoveRef_KeyDown);
            this.txtMoveRef.Leave += new System.EventHandler(this.txtMoveRef_Leave);
            // 
            // txtNLAcc
            // 
            this.txtNLAcc.Location = new System.Drawing.Point(122, 310);
            this.txtNLAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNLAcc.Name = "txtNLAcc";
            this.txtNLAcc.EnterMoveNextControl = true;
            this.txtNLAcc.Size = new System.Drawing.Size(110, 20);
            this.txtNLAcc.TabIndex = 18;
            this.txtNLAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNLAcc_KeyDown);
            this.txtNLAcc.Leave += new System.EventHandler(this.txtNLAcc_Leave);
            // 
            // txtNLAnal
            // 
            this.txtNLAnal.Location = new System.Drawing.Point(122, 338);
            this.txtNLAnal.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNLAnal.Name = "txtNLAnal";
            this.txtNLAnal.EnterMoveNextControl = true;
            this.txtNLAnal.Size = new System.Drawing.Size(110, 20);
            this.txtNLAnal.TabIndex = 19;
            this.txtNLAnal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNLAnal_KeyDown);
            this.txtNLAnal.Leave += new System.EventHandler(this.txtNLAnal_Leave);
            // 
            // txtProdDesc
            // 
            this.txtProdDesc.Location = new System.Drawing.Point(122, 58);
            this.txtProdDesc.Name = "txtProdDesc";
            this.txtProdDesc.EnterMoveNextControl = true;
            this.txtProdDesc.Size = new System.Drawing.Size(260, 20);
            this.txtProdDesc.TabIndex = 20;
            this.txtProdDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProdDesc_KeyDown);
            // 
            // txtProduct
            // 
            this.txtProduct.Location = new System.Drawing.Point(122, 30);
            this.txtProduct.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.EnterMoveNextControl = true;
            this.txtProduct.Size = new System.Drawing.Size(110, 20);
            this.txtProduct.TabIndex = 21;
            this.txtProduct.TextChanged += new System.EventHandler(this.txtProduct_TextChanged);
            this.txtProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProduct_KeyDown);
            this.txtProduct.Leave += new System.EventHandler(this.txtProduct_Leave);
            this.txtProduct.Enter += new System.EventHandler(this.txtProduct_Enter);
            this.txtProduct.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtProduct_MouseDown);
            this.txtProduct.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtProduct_MouseUp);
            this.txtProduct.Validating += new System.ComponentModel.CancelEventHandler(this.txtProduct_Validating);
            // 
            // lblDiscUnitPrice
            // 
            this.lblDiscUnitPrice.Location = new System.Drawing.Point(12, 170);
            this.lblDiscUnitPrice.Name = "lblDiscUnitPrice";
            this.lblDiscUnitPrice.Text = "Discounted Unit Price";
            this.lblDiscUnitPrice.Size = new System.Drawing.Size(140, 13);
            this.lblDiscUnitPrice.TabIndex = 12;
            // 
            // lblDiscount
            // 
            this.lblDiscount.Location = new System.Drawing.Point(12, 142);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Text = "Discount %";
            this.lblDiscount.Size = new System.Drawing.Size(140, 13);
            this.lblDiscount.TabIndex = 13;
            // 
            // lblUnitPriceVat
            // 
            this.lblUnitPriceVat.Location = new System.Drawing.Point(12, 114);
            this.lblUnitPriceVat.Name = "lblUnitPriceVat";
            this.lblUnitPriceVat.Text = "Unit Price incl. VAT";
            this.lblUnitPriceVat.Size = new System.Drawing.Size(140, 13);
            this.lblUnitPriceVat.TabIndex = 14;
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.Location = new System.Drawing.Point(12, 86);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Text = "Unit Price";
            this.lblUnitPrice.Size = new System.Drawing.Size(140, 13);
            this.lblUnitPrice.TabIndex = 15;
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(12, 58);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Text = "Weight";
            this.lblWeight.Size = new System.Drawing.Size(140, 13);
            this.lblWeight.TabIndex = 16;
            // 
            // lblQty
            // 
            this.lblQty.Location = new System.Drawing.Point(12, 30);
            this.lblQty.Name = "lblQty";
            this.lblQty.Text = "Quantity";
            this.lblQty.Size = new System.Drawing.Size(140, 13);
            this.lblQty.TabIndex = 17;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(8, 646);
            this.simpleButton4.Visible = false;
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Text = "";
            this.simpleButton4.Size = new System.Drawing.Size(90, 26);
            this.simpleButton4.TabIndex = 9;
            // 
            // btnExtraDesc
            // 
            this.btnExtraDesc.Location = new System.Drawing.Point(388, 58);
            this.btnExtraDesc.Visible = false;
            this.btnExtraDesc.Name = "btnExtraDesc";
            this.btnExtraDesc.Text = "...";
            this.btnExtraDesc.Size = new System.Drawing.Size(24, 20);
            this.btnExtraDesc.TabIndex = 22;
            this.btnExtraDesc.TabStop = false;
            // 
            // lbldeliveryDate
            // 
            this.lbldeliveryDate.Location = new System.Drawing.Point(224, 40);
            this.lbldeliveryDate.Name = "lbldeliveryDate";
            this.lbldeliveryDate.Text = "Delivery Date";
            this.lbldeliveryDate.Size = new System.Drawing.Size(76, 13);
            this.lbldeliveryDate.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(656, 646);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 26);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(560, 646);
            this.btnOk.Name = "btnOk";
            this.btnOk.Text = "OK";
            this.btnOk.Size = new System.Drawing.Size(90, 26);
            this.btnOk.TabIndex = 6;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(752, 646);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Text = "Finish";
            this.btnFinish.Size = new System.Drawing.Size(90, 26);
            this.btnFinish.TabIndex = 8;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // txtSuppDesc
            // 
            this.txtSuppDesc.Location = new System.Drawing.Point(310, 12);
            this.txtSuppDesc.Properties.ReadOnly = true;
            this.txtSuppDesc.Name = "txtSuppDesc";
            this.txtSuppDesc.EnterMoveNextControl = true;
            this.txtSuppDesc.Size = new System.Drawing.Size(112, 20);
            this.txtSuppDesc.TabIndex = 1;
            // 
            // txtLineNum
            // 
            this.txtLineNum.Location = new System.Drawing.Point(98, 40);
            this.txtLineNum.Properties.ReadOnly = true;
            this.txtLineNum.Name = "txtLineNum";
            this.txtLineNum.EnterMoveNextControl = true;
            this.txtLineNum.Size = new System.Drawing.Size(100, 20);
            this.txtLineNum.TabIndex = 2;
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(98, 12);
            this.txtDocNo.Properties.ReadOnly = true;
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.EnterMoveNextControl = true;
            this.txtDocNo.Size = new System.Drawing.Size(100, 20);
            this.txtDocNo.TabIndex = 3;
            // 
            // lblDocnum
            // 
            this.lblDocnum.Location = new System.Drawing.Point(12, 12);
            this.lblDocnum.Name = "lblDocnum";
            this.lblDocnum.Text = "Document No.";
            this.lblDocnum.Size = new System.Drawing.Size(76, 13);
            this.lblDocnum.TabIndex = 4;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(224, 12);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Text = "Customer";
            this.lblCustomer.Size = new System.Drawing.Size(76, 13);
            this.lblCustomer.TabIndex = 5;
            // 
            // lblLineNum
            // 
            this.lblLineNum.Location = new System.Drawing.Point(12, 40);
            this.lblLineNum.Name = "lblLineNum";
            this.lblLineNum.Text = "Line No.";
            this.lblLineNum.Size = new System.Drawing.Size(76, 13);
            this.lblLineNum.TabIndex = 6;
            // 
            // btnNLAnal
            // 
            this.btnNLAnal.Location = new System.Drawing.Point(238, 338);
            this.btnNLAnal.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnNLAnal.Name = "btnNLAnal";
            this.btnNLAnal.Text = "";
            this.btnNLAnal.Size = new System.Drawing.Size(24, 20);
            this.btnNLAnal.TabIndex = 23;
            this.btnNLAnal.TabStop = false;
            this.btnNLAnal.Click += new System.EventHandler(this.btnNLAnal_Click);
            // 
            // btnNLAcc
            // 
            this.btnNLAcc.Location = new System.Drawing.Point(238, 310);
            this.btnNLAcc.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnNLAcc.Name = "btnNLAcc";
            this.btnNLAcc.Text = "";
            this.btnNLAcc.Size = new System.Drawing.Size(24, 20);
            this.btnNLAcc.TabIndex = 24;
            this.btnNLAcc.TabStop = false;
            this.btnNLAcc.Click += new System.EventHandler(this.btnNLAcc_Click);
            // 
            // btnShowWH
            // 
            this.btnShowWH.Location = new System.Drawing.Point(238, 86);
            this.btnShowWH.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnShowWH.Name = "btnShowWH";
            this.btnShowWH.Text = "";
            this.btnShowWH.Size = new System.Drawing.Size(24, 20);
            this.btnShowWH.TabIndex = 25;
            this.btnShowWH.TabStop = false;
            this.btnShowWH.Click += new System.EventHandler(this.btnShowWH_Click);
            // 
            // btnVAT
            // 
            this.btnVAT.Location = new System.Drawing.Point(238, 198);
            this.btnVAT.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnVAT.Name = "btnVAT";
            this.btnVAT.Text = "";
            this.btnVAT.Size = new System.Drawing.Size(24, 20);
            this.btnVAT.TabIndex = 26;
            this.btnVAT.TabStop = false;
            this.btnVAT.Click += new System.EventHandler(this.btnVAT_Click);
            // 
            // btnMovmentRef
            // 
            this.btnMovmentRef.Location = new System.Drawing.Point(238, 282);
            this.btnMovmentRef.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnMovmentRef.Name = "btnMovmentRef";
            this.btnMovmentRef.Text = "";
            this.btnMovmentRef.Size = new System.Drawing.Size(24, 20);
            this.btnMovmentRef.TabIndex = 27;
            this.btnMovmentRef.TabStop = false;
            this.btnMovmentRef.Click += new System.EventHandler(this.btnMovmentRef_Click);
            // 
            // btnProdGroup
            // 
            this.btnProdGroup.Location = new System.Drawing.Point(238, 226);
            this.btnProdGroup.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnProdGroup.Name = "btnProdGroup";
            this.btnProdGroup.Text = "";
            this.btnProdGroup.Size = new System.Drawing.Size(24, 20);
            this.btnProdGroup.TabIndex = 28;
            this.btnProdGroup.TabStop = false;
            this.btnProdGroup.Click += new System.EventHandler(this.btnProdGroup_Click);
            // 
            // btnAnal
            // 
            this.btnAnal.Location = new System.Drawing.Point(238, 254);
            this.btnAnal.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnAnal.Name = "btnAnal";
            this.btnAnal.Text = "";
            this.btnAnal.Size = new System.Drawing.Size(24, 20);
            this.btnAnal.TabIndex = 29;
            this.btnAnal.TabStop = false;
            this.btnAnal.Click += new System.EventHandler(this.btnAnal_Click);
            // 
            // dateEditDate
            // 
            this.dateEditDate.Location = new System.Drawing.Point(310, 40);
            this.dateEditDate.Name = "dateEditDate";
            this.dateEditDate.EnterMoveNextControl = true;
            this.dateEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDate.Size = new System.Drawing.Size(110, 20);
            this.dateEditDate.TabIndex = 7;
            this.dateEditDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditDate_KeyDown);
            this.dateEditDate.Enter += new System.EventHandler(this.dateEditDate_Enter);
            this.dateEditDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseDown);
            this.dateEditDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dateEditDate_MouseUp);
            this.dateEditDate.Leave += new System.EventHandler(this.dateEditDate_Leave);
            // 
            // btnshowProduct
            // 
            this.btnshowProduct.Location = new System.Drawing.Point(238, 30);
            this.btnshowProduct.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnshowProduct.Name = "btnshowProduct";
            this.btnshowProduct.Text = "";
            this.btnshowProduct.Size = new System.Drawing.Size(24, 20);
            this.btnshowProduct.TabIndex = 30;
            this.btnshowProduct.TabStop = false;
            this.btnshowProduct.Click += new System.EventHandler(this.btnshowProduct_Click);
            // 
            // lblCurrency6
            // 
            this.lblCurrency6.Location = new System.Drawing.Point(278, 254);
            this.lblCurrency6.Name = "lblCurrency6";
            this.lblCurrency6.Text = "";
            this.lblCurrency6.Size = new System.Drawing.Size(40, 13);
            this.lblCurrency6.TabIndex = 18;
            // 
            // lblCurrency5
            // 
            this.lblCurrency5.Location = new System.Drawing.Point(278, 226);
            this.lblCurrency5.Name = "lblCurrency5";
            this.lblCurrency5.Text = "";
            this.lblCurrency5.Size = new System.Drawing.Size(40, 13);
            this.lblCurrency5.TabIndex = 19;
            // 
            // lblCurrency4
            // 
            this.lblCurrency4.Location = new System.Drawing.Point(278, 198);
            this.lblCurrency4.Name = "lblCurrency4";
            this.lblCurrency4.Text = "";
            this.lblCurrency4.Size = new System.Drawing.Size(40, 13);
            this.lblCurrency4.TabIndex = 20;
            // 
            // lblCurrency3
            // 
            this.lblCurrency3.Location = new System.Drawing.Point(278, 170);
            this.lblCurrency3.Name = "lblCurrency3";
            this.lblCurrency3.Text = "";
            this.lblCurrency3.Size = new System.Drawing.Size(40, 13);
            this.lblCurrency3.TabIndex = 21;
            // 
            // lblCurrency2
            // 
            this.lblCurrency2.Location = new System.Drawing.Point(278, 114);
            this.lblCurrency2.Name = "lblCurrency2";
            this.lblCurrency2.Text = "";
            this.lblCurrency2.Size = new System.Drawing.Size(40, 13);
            this.lblCurrency2.TabIndex = 22;
            // 
            // lblCurrencyCode1
            // 
            this.lblCurrencyCode1.Location = new System.Drawing.Point(278, 86);
            this.lblCurrencyCode1.Name = "lblCurrencyCode1";
            this.lblCurrencyCode1.Text = "";
            this.lblCurrencyCode1.Size = new System.Drawing.Size(40, 13);
            this.lblCurrencyCode1.TabIndex = 23;
            // 
            // cboPriceCode
            // 
            this.cboPriceCode.Location = new System.Drawing.Point(122, 366);
            this.cboPriceCode.Properties.Items.AddRange(new object[] {
            "C",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cboPriceCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboPriceCode.Name = "cboPriceCode";
            this.cboPriceCode.EnterMoveNextControl = true;
            this.cboPriceCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPriceCode.Size = new System.Drawing.Size(160, 20);
            this.cboPriceCode.TabIndex = 31;
            this.cboPriceCode.SelectedIndexChanged += new System.EventHandler(this.cboPriceCode_SelectedIndexChanged);
            // 
            // lblPriceCode
            // 
            this.lblPriceCode.Location = new System.Drawing.Point(12, 366);
            this.lblPriceCode.Name = "lblPriceCode";
            this.lblPriceCode.Text = "Price Code";
            this.lblPriceCode.Size = new System.Drawing.Size(100, 13);
            this.lblPriceCode.TabIndex = 32;
            // 
            // imageCollection1
            // 
            // 
            // groupMarkupValue
            // 
            this.groupMarkupValue.Controls.Add(this.grdMarkPrice);
            this.groupMarkupValue.Location = new System.Drawing.Point(8, 528);
            this.groupMarkupValue.Name = "groupMarkupValue";
            this.groupMarkupValue.Text = "Markup Prices";
            this.groupMarkupValue.Size = new System.Drawing.Size(840, 110);
            this.groupMarkupValue.TabIndex = 5;
            // 
            // grdMarkPrice
            // 
            this.grdMarkPrice.MainView = this.grdvwMarkPrice;
            this.grdMarkPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwMarkPrice});
            this.grdMarkPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMarkPrice.Name = "grdMarkPrice";
            this.grdMarkPrice.TabIndex = 0;
            // 
            // grdvwMarkPrice
            // 
            this.grdvwMarkPrice.GridControl = this.grdMarkPrice;
            this.grdvwMarkPrice.OptionsView.ShowGroupPanel = false;
            this.grdvwMarkPrice.Name = "grdvwMarkPrice";
            // 
            // btnFindDiscountMatrix
            // 
            this.btnFindDiscountMatrix.Location = new System.Drawing.Point(238, 394);
            this.btnFindDiscountMatrix.ImageOptions.Image = global::ZalmeNia.Properties.Resources.find_16;
            this.btnFindDiscountMatrix.Name = "btnFindDiscountMatrix";
            this.btnFindDiscountMatrix.Text = "";
            this.btnFindDiscountMatrix.Size = new System.Drawing.Size(24, 20);
            this.btnFindDiscountMatrix.TabIndex = 33;
            this.btnFindDiscountMatrix.TabStop = false;
            this.btnFindDiscountMatrix.Click += new System.EventHandler(this.btnFindDiscountMatrix_Click);
            // 
            // txtDicountMatrix
            // 
            this.txtDicountMatrix.Location = new System.Drawing.Point(122, 394);
            this.txtDicountMatrix.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDicountMatrix.Name = "txtDicountMatrix";
            this.txtDicountMatrix.EnterMoveNextControl = true;
            this.txtDicountMatrix.Size = new System.Drawing.Size(110, 20);
            this.txtDicountMatrix.TabIndex = 34;
            this.txtDicountMatrix.Validating += new System.ComponentModel.CancelEventHandler(this.txtDicountMatrix_Validating);
            this.txtDicountMatrix.Leave += new System.EventHandler(this.txtDicountMatrix_Leave);
            // 
            // lblDiscountMatrix
            // 
            this.lblDiscountMatrix.Location = new System.Drawing.Point(12, 394);
            this.lblDiscountMatrix.Name = "lblDiscountMatrix";
            this.lblDiscountMatrix.Text = "Discount Matrix";
            this.lblDiscountMatrix.Size = new System.Drawing.Size(100, 13);
            this.lblDiscountMatrix.TabIndex = 35;
            // 
            // frmStockLineDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 682);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.groupMarkupValue);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.simpleButton4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStockLineDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Line Details";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStockLineDetails_FormClosing);
            this.Load += new System.EventHandler(this.frmStockLineDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtDicountMatrix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMarkPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMarkPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupMarkupValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriceCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAnal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoveRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWareHouseDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatIncUPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscUPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValForStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAllocStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFreeStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOnOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsGrandTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsLineTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATGrandTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncVATGrandTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncVATTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.groupMarkupValue.ResumeLayout(false);
            this.groupMarkupValue.PerformLayout();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
