namespace ZalmeNia.Presentation_Layar
{
    partial class ZoomSLForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZoomSLForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblAccDesc = new DevExpress.XtraEditors.LabelControl();
            this.txtSettlDisc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.grpInvoiceEntry = new DevExpress.XtraEditors.GroupControl();
            this.grdSalesInovice = new DevExpress.XtraGrid.GridControl();
            this.grdvwSalesInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpInvoiceData = new DevExpress.XtraEditors.GroupControl();
            this.txtDueDate = new DevExpress.XtraEditors.TextEdit();
            this.txtTranDate = new DevExpress.XtraEditors.TextEdit();
            this.lblOptionalRef = new DevExpress.XtraEditors.LabelControl();
            this.txtOptionalRef = new DevExpress.XtraEditors.TextEdit();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.txtFolio = new DevExpress.XtraEditors.TextEdit();
            this.txtPaymentDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblPaymentDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblDueDate = new DevExpress.XtraEditors.LabelControl();
            this.txtCreditDays = new DevExpress.XtraEditors.TextEdit();
            this.lblCreditDays = new DevExpress.XtraEditors.LabelControl();
            this.txtExchangeRate = new DevExpress.XtraEditors.TextEdit();
            this.lblExchangeRate = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtReference = new DevExpress.XtraEditors.TextEdit();
            this.lblReference = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblAccount = new DevExpress.XtraEditors.LabelControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnPaytAlloc = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnInvDoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnNLJrnl = new DevExpress.XtraEditors.SimpleButton();
            this.txtINVDocNo = new DevExpress.XtraEditors.TextEdit();
            this.lblINVDocumentNo = new DevExpress.XtraEditors.LabelControl();
            this.txtNLJournalNo = new DevExpress.XtraEditors.TextEdit();
            this.lblJrnlNo = new DevExpress.XtraEditors.LabelControl();
            this.txtEntryNo = new DevExpress.XtraEditors.TextEdit();
            this.lblEntryNo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettlDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceEntry)).BeginInit();
            this.grpInvoiceEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesInovice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSalesInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceData)).BeginInit();
            this.grpInvoiceData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionalRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINVDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLJournalNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblAccDesc);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 467);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(804, 23);
            this.panelControl1.TabIndex = 99;
            // 
            // lblAccDesc
            // 
            this.lblAccDesc.Location = new System.Drawing.Point(12, 5);
            this.lblAccDesc.Name = "lblAccDesc";
            this.lblAccDesc.Size = new System.Drawing.Size(63, 13);
            this.lblAccDesc.TabIndex = 0;
            this.lblAccDesc.Text = "labelControl2";
            // 
            // txtSettlDisc
            // 
            this.txtSettlDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSettlDisc.Location = new System.Drawing.Point(114, 442);
            this.txtSettlDisc.Name = "txtSettlDisc";
            this.txtSettlDisc.Properties.Mask.EditMask = "[0-9]*[.][0-9]{2}";
            this.txtSettlDisc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSettlDisc.Properties.ReadOnly = true;
            this.txtSettlDisc.Size = new System.Drawing.Size(122, 20);
            this.txtSettlDisc.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Location = new System.Drawing.Point(12, 444);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(96, 13);
            this.labelControl1.TabIndex = 91;
            this.labelControl1.Text = "Settlement Discount";
            // 
            // btnFinish
            // 
            this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFinish.Location = new System.Drawing.Point(717, 438);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 17;
            this.btnFinish.Text = "Exit";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // grpInvoiceEntry
            // 
            this.grpInvoiceEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpInvoiceEntry.Controls.Add(this.grdSalesInovice);
            this.grpInvoiceEntry.Location = new System.Drawing.Point(0, 201);
            this.grpInvoiceEntry.Name = "grpInvoiceEntry";
            this.grpInvoiceEntry.Size = new System.Drawing.Size(804, 235);
            this.grpInvoiceEntry.TabIndex = 88;
            this.grpInvoiceEntry.Text = "Invoice Details";
            // 
            // grdSalesInovice
            // 
            this.grdSalesInovice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSalesInovice.Location = new System.Drawing.Point(2, 22);
            this.grdSalesInovice.MainView = this.grdvwSalesInvoice;
            this.grdSalesInovice.Name = "grdSalesInovice";
            this.grdSalesInovice.Size = new System.Drawing.Size(800, 211);
            this.grdSalesInovice.TabIndex = 15;
            this.grdSalesInovice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSalesInvoice});
            // 
            // grdvwSalesInvoice
            // 
            this.grdvwSalesInvoice.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwSalesInvoice.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwSalesInvoice.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwSalesInvoice.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwSalesInvoice.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwSalesInvoice.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwSalesInvoice.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwSalesInvoice.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwSalesInvoice.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwSalesInvoice.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwSalesInvoice.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSalesInvoice.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSalesInvoice.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwSalesInvoice.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwSalesInvoice.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwSalesInvoice.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwSalesInvoice.GridControl = this.grdSalesInovice;
            this.grdvwSalesInvoice.Name = "grdvwSalesInvoice";
            this.grdvwSalesInvoice.OptionsCustomization.AllowSort = false;
            this.grdvwSalesInvoice.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwSalesInvoice.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwSalesInvoice.OptionsView.ShowFooter = true;
            this.grdvwSalesInvoice.OptionsView.ShowGroupPanel = false;
            // 
            // grpInvoiceData
            // 
            this.grpInvoiceData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpInvoiceData.Controls.Add(this.txtDueDate);
            this.grpInvoiceData.Controls.Add(this.txtTranDate);
            this.grpInvoiceData.Controls.Add(this.lblOptionalRef);
            this.grpInvoiceData.Controls.Add(this.txtOptionalRef);
            this.grpInvoiceData.Controls.Add(this.txtBankAccount);
            this.grpInvoiceData.Controls.Add(this.txtFolio);
            this.grpInvoiceData.Controls.Add(this.txtPaymentDesc);
            this.grpInvoiceData.Controls.Add(this.lblPaymentDesc);
            this.grpInvoiceData.Controls.Add(this.lblDueDate);
            this.grpInvoiceData.Controls.Add(this.txtCreditDays);
            this.grpInvoiceData.Controls.Add(this.lblCreditDays);
            this.grpInvoiceData.Controls.Add(this.txtExchangeRate);
            this.grpInvoiceData.Controls.Add(this.lblExchangeRate);
            this.grpInvoiceData.Controls.Add(this.txtCurrency);
            this.grpInvoiceData.Controls.Add(this.lblCurrency);
            this.grpInvoiceData.Controls.Add(this.txtDescription);
            this.grpInvoiceData.Controls.Add(this.lblDescription);
            this.grpInvoiceData.Controls.Add(this.txtReference);
            this.grpInvoiceData.Controls.Add(this.lblReference);
            this.grpInvoiceData.Controls.Add(this.txtPeriod);
            this.grpInvoiceData.Controls.Add(this.lblPeriod);
            this.grpInvoiceData.Controls.Add(this.lblDate);
            this.grpInvoiceData.Controls.Add(this.txtAccount);
            this.grpInvoiceData.Controls.Add(this.lblAccount);
            this.grpInvoiceData.Location = new System.Drawing.Point(0, 33);
            this.grpInvoiceData.Name = "grpInvoiceData";
            this.grpInvoiceData.Size = new System.Drawing.Size(802, 168);
            this.grpInvoiceData.TabIndex = 87;
            this.grpInvoiceData.Text = "Invoice Details";
            // 
            // txtDueDate
            // 
            this.txtDueDate.EnterMoveNextControl = true;
            this.txtDueDate.Location = new System.Drawing.Point(544, 112);
            this.txtDueDate.Name = "txtDueDate";
            this.txtDueDate.Properties.Mask.EditMask = "d";
            this.txtDueDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtDueDate.Properties.ReadOnly = true;
            this.txtDueDate.Size = new System.Drawing.Size(100, 20);
            this.txtDueDate.TabIndex = 14;
            // 
            // txtTranDate
            // 
            this.txtTranDate.EnterMoveNextControl = true;
            this.txtTranDate.Location = new System.Drawing.Point(78, 54);
            this.txtTranDate.Name = "txtTranDate";
            this.txtTranDate.Properties.Mask.EditMask = "d";
            this.txtTranDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtTranDate.Properties.ReadOnly = true;
            this.txtTranDate.Size = new System.Drawing.Size(100, 20);
            this.txtTranDate.TabIndex = 6;
            // 
            // lblOptionalRef
            // 
            this.lblOptionalRef.Appearance.Options.UseTextOptions = true;
            this.lblOptionalRef.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOptionalRef.Location = new System.Drawing.Point(214, 114);
            this.lblOptionalRef.Name = "lblOptionalRef";
            this.lblOptionalRef.Size = new System.Drawing.Size(50, 13);
            this.lblOptionalRef.TabIndex = 23;
            this.lblOptionalRef.Text = "Extra Ref.";
            this.lblOptionalRef.Visible = false;
            // 
            // txtOptionalRef
            // 
            this.txtOptionalRef.EnterMoveNextControl = true;
            this.txtOptionalRef.Location = new System.Drawing.Point(270, 112);
            this.txtOptionalRef.Name = "txtOptionalRef";
            this.txtOptionalRef.Properties.MaxLength = 20;
            this.txtOptionalRef.Properties.ReadOnly = true;
            this.txtOptionalRef.Size = new System.Drawing.Size(140, 20);
            this.txtOptionalRef.TabIndex = 10;
            this.txtOptionalRef.Visible = false;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBankAccount.EnterMoveNextControl = true;
            this.txtBankAccount.Location = new System.Drawing.Point(544, 83);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.MaxLength = 10;
            this.txtBankAccount.Properties.ReadOnly = true;
            this.txtBankAccount.Size = new System.Drawing.Size(100, 20);
            this.txtBankAccount.TabIndex = 13;
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.Location = new System.Drawing.Point(544, 112);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Properties.MaxLength = 10;
            this.txtFolio.Properties.ReadOnly = true;
            this.txtFolio.Size = new System.Drawing.Size(100, 20);
            this.txtFolio.TabIndex = 12;
            // 
            // txtPaymentDesc
            // 
            this.txtPaymentDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaymentDesc.EnterMoveNextControl = true;
            this.txtPaymentDesc.Location = new System.Drawing.Point(544, 141);
            this.txtPaymentDesc.Name = "txtPaymentDesc";
            this.txtPaymentDesc.Properties.MaxLength = 50;
            this.txtPaymentDesc.Properties.ReadOnly = true;
            this.txtPaymentDesc.Size = new System.Drawing.Size(209, 20);
            this.txtPaymentDesc.TabIndex = 15;
            // 
            // lblPaymentDesc
            // 
            this.lblPaymentDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaymentDesc.Appearance.Options.UseTextOptions = true;
            this.lblPaymentDesc.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPaymentDesc.Location = new System.Drawing.Point(435, 143);
            this.lblPaymentDesc.Name = "lblPaymentDesc";
            this.lblPaymentDesc.Size = new System.Drawing.Size(98, 13);
            this.lblPaymentDesc.TabIndex = 20;
            this.lblPaymentDesc.Text = "Payment Description";
            // 
            // lblDueDate
            // 
            this.lblDueDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDueDate.Appearance.Options.UseTextOptions = true;
            this.lblDueDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDueDate.Location = new System.Drawing.Point(435, 114);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(45, 13);
            this.lblDueDate.TabIndex = 18;
            this.lblDueDate.Text = "Due Date";
            // 
            // txtCreditDays
            // 
            this.txtCreditDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCreditDays.Location = new System.Drawing.Point(544, 83);
            this.txtCreditDays.Name = "txtCreditDays";
            this.txtCreditDays.Properties.Mask.EditMask = "-?[0-9]*";
            this.txtCreditDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCreditDays.Properties.ReadOnly = true;
            this.txtCreditDays.Size = new System.Drawing.Size(100, 20);
            this.txtCreditDays.TabIndex = 9;
            // 
            // lblCreditDays
            // 
            this.lblCreditDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCreditDays.Appearance.Options.UseTextOptions = true;
            this.lblCreditDays.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCreditDays.Location = new System.Drawing.Point(435, 86);
            this.lblCreditDays.Name = "lblCreditDays";
            this.lblCreditDays.Size = new System.Drawing.Size(56, 13);
            this.lblCreditDays.TabIndex = 15;
            this.lblCreditDays.Text = "Credit Days";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchangeRate.EnterMoveNextControl = true;
            this.txtExchangeRate.Location = new System.Drawing.Point(544, 54);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Properties.ReadOnly = true;
            this.txtExchangeRate.Size = new System.Drawing.Size(100, 20);
            this.txtExchangeRate.TabIndex = 12;
            // 
            // lblExchangeRate
            // 
            this.lblExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExchangeRate.Appearance.Options.UseTextOptions = true;
            this.lblExchangeRate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblExchangeRate.Location = new System.Drawing.Point(435, 57);
            this.lblExchangeRate.Name = "lblExchangeRate";
            this.lblExchangeRate.Size = new System.Drawing.Size(73, 13);
            this.lblExchangeRate.TabIndex = 13;
            this.lblExchangeRate.Text = "Exchange Rate";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrency.EnterMoveNextControl = true;
            this.txtCurrency.Location = new System.Drawing.Point(544, 26);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(100, 20);
            this.txtCurrency.TabIndex = 11;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrency.Appearance.Options.UseTextOptions = true;
            this.lblCurrency.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCurrency.Location = new System.Drawing.Point(435, 29);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(44, 13);
            this.lblCurrency.TabIndex = 11;
            this.lblCurrency.Text = "Currency";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(78, 140);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 50;
            this.txtDescription.Properties.ReadOnly = true;
            this.txtDescription.Size = new System.Drawing.Size(194, 20);
            this.txtDescription.TabIndex = 9;
            // 
            // lblDescription
            // 
            this.lblDescription.Appearance.Options.UseTextOptions = true;
            this.lblDescription.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDescription.Location = new System.Drawing.Point(12, 143);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(53, 13);
            this.lblDescription.TabIndex = 9;
            this.lblDescription.Text = "Description";
            // 
            // txtReference
            // 
            this.txtReference.EnterMoveNextControl = true;
            this.txtReference.Location = new System.Drawing.Point(78, 112);
            this.txtReference.Name = "txtReference";
            this.txtReference.Properties.MaxLength = 20;
            this.txtReference.Properties.ReadOnly = true;
            this.txtReference.Size = new System.Drawing.Size(100, 20);
            this.txtReference.TabIndex = 8;
            // 
            // lblReference
            // 
            this.lblReference.Appearance.Options.UseTextOptions = true;
            this.lblReference.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblReference.Location = new System.Drawing.Point(12, 114);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(50, 13);
            this.lblReference.TabIndex = 7;
            this.lblReference.Text = "Reference";
            // 
            // txtPeriod
            // 
            this.txtPeriod.EnterMoveNextControl = true;
            this.txtPeriod.Location = new System.Drawing.Point(78, 83);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.Mask.EditMask = "[0-9]{2}/[0-9]{4}";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriod.Properties.ReadOnly = true;
            this.txtPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtPeriod.TabIndex = 7;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Appearance.Options.UseTextOptions = true;
            this.lblPeriod.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPeriod.Location = new System.Drawing.Point(12, 86);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(30, 13);
            this.lblPeriod.TabIndex = 5;
            this.lblPeriod.Text = "Period";
            // 
            // lblDate
            // 
            this.lblDate.Appearance.Options.UseTextOptions = true;
            this.lblDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDate.Location = new System.Drawing.Point(12, 57);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(23, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Date";
            // 
            // txtAccount
            // 
            this.txtAccount.EnterMoveNextControl = true;
            this.txtAccount.Location = new System.Drawing.Point(78, 26);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccount.Properties.ReadOnly = true;
            this.txtAccount.Size = new System.Drawing.Size(100, 20);
            this.txtAccount.TabIndex = 5;
            // 
            // lblAccount
            // 
            this.lblAccount.Appearance.Options.UseTextOptions = true;
            this.lblAccount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAccount.Location = new System.Drawing.Point(12, 29);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(39, 13);
            this.lblAccount.TabIndex = 0;
            this.lblAccount.Text = "Account";
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 490);
            this.barDockControlBottom.Manager = null;
            this.barDockControlBottom.Size = new System.Drawing.Size(804, 0);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnPaytAlloc);
            this.panelControl2.Controls.Add(this.btnInvDoc);
            this.panelControl2.Controls.Add(this.btnNLJrnl);
            this.panelControl2.Controls.Add(this.txtINVDocNo);
            this.panelControl2.Controls.Add(this.lblINVDocumentNo);
            this.panelControl2.Controls.Add(this.txtNLJournalNo);
            this.panelControl2.Controls.Add(this.lblJrnlNo);
            this.panelControl2.Controls.Add(this.txtEntryNo);
            this.panelControl2.Controls.Add(this.lblEntryNo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(804, 34);
            this.panelControl2.TabIndex = 101;
            // 
            // btnPaytAlloc
            // 
            this.btnPaytAlloc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPaytAlloc.ImageOptions.ImageList = this.imageCollection1;
            this.btnPaytAlloc.Location = new System.Drawing.Point(697, 7);
            this.btnPaytAlloc.Name = "btnPaytAlloc";
            this.btnPaytAlloc.Size = new System.Drawing.Size(102, 20);
            this.btnPaytAlloc.TabIndex = 31;
            this.btnPaytAlloc.Text = "Payment Allocation";
            this.btnPaytAlloc.Click += new System.EventHandler(this.btnPaytAlloc_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnInvDoc
            // 
            this.btnInvDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvDoc.ImageOptions.ImageIndex = 0;
            this.btnInvDoc.ImageOptions.ImageList = this.imageCollection1;
            this.btnInvDoc.Location = new System.Drawing.Point(655, 7);
            this.btnInvDoc.Name = "btnInvDoc";
            this.btnInvDoc.Size = new System.Drawing.Size(25, 20);
            this.btnInvDoc.TabIndex = 4;
            this.btnInvDoc.Click += new System.EventHandler(this.btnInvDoc_Click);
            // 
            // btnNLJrnl
            // 
            this.btnNLJrnl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNLJrnl.ImageOptions.ImageIndex = 0;
            this.btnNLJrnl.ImageOptions.ImageList = this.imageCollection1;
            this.btnNLJrnl.Location = new System.Drawing.Point(396, 7);
            this.btnNLJrnl.Name = "btnNLJrnl";
            this.btnNLJrnl.Size = new System.Drawing.Size(25, 20);
            this.btnNLJrnl.TabIndex = 2;
            this.btnNLJrnl.Click += new System.EventHandler(this.btnNLJrnl_Click);
            // 
            // txtINVDocNo
            // 
            this.txtINVDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtINVDocNo.EnterMoveNextControl = true;
            this.txtINVDocNo.Location = new System.Drawing.Point(549, 7);
            this.txtINVDocNo.Name = "txtINVDocNo";
            this.txtINVDocNo.Properties.ReadOnly = true;
            this.txtINVDocNo.Size = new System.Drawing.Size(100, 20);
            this.txtINVDocNo.TabIndex = 3;
            // 
            // lblINVDocumentNo
            // 
            this.lblINVDocumentNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblINVDocumentNo.Location = new System.Drawing.Point(449, 10);
            this.lblINVDocumentNo.Name = "lblINVDocumentNo";
            this.lblINVDocumentNo.Size = new System.Drawing.Size(91, 13);
            this.lblINVDocumentNo.TabIndex = 30;
            this.lblINVDocumentNo.Text = "Inv. Document No.";
            // 
            // txtNLJournalNo
            // 
            this.txtNLJournalNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNLJournalNo.EnterMoveNextControl = true;
            this.txtNLJournalNo.Location = new System.Drawing.Point(290, 7);
            this.txtNLJournalNo.Name = "txtNLJournalNo";
            this.txtNLJournalNo.Properties.ReadOnly = true;
            this.txtNLJournalNo.Size = new System.Drawing.Size(100, 20);
            this.txtNLJournalNo.TabIndex = 1;
            // 
            // lblJrnlNo
            // 
            this.lblJrnlNo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblJrnlNo.Location = new System.Drawing.Point(214, 10);
            this.lblJrnlNo.Name = "lblJrnlNo";
            this.lblJrnlNo.Size = new System.Drawing.Size(70, 13);
            this.lblJrnlNo.TabIndex = 28;
            this.lblJrnlNo.Text = "NL Journal No.";
            // 
            // txtEntryNo
            // 
            this.txtEntryNo.EnterMoveNextControl = true;
            this.txtEntryNo.Location = new System.Drawing.Point(78, 7);
            this.txtEntryNo.Name = "txtEntryNo";
            this.txtEntryNo.Properties.ReadOnly = true;
            this.txtEntryNo.Size = new System.Drawing.Size(100, 20);
            this.txtEntryNo.TabIndex = 0;
            // 
            // lblEntryNo
            // 
            this.lblEntryNo.Location = new System.Drawing.Point(12, 10);
            this.lblEntryNo.Name = "lblEntryNo";
            this.lblEntryNo.Size = new System.Drawing.Size(60, 13);
            this.lblEntryNo.TabIndex = 26;
            this.lblEntryNo.Text = "PL Entry No.";
            // 
            // ZoomSLForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 490);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.txtSettlDisc);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.grpInvoiceEntry);
            this.Controls.Add(this.grpInvoiceData);
            this.Controls.Add(this.barDockControlBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "ZoomSLForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zoom SL Form";
            this.Load += new System.EventHandler(this.ZoomSLForm_Load);
            this.Resize += new System.EventHandler(this.ZoomSLForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSettlDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceEntry)).EndInit();
            this.grpInvoiceEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesInovice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSalesInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceData)).EndInit();
            this.grpInvoiceData.ResumeLayout(false);
            this.grpInvoiceData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTranDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOptionalRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchangeRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReference.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtINVDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNLJournalNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntryNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblAccDesc;
        private DevExpress.XtraEditors.TextEdit txtSettlDisc;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.GroupControl grpInvoiceEntry;
        private DevExpress.XtraGrid.GridControl grdSalesInovice;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSalesInvoice;
        private DevExpress.XtraEditors.GroupControl grpInvoiceData;
        private DevExpress.XtraEditors.LabelControl lblOptionalRef;
        private DevExpress.XtraEditors.TextEdit txtOptionalRef;
        private DevExpress.XtraEditors.TextEdit txtBankAccount;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private DevExpress.XtraEditors.TextEdit txtPaymentDesc;
        private DevExpress.XtraEditors.LabelControl lblPaymentDesc;
        private DevExpress.XtraEditors.LabelControl lblDueDate;
        private DevExpress.XtraEditors.TextEdit txtCreditDays;
        private DevExpress.XtraEditors.LabelControl lblCreditDays;
        private DevExpress.XtraEditors.TextEdit txtExchangeRate;
        private DevExpress.XtraEditors.LabelControl lblExchangeRate;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtReference;
        private DevExpress.XtraEditors.LabelControl lblReference;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.LabelControl lblAccount;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit txtINVDocNo;
        private DevExpress.XtraEditors.LabelControl lblINVDocumentNo;
        private DevExpress.XtraEditors.TextEdit txtNLJournalNo;
        private DevExpress.XtraEditors.LabelControl lblJrnlNo;
        private DevExpress.XtraEditors.TextEdit txtEntryNo;
        private DevExpress.XtraEditors.LabelControl lblEntryNo;
        private DevExpress.XtraEditors.SimpleButton btnInvDoc;
        private DevExpress.XtraEditors.SimpleButton btnNLJrnl;
        private DevExpress.XtraEditors.TextEdit txtTranDate;
        private DevExpress.XtraEditors.TextEdit txtDueDate;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.SimpleButton btnPaytAlloc;
    }
}
