namespace ZalmeNia.Presentation_Layar
{
    partial class PaymentsMadeRecevieFrom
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaymentsMadeRecevieFrom));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtPaytAmtFC = new DevExpress.XtraEditors.TextEdit();
            this.lblPaymentAmtFC = new DevExpress.XtraEditors.LabelControl();
            this.datDate = new DevExpress.XtraEditors.DateEdit();
            this.btnFindBankAccount = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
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
            this.lblDate = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAcc = new DevExpress.XtraEditors.TextEdit();
            this.lblBankAcc = new DevExpress.XtraEditors.LabelControl();
            this.btnFindAccount = new DevExpress.XtraEditors.SimpleButton();
            this.lblAcount = new DevExpress.XtraEditors.LabelControl();
            this.txtAccount = new DevExpress.XtraEditors.TextEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdPayment = new DevExpress.XtraGrid.GridControl();
            this.grdvwPayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCreateRule = new DevExpress.XtraEditors.SimpleButton();
            this.txtSavingDetails = new DevExpress.XtraEditors.TextEdit();
            this.btnPrintRemittance = new DevExpress.XtraEditors.SimpleButton();
            this.chkSettDisc = new DevExpress.XtraEditors.CheckEdit();
            this.lblApplySettDisc = new DevExpress.XtraEditors.LabelControl();
            this.txtAnalysisTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblAnalysisTotal = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutomatic = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayInFull = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaytAmtFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSavingDetails.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalysisTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.panelControl1.Controls.Add(this.txtPaytAmtFC);
            this.panelControl1.Controls.Add(this.lblPaymentAmtFC);
            this.panelControl1.Controls.Add(this.datDate);
            this.panelControl1.Controls.Add(this.btnFindBankAccount);
            this.panelControl1.Controls.Add(this.txtAmttoAlloc);
            this.panelControl1.Controls.Add(this.lblAmttoAloc);
            this.panelControl1.Controls.Add(this.txtPaytAmt);
            this.panelControl1.Controls.Add(this.lblPaymentAmt);
            this.panelControl1.Controls.Add(this.txtExchRate);
            this.panelControl1.Controls.Add(this.lblExchRate);
            this.panelControl1.Controls.Add(this.lblFolio);
            this.panelControl1.Controls.Add(this.txtFolio);
            this.panelControl1.Controls.Add(this.txtAccBal);
            this.panelControl1.Controls.Add(this.lblAccountBal);
            this.panelControl1.Controls.Add(this.lblCurrency);
            this.panelControl1.Controls.Add(this.txtCurrency);
            this.panelControl1.Controls.Add(this.txtBankDesc);
            this.panelControl1.Controls.Add(this.txtAccDesc);
            this.panelControl1.Controls.Add(this.txtDescription);
            this.panelControl1.Controls.Add(this.lblDescription);
            this.panelControl1.Controls.Add(this.txtPeriod);
            this.panelControl1.Controls.Add(this.lblPeriod);
            this.panelControl1.Controls.Add(this.lblDate);
            this.panelControl1.Controls.Add(this.txtBankAcc);
            this.panelControl1.Controls.Add(this.lblBankAcc);
            this.panelControl1.Controls.Add(this.btnFindAccount);
            this.panelControl1.Controls.Add(this.lblAcount);
            this.panelControl1.Controls.Add(this.txtAccount);
            this.panelControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl1.Location = new System.Drawing.Point(2, 1);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1106, 182);
            this.panelControl1.TabIndex = 0;
            // 
            // txtPaytAmtFC
            // 
            this.txtPaytAmtFC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaytAmtFC.EnterMoveNextControl = true;
            this.txtPaytAmtFC.Location = new System.Drawing.Point(973, 106);
            this.txtPaytAmtFC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPaytAmtFC.Name = "txtPaytAmtFC";
            this.txtPaytAmtFC.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaytAmtFC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaytAmtFC.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaytAmtFC.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaytAmtFC.Properties.Mask.EditMask = "n2";
            this.txtPaytAmtFC.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPaytAmtFC.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaytAmtFC.Properties.ReadOnly = true;
            this.txtPaytAmtFC.Size = new System.Drawing.Size(117, 23);
            this.txtPaytAmtFC.TabIndex = 22;
            this.txtPaytAmtFC.TabStop = false;
            this.txtPaytAmtFC.Visible = false;
            this.txtPaytAmtFC.Leave += new System.EventHandler(this.txtPaytAmtFC_Leave);
            // 
            // lblPaymentAmtFC
            // 
            this.lblPaymentAmtFC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaymentAmtFC.Location = new System.Drawing.Point(845, 111);
            this.lblPaymentAmtFC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPaymentAmtFC.Name = "lblPaymentAmtFC";
            this.lblPaymentAmtFC.Size = new System.Drawing.Size(101, 16);
            this.lblPaymentAmtFC.TabIndex = 76;
            this.lblPaymentAmtFC.Text = "Payment Amount ";
            this.lblPaymentAmtFC.Visible = false;
            // 
            // datDate
            // 
            this.datDate.EditValue = null;
            this.datDate.EnterMoveNextControl = true;
            this.datDate.Location = new System.Drawing.Point(86, 74);
            this.datDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.datDate.Name = "datDate";
            this.datDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datDate.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datDate.Size = new System.Drawing.Size(117, 23);
            this.datDate.TabIndex = 5;
            this.datDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.datDate_KeyDown);
            this.datDate.Leave += new System.EventHandler(this.datDate_Leave);
            // 
            // btnFindBankAccount
            // 
            this.btnFindBankAccount.ImageOptions.ImageIndex = 0;
            this.btnFindBankAccount.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindBankAccount.Location = new System.Drawing.Point(213, 43);
            this.btnFindBankAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindBankAccount.Name = "btnFindBankAccount";
            this.btnFindBankAccount.Size = new System.Drawing.Size(29, 25);
            this.btnFindBankAccount.TabIndex = 4;
            this.btnFindBankAccount.TabStop = false;
            this.btnFindBankAccount.Click += new System.EventHandler(this.btnFindBankAccount_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24 - Copy.png");
            // 
            // txtAmttoAlloc
            // 
            this.txtAmttoAlloc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmttoAlloc.EnterMoveNextControl = true;
            this.txtAmttoAlloc.Location = new System.Drawing.Point(973, 138);
            this.txtAmttoAlloc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAmttoAlloc.Name = "txtAmttoAlloc";
            this.txtAmttoAlloc.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAmttoAlloc.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAmttoAlloc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAmttoAlloc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAmttoAlloc.Properties.Mask.EditMask = "n2";
            this.txtAmttoAlloc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmttoAlloc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAmttoAlloc.Properties.ReadOnly = true;
            this.txtAmttoAlloc.Size = new System.Drawing.Size(117, 23);
            this.txtAmttoAlloc.TabIndex = 13;
            this.txtAmttoAlloc.TabStop = false;
            this.txtAmttoAlloc.Leave += new System.EventHandler(this.txtAmttoAlloc_Leave);
            // 
            // lblAmttoAloc
            // 
            this.lblAmttoAloc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAmttoAloc.Location = new System.Drawing.Point(845, 140);
            this.lblAmttoAloc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAmttoAloc.Name = "lblAmttoAloc";
            this.lblAmttoAloc.Size = new System.Drawing.Size(112, 16);
            this.lblAmttoAloc.TabIndex = 74;
            this.lblAmttoAloc.Text = "Amount to Allocate ";
            // 
            // txtPaytAmt
            // 
            this.txtPaytAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaytAmt.Location = new System.Drawing.Point(973, 74);
            this.txtPaytAmt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPaytAmt.Name = "txtPaytAmt";
            this.txtPaytAmt.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPaytAmt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPaytAmt.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPaytAmt.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPaytAmt.Properties.Mask.EditMask = "n2";
            this.txtPaytAmt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPaytAmt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPaytAmt.Properties.MaxLength = 16;
            this.txtPaytAmt.Size = new System.Drawing.Size(117, 23);
            this.txtPaytAmt.TabIndex = 12;
            this.txtPaytAmt.Click += new System.EventHandler(this.txtPaytAmt_Click);
            this.txtPaytAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaytAmt_KeyDown);
            this.txtPaytAmt.Leave += new System.EventHandler(this.txtPaytAmt_Leave);
            this.txtPaytAmt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPaytAmt_MouseClick);
            // 
            // lblPaymentAmt
            // 
            this.lblPaymentAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPaymentAmt.Location = new System.Drawing.Point(845, 78);
            this.lblPaymentAmt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPaymentAmt.Name = "lblPaymentAmt";
            this.lblPaymentAmt.Size = new System.Drawing.Size(101, 16);
            this.lblPaymentAmt.TabIndex = 73;
            this.lblPaymentAmt.Text = "Payment Amount ";
            // 
            // txtExchRate
            // 
            this.txtExchRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchRate.EnterMoveNextControl = true;
            this.txtExchRate.Location = new System.Drawing.Point(973, 42);
            this.txtExchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtExchRate.Name = "txtExchRate";
            this.txtExchRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtExchRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtExchRate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtExchRate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtExchRate.Properties.Mask.EditMask = "f10";
            this.txtExchRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtExchRate.Properties.Mask.ShowPlaceHolders = false;
            this.txtExchRate.Size = new System.Drawing.Size(117, 23);
            this.txtExchRate.TabIndex = 11;
            this.txtExchRate.Leave += new System.EventHandler(this.txtExchRate_Leave);
            // 
            // lblExchRate
            // 
            this.lblExchRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExchRate.Location = new System.Drawing.Point(845, 44);
            this.lblExchRate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExchRate.Name = "lblExchRate";
            this.lblExchRate.Size = new System.Drawing.Size(64, 16);
            this.lblExchRate.TabIndex = 72;
            this.lblExchRate.Text = "Exch. Rate ";
            // 
            // lblFolio
            // 
            this.lblFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFolio.Location = new System.Drawing.Point(845, 14);
            this.lblFolio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(79, 16);
            this.lblFolio.TabIndex = 71;
            this.lblFolio.Text = "Folio/Cheque ";
            // 
            // txtFolio
            // 
            this.txtFolio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFolio.EnterMoveNextControl = true;
            this.txtFolio.Location = new System.Drawing.Point(973, 10);
            this.txtFolio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFolio.Name = "txtFolio";
            this.txtFolio.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtFolio.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtFolio.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFolio.Properties.Mask.EditMask = "[a-zA-Z0-9-]*";
            this.txtFolio.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFolio.Properties.MaxLength = 10;
            this.txtFolio.Size = new System.Drawing.Size(117, 23);
            this.txtFolio.TabIndex = 10;
            this.txtFolio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFolio_KeyDown);
            this.txtFolio.Leave += new System.EventHandler(this.txtFolio_Leave);
            // 
            // txtAccBal
            // 
            this.txtAccBal.Location = new System.Drawing.Point(474, 138);
            this.txtAccBal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccBal.Name = "txtAccBal";
            this.txtAccBal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAccBal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAccBal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccBal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccBal.Properties.Mask.EditMask = "n2";
            this.txtAccBal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAccBal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAccBal.Properties.ReadOnly = true;
            this.txtAccBal.Size = new System.Drawing.Size(117, 23);
            this.txtAccBal.TabIndex = 9;
            this.txtAccBal.TabStop = false;
            // 
            // lblAccountBal
            // 
            this.lblAccountBal.Location = new System.Drawing.Point(367, 139);
            this.lblAccountBal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAccountBal.Name = "lblAccountBal";
            this.lblAccountBal.Size = new System.Drawing.Size(97, 16);
            this.lblAccountBal.TabIndex = 70;
            this.lblAccountBal.Text = "Account Balance ";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(367, 110);
            this.lblCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(55, 16);
            this.lblCurrency.TabIndex = 69;
            this.lblCurrency.Text = "Currency ";
            // 
            // txtCurrency
            // 
            this.txtCurrency.Location = new System.Drawing.Point(474, 106);
            this.txtCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtCurrency.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCurrency.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtCurrency.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurrency.Properties.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(117, 23);
            this.txtCurrency.TabIndex = 8;
            this.txtCurrency.TabStop = false;
            // 
            // txtBankDesc
            // 
            this.txtBankDesc.Enabled = false;
            this.txtBankDesc.Location = new System.Drawing.Point(253, 42);
            this.txtBankDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBankDesc.Name = "txtBankDesc";
            this.txtBankDesc.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.txtBankDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBankDesc.Properties.Appearance.Options.UseBackColor = true;
            this.txtBankDesc.Properties.Appearance.Options.UseFont = true;
            this.txtBankDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankDesc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBankDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBankDesc.Size = new System.Drawing.Size(337, 24);
            this.txtBankDesc.TabIndex = 57;
            this.txtBankDesc.TabStop = false;
            // 
            // txtAccDesc
            // 
            this.txtAccDesc.Enabled = false;
            this.txtAccDesc.Location = new System.Drawing.Point(253, 10);
            this.txtAccDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccDesc.Name = "txtAccDesc";
            this.txtAccDesc.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(247)))));
            this.txtAccDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAccDesc.Properties.Appearance.Options.UseBackColor = true;
            this.txtAccDesc.Properties.Appearance.Options.UseFont = true;
            this.txtAccDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccDesc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccDesc.Size = new System.Drawing.Size(337, 24);
            this.txtAccDesc.TabIndex = 56;
            this.txtAccDesc.TabStop = false;
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(86, 138);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescription.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDescription.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtDescription.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDescription.Properties.MaxLength = 25;
            this.txtDescription.Size = new System.Drawing.Size(252, 23);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.Leave += new System.EventHandler(this.txtDescription_Leave);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(13, 139);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(67, 16);
            this.lblDescription.TabIndex = 68;
            this.lblDescription.Text = "Description ";
            // 
            // txtPeriod
            // 
            this.txtPeriod.EnterMoveNextControl = true;
            this.txtPeriod.Location = new System.Drawing.Point(86, 106);
            this.txtPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPeriod.Name = "txtPeriod";
            this.txtPeriod.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriod.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriod.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriod.Size = new System.Drawing.Size(117, 23);
            this.txtPeriod.TabIndex = 6;
            this.txtPeriod.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPeriod_KeyDown);
            this.txtPeriod.Leave += new System.EventHandler(this.txtPeriod_Leave);
            this.txtPeriod.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtPeriod_MouseClick);
            // 
            // lblPeriod
            // 
            this.lblPeriod.Location = new System.Drawing.Point(13, 110);
            this.lblPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(40, 16);
            this.lblPeriod.TabIndex = 67;
            this.lblPeriod.Text = "Period ";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(13, 78);
            this.lblDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(30, 16);
            this.lblDate.TabIndex = 66;
            this.lblDate.Text = "Date ";
            // 
            // txtBankAcc
            // 
            this.txtBankAcc.EnterMoveNextControl = true;
            this.txtBankAcc.Location = new System.Drawing.Point(86, 42);
            this.txtBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBankAcc.Name = "txtBankAcc";
            this.txtBankAcc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankAcc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankAcc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBankAcc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBankAcc.Properties.MaxLength = 6;
            this.txtBankAcc.Size = new System.Drawing.Size(117, 23);
            this.txtBankAcc.TabIndex = 3;
            this.txtBankAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBankAcc_KeyDown);
            this.txtBankAcc.Leave += new System.EventHandler(this.txtBankAcc_Leave);
            this.txtBankAcc.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtBankAcc_MouseClick);
            this.txtBankAcc.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccount_Validating);
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.Location = new System.Drawing.Point(13, 44);
            this.lblBankAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(54, 16);
            this.lblBankAcc.TabIndex = 65;
            this.lblBankAcc.Text = "Bank A/c ";
            // 
            // btnFindAccount
            // 
            this.btnFindAccount.ImageOptions.ImageIndex = 0;
            this.btnFindAccount.ImageOptions.ImageList = this.imageCollection1;
            this.btnFindAccount.Location = new System.Drawing.Point(213, 10);
            this.btnFindAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindAccount.Name = "btnFindAccount";
            this.btnFindAccount.Size = new System.Drawing.Size(29, 25);
            this.btnFindAccount.TabIndex = 2;
            this.btnFindAccount.TabStop = false;
            this.btnFindAccount.Text = "00";
            this.btnFindAccount.Click += new System.EventHandler(this.btnFindAccount_Click);
            // 
            // lblAcount
            // 
            this.lblAcount.Location = new System.Drawing.Point(13, 14);
            this.lblAcount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAcount.Name = "lblAcount";
            this.lblAcount.Size = new System.Drawing.Size(49, 16);
            this.lblAcount.TabIndex = 64;
            this.lblAcount.Text = "Account ";
            // 
            // txtAccount
            // 
            this.txtAccount.EnterMoveNextControl = true;
            this.txtAccount.Location = new System.Drawing.Point(86, 10);
            this.txtAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAccount.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAccount.Properties.MaxLength = 8;
            this.txtAccount.Size = new System.Drawing.Size(117, 23);
            this.txtAccount.TabIndex = 1;
            this.txtAccount.TextChanged += new System.EventHandler(this.txtAccount_TextChanged);
            this.txtAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAccount_KeyDown);
            this.txtAccount.Leave += new System.EventHandler(this.txtAccount_Leave);
            this.txtAccount.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtAccount_MouseClick);
            this.txtAccount.Validating += new System.ComponentModel.CancelEventHandler(this.txtAccount_Validating);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.grdPayment);
            this.panelControl2.Location = new System.Drawing.Point(2, 178);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1106, 454);
            this.panelControl2.TabIndex = 1;
            // 
            // grdPayment
            // 
            this.grdPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPayment.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPayment.Location = new System.Drawing.Point(2, 2);
            this.grdPayment.LookAndFeel.SkinName = "The Asphalt World";
            this.grdPayment.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdPayment.MainView = this.grdvwPayment;
            this.grdPayment.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPayment.Name = "grdPayment";
            this.grdPayment.Size = new System.Drawing.Size(1102, 450);
            this.grdPayment.TabIndex = 14;
            this.grdPayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPayment});
            this.grdPayment.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdPayment_EditorKeyPress);
            // 
            // grdvwPayment
            // 
            this.grdvwPayment.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.grdvwPayment.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.grdvwPayment.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwPayment.Appearance.FocusedCell.Options.UseForeColor = true;
            this.grdvwPayment.Appearance.FocusedRow.BackColor = System.Drawing.Color.White;
            this.grdvwPayment.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwPayment.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvwPayment.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvwPayment.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.White;
            this.grdvwPayment.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwPayment.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPayment.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPayment.Appearance.SelectedRow.BackColor = System.Drawing.Color.White;
            this.grdvwPayment.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvwPayment.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvwPayment.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvwPayment.GridControl = this.grdPayment;
            this.grdvwPayment.Name = "grdvwPayment";
            this.grdvwPayment.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvwPayment.OptionsCustomization.AllowSort = false;
            this.grdvwPayment.OptionsDetail.AllowExpandEmptyDetails = true;
            this.grdvwPayment.OptionsLayout.StoreDataSettings = false;
            this.grdvwPayment.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwPayment.OptionsView.ShowFooter = true;
            this.grdvwPayment.OptionsView.ShowGroupPanel = false;
            this.grdvwPayment.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvwPayment_CustomDrawCell);
            this.grdvwPayment.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwPayment_RowCellStyle);
            this.grdvwPayment.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grdvwPayment_CustomRowCellEdit);
            this.grdvwPayment.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwPayment_ShowingEditor);
            this.grdvwPayment.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwPayment_CellValueChanged);
            this.grdvwPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdvwPayment_KeyDown);
            this.grdvwPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdvwPayment_KeyPress);
            this.grdvwPayment.GotFocus += new System.EventHandler(this.grdvwPayment_GotFocus);
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl3.Controls.Add(this.btnCreateRule);
            this.panelControl3.Controls.Add(this.txtSavingDetails);
            this.panelControl3.Controls.Add(this.btnPrintRemittance);
            this.panelControl3.Controls.Add(this.chkSettDisc);
            this.panelControl3.Controls.Add(this.lblApplySettDisc);
            this.panelControl3.Controls.Add(this.txtAnalysisTotal);
            this.panelControl3.Controls.Add(this.lblAnalysisTotal);
            this.panelControl3.Controls.Add(this.btnExit);
            this.panelControl3.Controls.Add(this.btnAutomatic);
            this.panelControl3.Controls.Add(this.btnPayInFull);
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnSave);
            this.panelControl3.LookAndFeel.SkinName = "The Asphalt World";
            this.panelControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl3.Location = new System.Drawing.Point(2, 638);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1106, 100);
            this.panelControl3.TabIndex = 2;
            // 
            // btnCreateRule
            // 
            this.btnCreateRule.Location = new System.Drawing.Point(495, 42);
            this.btnCreateRule.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCreateRule.Name = "btnCreateRule";
            this.btnCreateRule.Size = new System.Drawing.Size(87, 28);
            this.btnCreateRule.TabIndex = 68;
            this.btnCreateRule.Text = "Create Rule";
            this.btnCreateRule.Click += new System.EventHandler(this.btnCreateRule_Click);
            // 
            // txtSavingDetails
            // 
            this.txtSavingDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSavingDetails.Enabled = false;
            this.txtSavingDetails.Location = new System.Drawing.Point(13, 73);
            this.txtSavingDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSavingDetails.Name = "txtSavingDetails";
            this.txtSavingDetails.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSavingDetails.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSavingDetails.Properties.Appearance.Options.UseBackColor = true;
            this.txtSavingDetails.Properties.Appearance.Options.UseFont = true;
            this.txtSavingDetails.Properties.ReadOnly = true;
            this.txtSavingDetails.Size = new System.Drawing.Size(1081, 23);
            this.txtSavingDetails.TabIndex = 23;
            // 
            // btnPrintRemittance
            // 
            this.btnPrintRemittance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintRemittance.Location = new System.Drawing.Point(381, 42);
            this.btnPrintRemittance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintRemittance.Name = "btnPrintRemittance";
            this.btnPrintRemittance.Size = new System.Drawing.Size(106, 28);
            this.btnPrintRemittance.TabIndex = 20;
            this.btnPrintRemittance.Text = "Print Remittance";
            this.btnPrintRemittance.Visible = false;
            this.btnPrintRemittance.Click += new System.EventHandler(this.btnPrintRemittance_Click);
            // 
            // chkSettDisc
            // 
            this.chkSettDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSettDisc.Location = new System.Drawing.Point(180, 11);
            this.chkSettDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSettDisc.Name = "chkSettDisc";
            this.chkSettDisc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkSettDisc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkSettDisc.Properties.Caption = "No";
            this.chkSettDisc.Size = new System.Drawing.Size(45, 20);
            this.chkSettDisc.TabIndex = 15;
            this.chkSettDisc.CheckedChanged += new System.EventHandler(this.chkSettDisc_CheckedChanged);
            // 
            // lblApplySettDisc
            // 
            this.lblApplySettDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblApplySettDisc.Location = new System.Drawing.Point(13, 14);
            this.lblApplySettDisc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblApplySettDisc.Name = "lblApplySettDisc";
            this.lblApplySettDisc.Size = new System.Drawing.Size(159, 16);
            this.lblApplySettDisc.TabIndex = 67;
            this.lblApplySettDisc.Text = "Apply Settlement Discount ?";
            // 
            // txtAnalysisTotal
            // 
            this.txtAnalysisTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAnalysisTotal.Location = new System.Drawing.Point(980, 9);
            this.txtAnalysisTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAnalysisTotal.Name = "txtAnalysisTotal";
            this.txtAnalysisTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAnalysisTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAnalysisTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtAnalysisTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtAnalysisTotal.Properties.Mask.EditMask = "n2";
            this.txtAnalysisTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAnalysisTotal.Properties.ReadOnly = true;
            this.txtAnalysisTotal.Size = new System.Drawing.Size(117, 23);
            this.txtAnalysisTotal.TabIndex = 21;
            // 
            // lblAnalysisTotal
            // 
            this.lblAnalysisTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnalysisTotal.Location = new System.Drawing.Point(882, 12);
            this.lblAnalysisTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnalysisTotal.Name = "lblAnalysisTotal";
            this.lblAnalysisTotal.Size = new System.Drawing.Size(79, 16);
            this.lblAnalysisTotal.TabIndex = 66;
            this.lblAnalysisTotal.Text = "Analysis Total";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(1009, 42);
            this.btnExit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 28);
            this.btnExit.TabIndex = 22;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAutomatic
            // 
            this.btnAutomatic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAutomatic.Location = new System.Drawing.Point(289, 42);
            this.btnAutomatic.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAutomatic.Name = "btnAutomatic";
            this.btnAutomatic.Size = new System.Drawing.Size(85, 28);
            this.btnAutomatic.TabIndex = 19;
            this.btnAutomatic.Text = "Automatic";
            this.btnAutomatic.Click += new System.EventHandler(this.btnAutomatic_Click);
            // 
            // btnPayInFull
            // 
            this.btnPayInFull.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPayInFull.Location = new System.Drawing.Point(197, 42);
            this.btnPayInFull.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPayInFull.Name = "btnPayInFull";
            this.btnPayInFull.Size = new System.Drawing.Size(85, 28);
            this.btnPayInFull.TabIndex = 18;
            this.btnPayInFull.Text = "Pay In Full";
            this.btnPayInFull.Click += new System.EventHandler(this.btnPayInFull_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Location = new System.Drawing.Point(105, 42);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Location = new System.Drawing.Point(13, 41);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // PaymentsMadeRecevieFrom
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 738);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "Office 2007 Silver";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(966, 638);
            this.Name = "PaymentsMadeRecevieFrom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Supplier Payments";
            this.Load += new System.EventHandler(this.PaymentsMadeRecevieFrom_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PaymentsMadeRecevieFrom_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaytAmtFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datDate.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSavingDetails.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSettDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnalysisTotal.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        private DevExpress.XtraEditors.TextEdit txtCurrency;
        private DevExpress.XtraEditors.TextEdit txtBankDesc;
        private DevExpress.XtraEditors.TextEdit txtAccDesc;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.TextEdit txtPeriod;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private DevExpress.XtraEditors.LabelControl lblDate;
        private DevExpress.XtraEditors.TextEdit txtBankAcc;
        private DevExpress.XtraEditors.LabelControl lblBankAcc;
        private DevExpress.XtraEditors.SimpleButton btnFindAccount;
        private DevExpress.XtraEditors.LabelControl lblAcount;
        private DevExpress.XtraEditors.TextEdit txtAccount;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnAutomatic;
        private DevExpress.XtraEditors.SimpleButton btnPayInFull;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtFolio;
        private DevExpress.XtraEditors.TextEdit txtAccBal;
        private DevExpress.XtraEditors.LabelControl lblAccountBal;
        private DevExpress.XtraEditors.TextEdit txtAnalysisTotal;
        private DevExpress.XtraEditors.LabelControl lblAnalysisTotal;
        private DevExpress.XtraEditors.CheckEdit chkSettDisc;
        private DevExpress.XtraEditors.LabelControl lblApplySettDisc;
        private DevExpress.XtraEditors.TextEdit txtPaytAmt;
        private DevExpress.XtraEditors.LabelControl lblPaymentAmt;
        private DevExpress.XtraEditors.TextEdit txtExchRate;
        private DevExpress.XtraEditors.LabelControl lblExchRate;
        private DevExpress.XtraEditors.LabelControl lblFolio;
        private DevExpress.XtraEditors.TextEdit txtAmttoAlloc;
        private DevExpress.XtraEditors.LabelControl lblAmttoAloc;
        private DevExpress.XtraEditors.SimpleButton btnPrintRemittance;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.TextEdit txtSavingDetails;
        private DevExpress.XtraEditors.SimpleButton btnCreateRule;
        private DevExpress.XtraEditors.DateEdit datDate;
        private DevExpress.XtraEditors.TextEdit txtPaytAmtFC;
        private DevExpress.XtraEditors.LabelControl lblPaymentAmtFC;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.GridControl grdPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwPayment;
    }
}
