namespace ZalmeNia.Presentation_Layar
{
    partial class CustomerReceipt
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerReceipt));
            this.grdSalesReceipt = new DevExpress.XtraGrid.GridControl();
            this.grdvwSalesReceipt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpReceiptEntry = new DevExpress.XtraEditors.GroupControl();
            this.btnFindBank = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.txtAmttoAlloc = new DevExpress.XtraEditors.TextEdit();
            this.lblAmttoAloc = new DevExpress.XtraEditors.LabelControl();
            this.txtPaytAmt = new DevExpress.XtraEditors.TextEdit();
            this.lblPaymentAmt = new DevExpress.XtraEditors.LabelControl();
            this.txtExchRate = new DevExpress.XtraEditors.TextEdit();
            this.lblExchRate = new DevExpress.XtraEditors.LabelControl();
            this.lblFolio = new DevExpress.XtraEditors.LabelControl();
            this.txtFolio = new DevExpress.XtraEditors.TextEdit();
            this.txtAccBal = new DevExpress.XtraEditors.TextEdit();
            this.lblAccountBal = new DevExpress.XtraEditors.LabelControl();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            this.txtBankDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtAccDesc = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtDate = new DevExpress.XtraEditors.TextEdit();
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblBankAcc = new DevExpress.XtraEditors.LabelControl();
            this.btnFindAccount = new DevExpress.XtraEditors.SimpleButton();
            this.lblAcount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.grpReceiptData = new DevExpress.XtraEditors.GroupControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayInFull = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutomatic = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtAnalysisTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblAnalysisTotal = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSalesReceipt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceiptEntry)).BeginInit();
            this.grpReceiptEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmttoAlloc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaytAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccBal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceiptData)).BeginInit();
            this.grpReceiptData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalysisTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSalesReceipt
            // 
            this.grdSalesReceipt.Location = new System.Drawing.Point(5, 29);
            this.grdSalesReceipt.MainView = this.grdvwSalesReceipt;
            this.grdSalesReceipt.Name = "grdSalesReceipt";
            this.grdSalesReceipt.Size = new System.Drawing.Size(769, 206);
            this.grdSalesReceipt.TabIndex = 16;
            this.grdSalesReceipt.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSalesReceipt});
            // 
            // grdvwSalesReceipt
            // 
            this.grdvwSalesReceipt.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwSalesReceipt.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwSalesReceipt.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwSalesReceipt.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwSalesReceipt.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwSalesReceipt.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwSalesReceipt.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwSalesReceipt.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwSalesReceipt.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwSalesReceipt.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwSalesReceipt.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSalesReceipt.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSalesReceipt.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwSalesReceipt.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwSalesReceipt.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwSalesReceipt.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwSalesReceipt.GridControl = this.grdSalesReceipt;
            this.grdvwSalesReceipt.Name = "grdvwSalesReceipt";
            this.grdvwSalesReceipt.OptionsCustomization.AllowSort = false;
            this.grdvwSalesReceipt.OptionsView.ShowGroupPanel = false;
            this.grdvwSalesReceipt.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwSalesReceipt_CustomRowCellEdit);
            this.grdvwSalesReceipt.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwSalesReceipt_ShowingEditor);
            this.grdvwSalesReceipt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdvwSalesReceipt_KeyDown);
            // 
            // grpReceiptEntry
            // 
            this.grpReceiptEntry.Controls.Add(this.btnFindBank);
            this.grpReceiptEntry.Controls.Add(this.txtAmttoAlloc);
            this.grpReceiptEntry.Controls.Add(this.lblAmttoAloc);
            this.grpReceiptEntry.Controls.Add(this.txtPaytAmt);
            this.grpReceiptEntry.Controls.Add(this.lblPaymentAmt);
            this.grpReceiptEntry.Controls.Add(this.txtExchRate);
            this.grpReceiptEntry.Controls.Add(this.lblExchRate);
            this.grpReceiptEntry.Controls.Add(this.lblFolio);
            this.grpReceiptEntry.Controls.Add(this.txtFolio);
            this.grpReceiptEntry.Controls.Add(this.txtAccBal);
            this.grpReceiptEntry.Controls.Add(this.lblAccountBal);
            this.grpReceiptEntry.Controls.Add(this.lblCurrency);
            this.grpReceiptEntry.Controls.Add(this.txtCurrency);
            this.grpReceiptEntry.Controls.Add(this.txtBankDesc);
            this.grpReceiptEntry.Controls.Add(this.txtAccDesc);
            this.grpReceiptEntry.Controls.Add(this.txtDescription);
            this.grpReceiptEntry.Controls.Add(this.lblDescription);
            this.grpReceiptEntry.Controls.Add(this.txtPeriod);
            this.grpReceiptEntry.Controls.Add(this.lblPeriod);
            this.grpReceiptEntry.Controls.Add(this.txtDate);
            this.grpReceiptEntry.Controls.Add(this.lblDate);
            this.grpReceiptEntry.Controls.Add(this.txtBankAcc);
            this.grpReceiptEntry.Controls.Add(this.lblBankAcc);
            this.grpReceiptEntry.Controls.Add(this.btnFindAccount);
            this.grpReceiptEntry.Controls.Add(this.lblAcount);
            this.grpReceiptEntry.Controls.Add(this.txtAccount);
            this.grpReceiptEntry.Location = new System.Drawing.Point(15, 12);
            this.grpReceiptEntry.Name = "grpReceiptEntry";
            this.grpReceiptEntry.Size = new System.Drawing.Size(779, 152);
            this.grpReceiptEntry.TabIndex = 26;
            this.grpReceiptEntry.Text = "Receipt Entry";
            // 
            // btnFindBank
            // 
            this.btnFindBank.ImageIndex = 4;
            this.btnFindBank.ImageList = this.imageCollection1;
            this.btnFindBank.Location = new System.Drawing.Point(184, 51);
            this.btnFindBank.Name = "btnFindBank";
            this.btnFindBank.Size = new System.Drawing.Size(23, 23);
            this.btnFindBank.TabIndex = 4;
            this.btnFindBank.Click += new System.EventHandler(this.btnFindBank_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "navigate_beginning 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(1, "navigate_end 24 - Copy - Copy.png");
            this.imageCollection1.Images.SetKeyName(2, "navigate_left 24.png");
            this.imageCollection1.Images.SetKeyName(3, "navigate_right 24 - Copy.png");
            this.imageCollection1.Images.SetKeyName(4, "find 24.png");
            this.imageCollection1.Images.SetKeyName(5, "BINOCULR.ICO");
            this.imageCollection1.Images.SetKeyName(6, "document_view.png");
            this.imageCollection1.Images.SetKeyName(7, "document_view.png");
            // 
            // txtAmttoAlloc
            // 
            this.txtAmttoAlloc.Location = new System.Drawing.Point(652, 124);
            this.txtAmttoAlloc.Name = "txtAmttoAlloc";
            this.txtAmttoAlloc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmttoAlloc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmttoAlloc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAmttoAlloc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAmttoAlloc.Properties.Mask.EditMask = "n2";
            this.txtAmttoAlloc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmttoAlloc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAmttoAlloc.Properties.ReadOnly = true;
            this.txtAmttoAlloc.Size = new System.Drawing.Size(100, 20);
            this.txtAmttoAlloc.TabIndex = 14;
            this.txtAmttoAlloc.TabStop = false;
            // 
            // lblAmttoAloc
            // 
            this.lblAmttoAloc.Location = new System.Drawing.Point(548, 127);
            this.lblAmttoAloc.Name = "lblAmttoAloc";
            this.lblAmttoAloc.Size = new System.Drawing.Size(98, 13);
            this.lblAmttoAloc.TabIndex = 48;
            this.lblAmttoAloc.Text = "Amount to Allocate :";
            // 
            // txtPaytAmt
            // 
            this.txtPaytAmt.EnterMoveNextControl = true;
            this.txtPaytAmt.Location = new System.Drawing.Point(652, 76);
            this.txtPaytAmt.Name = "txtPaytAmt";
            this.txtPaytAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaytAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaytAmt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaytAmt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaytAmt.Properties.Mask.EditMask = "n2";
            this.txtPaytAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPaytAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaytAmt.Size = new System.Drawing.Size(100, 20);
            this.txtPaytAmt.TabIndex = 13;
            this.txtPaytAmt.Leave += new System.EventHandler(this.txtPaytAmt_Leave);
            // 
            // lblPaymentAmt
            // 
            this.lblPaymentAmt.Location = new System.Drawing.Point(548, 79);
            this.lblPaymentAmt.Name = "lblPaymentAmt";
            this.lblPaymentAmt.Size = new System.Drawing.Size(89, 13);
            this.lblPaymentAmt.TabIndex = 46;
            this.lblPaymentAmt.Text = "Payment Amount :";
            // 
            // txtExchRate
            // 
            this.txtExchRate.EnterMoveNextControl = true;
            this.txtExchRate.Location = new System.Drawing.Point(652, 52);
            this.txtExchRate.Name = "txtExchRate";
            this.txtExchRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtExchRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtExchRate.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtExchRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtExchRate.Size = new System.Drawing.Size(100, 20);
            this.txtExchRate.TabIndex = 12;
            // 
            // lblExchRate
            // 
            this.lblExchRate.Location = new System.Drawing.Point(548, 55);
            this.lblExchRate.Name = "lblExchRate";
            this.lblExchRate.Size = new System.Drawing.Size(60, 13);
            this.lblExchRate.TabIndex = 44;
            this.lblExchRate.Text = "Exch. Rate :";
            // 
            // lblFolio
            // 
            this.lblFolio.Location = new System.Drawing.Point(548, 31);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(70, 13);
            this.lblFolio.TabIndex = 43;
            this.lblFolio.Text = "Folio/Cheque :";
            // 
            // txtFolio
            // 
            this.txtFolio.EnterMoveNextControl = true;
            this.txtFolio.Location = new System.Drawing.Point(652, 28);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFolio.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFolio.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtFolio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFolio.Size = new System.Drawing.Size(100, 20);
            this.txtFolio.TabIndex = 11;
            // 
            // txtAccBal
            // 
            this.txtAccBal.Location = new System.Drawing.Point(401, 124);
            this.txtAccBal.Name = "txtAccBal";
            this.txtAccBal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAccBal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAccBal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccBal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccBal.Properties.Mask.EditMask = "n2";
            this.txtAccBal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAccBal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAccBal.Properties.ReadOnly = true;
            this.txtAccBal.Size = new System.Drawing.Size(100, 20);
            this.txtAccBal.TabIndex = 10;
            this.txtAccBal.TabStop = false;
            // 
            // lblAccountBal
            // 
            this.lblAccountBal.Location = new System.Drawing.Point(314, 127);
            this.lblAccountBal.Name = "lblAccountBal";
            this.lblAccountBal.Size = new System.Drawing.Size(86, 13);
            this.lblAccountBal.TabIndex = 40;
            this.lblAccountBal.Text = "Account Balance :";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(314, 103);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(51, 13);
            this.lblCurrency.TabIndex = 39;
            this.lblCurrency.Text = "Currency :";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(401, 100);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(100, 20);
            this.txtCurrency.TabIndex = 10;
            this.txtCurrency.TabStop = false;
            // 
            // txtBankDesc
            // 
            this.txtBankDesc.EnterMoveNextControl = true;
            this.txtBankDesc.Location = new System.Drawing.Point(245, 52);
            this.txtBankDesc.Name = "txtBankDesc";
            this.txtBankDesc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBankDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankDesc.Properties.Appearance.Options.UseBackColor = true;
            this.txtBankDesc.Properties.Appearance.Options.UseFont = true;
            this.txtBankDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankDesc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBankDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBankDesc.Size = new System.Drawing.Size(256, 20);
            this.txtBankDesc.TabIndex = 9;
            // 
            // txtAccDesc
            // 
            this.txtAccDesc.EnterMoveNextControl = true;
            this.txtAccDesc.Location = new System.Drawing.Point(245, 28);
            this.txtAccDesc.Name = "txtAccDesc";
            this.txtAccDesc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAccDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccDesc.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccDesc.Properties.Appearance.Options.UseFont = true;
            this.txtAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccDesc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccDesc.Size = new System.Drawing.Size(256, 20);
            this.txtAccDesc.TabIndex = 8;
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(80, 124);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescription.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescription.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDescription.Size = new System.Drawing.Size(216, 20);
            this.txtDescription.TabIndex = 7;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(20, 127);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(60, 13);
            this.lblDescription.TabIndex = 34;
            this.lblDescription.Text = "Description :";
            // 
            // txtPeriod
            // 
            this.txtPeriod.EnterMoveNextControl = true;
            this.txtPeriod.Location = new System.Drawing.Point(80, 100);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriod.Size = new System.Drawing.Size(100, 20);
            this.txtPeriod.TabIndex = 6;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(20, 103);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(37, 13);
            this.lblPeriod.TabIndex = 32;
            this.lblPeriod.Text = "Period :";
            // 
            // txtDate
            // 
            this.txtDate.EnterMoveNextControl = true;
            this.txtDate.Location = new System.Drawing.Point(80, 76);
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])[0-9][0-9]";
            this.txtDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDate.Size = new System.Drawing.Size(100, 20);
            this.txtDate.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(20, 79);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 13);
            this.lblDate.TabIndex = 30;
            this.lblDate.Text = "Date :";
            // 
            // txtBankAcc
            // 
            this.txtBankAcc.EnterMoveNextControl = true;
            this.txtBankAcc.Location = new System.Drawing.Point(80, 52);
            this.txtBankAcc.Name = "txtBankAcc";
            this.txtBankAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBankAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBankAcc.Size = new System.Drawing.Size(100, 20);
            this.txtBankAcc.TabIndex = 3;
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.Location = new System.Drawing.Point(20, 55);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(49, 13);
            this.lblBankAcc.TabIndex = 28;
            this.lblBankAcc.Text = "Bank A/c :";
            // 
            // btnFindAccount
            // 
            this.btnFindAccount.ImageIndex = 4;
            this.btnFindAccount.ImageList = this.imageCollection1;
            this.btnFindAccount.Location = new System.Drawing.Point(184, 25);
            this.btnFindAccount.Name = "btnFindAccount";
            this.btnFindAccount.Size = new System.Drawing.Size(23, 23);
            this.btnFindAccount.TabIndex = 2;
            this.btnFindAccount.Click += new System.EventHandler(this.btnFindAccount_Click);
            // 
            // lblAcount
            // 
            this.lblAcount.Location = new System.Drawing.Point(20, 31);
            this.lblAcount.Name = "lblAcount";
            this.lblAcount.Size = new System.Drawing.Size(46, 13);
            this.lblAcount.TabIndex = 26;
            this.lblAcount.Text = "Account :";
            // 
            // txtAccount
            // 
            this.txtAccount.EnterMoveNextControl = true;
            this.txtAccount.Location = new System.Drawing.Point(80, 28);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccount.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccount.Size = new System.Drawing.Size(100, 20);
            this.txtAccount.TabIndex = 1;
            // 
            // grpReceiptData
            // 
            this.grpReceiptData.Controls.Add(this.grdSalesReceipt);
            this.grpReceiptData.Location = new System.Drawing.Point(15, 175);
            this.grpReceiptData.Name = "grpReceiptData";
            this.grpReceiptData.Size = new System.Drawing.Size(779, 250);
            this.grpReceiptData.TabIndex = 15;
            this.grpReceiptData.Text = "Receipt Data";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(15, 464);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 464);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPayInFull
            // 
            this.btnPayInFull.Location = new System.Drawing.Point(201, 464);
            this.btnPayInFull.Name = "btnPayInFull";
            this.btnPayInFull.Size = new System.Drawing.Size(73, 23);
            this.btnPayInFull.TabIndex = 20;
            this.btnPayInFull.Text = "Pay In Full";
            this.btnPayInFull.Click += new System.EventHandler(this.btnPayInFull_Click);
            // 
            // btnAutomatic
            // 
            this.btnAutomatic.Location = new System.Drawing.Point(300, 464);
            this.btnAutomatic.Name = "btnAutomatic";
            this.btnAutomatic.Size = new System.Drawing.Size(73, 23);
            this.btnAutomatic.TabIndex = 21;
            this.btnAutomatic.Text = "Automatic";
            this.btnAutomatic.Click += new System.EventHandler(this.btnAutomatic_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(721, 464);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(73, 23);
            this.btnExit.TabIndex = 22;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.MaxItemId = 0;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(811, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 497);
            this.barDockControlBottom.Size = new System.Drawing.Size(811, 22);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 497);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(811, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 497);
            // 
            // txtAnalysisTotal
            // 
            this.txtAnalysisTotal.Location = new System.Drawing.Point(694, 433);
            this.txtAnalysisTotal.Name = "txtAnalysisTotal";
            this.txtAnalysisTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnalysisTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAnalysisTotal.Properties.Mask.EditMask = "n2";
            this.txtAnalysisTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAnalysisTotal.Properties.ReadOnly = true;
            this.txtAnalysisTotal.Size = new System.Drawing.Size(100, 20);
            this.txtAnalysisTotal.TabIndex = 17;
            // 
            // lblAnalysisTotal
            // 
            this.lblAnalysisTotal.Location = new System.Drawing.Point(610, 436);
            this.lblAnalysisTotal.Name = "lblAnalysisTotal";
            this.lblAnalysisTotal.Size = new System.Drawing.Size(73, 13);
            this.lblAnalysisTotal.TabIndex = 59;
            this.lblAnalysisTotal.Text = "Analysis Total :";
            // 
            // CustomerReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 519);
            this.Controls.Add(this.txtAnalysisTotal);
            this.Controls.Add(this.lblAnalysisTotal);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAutomatic);
            this.Controls.Add(this.btnPayInFull);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.grpReceiptData);
            this.Controls.Add(this.grpReceiptEntry);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "CustomerReceipt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Receipt";
            this.Load += new System.EventHandler(this.CustomerReceipt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdSalesReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSalesReceipt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceiptEntry)).EndInit();
            this.grpReceiptEntry.ResumeLayout(false);
            this.grpReceiptEntry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmttoAlloc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaytAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExchRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFolio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccBal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpReceiptData)).EndInit();
            this.grpReceiptData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalysisTotal.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl grdSalesReceipt;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwSalesReceipt;
        private DevExpress.XtraEditors.GroupControl grpReceiptEntry;
        private DevExpress.XtraEditors.TextEdit txtAmttoAlloc;
        private DevExpress.XtraEditors.LabelControl lblAmttoAloc;
        private DevExpress.XtraEditors.TextEdit txtPaytAmt;
        private DevExpress.XtraEditors.LabelControl lblPaymentAmt;
        private DevExpress.XtraEditors.TextEdit txtExchRate;
        private DevExpress.XtraEditors.LabelControl lblExchRate;
        private DevExpress.XtraEditors.LabelControl lblFolio;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private DevExpress.XtraEditors.TextEdit txtAccBal;
        private DevExpress.XtraEditors.LabelControl lblAccountBal;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.TextEdit txtBankDesc;
        private DevExpress.XtraEditors.TextEdit txtAccDesc;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.TextEdit txtDate;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtBankAcc;
        private DevExpress.XtraEditors.LabelControl lblBankAcc;
        private DevExpress.XtraEditors.SimpleButton btnFindAccount;
        private DevExpress.XtraEditors.LabelControl lblAcount;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.GroupControl grpReceiptData;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnPayInFull;
        private DevExpress.XtraEditors.SimpleButton btnAutomatic;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.TextEdit txtAnalysisTotal;
        private DevExpress.XtraEditors.LabelControl lblAnalysisTotal;
        private DevExpress.XtraEditors.SimpleButton btnFindBank;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
