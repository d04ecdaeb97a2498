namespace ZalmeNia.Presentation_Layar
{
    partial class BankReconcileIntegration
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankReconcileIntegration));
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.cmbbox = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilters = new DevExpress.XtraEditors.LabelControl();
            this.btnStoreImport = new DevExpress.XtraEditors.SimpleButton();
            this.btnSampleImport = new DevExpress.XtraEditors.SimpleButton();
            this.lblUnreconcileTotalCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblReconcileTotalCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblBankTotalCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblUnreconcileTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtUnreconcileTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblReconcileTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtReconcileTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblBankTotalValue = new DevExpress.XtraEditors.LabelControl();
            this.txtBankTotalValue = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtBoxCSVPath = new System.Windows.Forms.TextBox();
            this.lblRunningQtyCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblRunningQty = new DevExpress.XtraEditors.LabelControl();
            this.txtRunningQty = new DevExpress.XtraEditors.TextEdit();
            this.lblStatBalanceCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblDiffCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblDiff = new DevExpress.XtraEditors.LabelControl();
            this.lblstatement = new DevExpress.XtraEditors.LabelControl();
            this.txtStatement = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblUnclearedCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblUncleared = new DevExpress.XtraEditors.LabelControl();
            this.txtUncleared = new DevExpress.XtraEditors.TextEdit();
            this.txtDiff = new DevExpress.XtraEditors.TextEdit();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.cmbBankStatement = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbSortByFC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFCReconcile = new DevExpress.XtraEditors.LabelControl();
            this.datEditDate = new DevExpress.XtraEditors.DateEdit();
            this.txtBankAccountDesc = new DevExpress.XtraEditors.TextEdit();
            this.btnAccSearch = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtBankAccount = new DevExpress.XtraEditors.TextEdit();
            this.lblStatementDate = new DevExpress.XtraEditors.LabelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtBankBalance = new DevExpress.XtraEditors.TextEdit();
            this.lblBankBalanceCrDr = new DevExpress.XtraEditors.LabelControl();
            this.panelBankRecocile = new DevExpress.XtraEditors.PanelControl();
            this.grdBankReconcilation = new DevExpress.XtraGrid.GridControl();
            this.grdvwBankReconcilation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBankStatement = new DevExpress.XtraEditors.PanelControl();
            this.grdBankStatement = new DevExpress.XtraGrid.GridControl();
            this.grdvwBankStatement = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblEntryBankD = new DevExpress.XtraEditors.LabelControl();
            this.lblEntryBankS = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.diffBalanceLabel = new System.Windows.Forms.Label();
            this.txtBalDiff = new System.Windows.Forms.TextBox();
            this.btnStore = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnreconcileTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReconcileTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankTotalValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunningQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUncleared.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBankStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortByFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBankRecocile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankReconcilation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankReconcilation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBankStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankStatement)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl3.Appearance.Options.UseBackColor = true;
            this.panelControl3.Controls.Add(this.cmbbox);
            this.panelControl3.Controls.Add(this.lblFilters);
            this.panelControl3.Controls.Add(this.btnStoreImport);
            this.panelControl3.Controls.Add(this.btnSampleImport);
            this.panelControl3.Controls.Add(this.lblUnreconcileTotalCrDr);
            this.panelControl3.Controls.Add(this.lblReconcileTotalCrDr);
            this.panelControl3.Controls.Add(this.lblBankTotalCrDr);
            this.panelControl3.Controls.Add(this.lblUnreconcileTotal);
            this.panelControl3.Controls.Add(this.txtUnreconcileTotal);
            this.panelControl3.Controls.Add(this.lblReconcileTotal);
            this.panelControl3.Controls.Add(this.txtReconcileTotal);
            this.panelControl3.Controls.Add(this.lblBankTotalValue);
            this.panelControl3.Controls.Add(this.txtBankTotalValue);
            this.panelControl3.Controls.Add(this.btnBrowse);
            this.panelControl3.Controls.Add(this.txtBoxCSVPath);
            this.panelControl3.Controls.Add(this.lblRunningQtyCrDr);
            this.panelControl3.Controls.Add(this.lblRunningQty);
            this.panelControl3.Controls.Add(this.txtRunningQty);
            this.panelControl3.Controls.Add(this.lblStatBalanceCrDr);
            this.panelControl3.Controls.Add(this.lblDiffCrDr);
            this.panelControl3.Controls.Add(this.lblDiff);
            this.panelControl3.Controls.Add(this.lblstatement);
            this.panelControl3.Controls.Add(this.txtStatement);
            this.panelControl3.Controls.Add(this.lblTotalCrDr);
            this.panelControl3.Controls.Add(this.lblTotal);
            this.panelControl3.Controls.Add(this.txtTotalAmount);
            this.panelControl3.Controls.Add(this.lblUnclearedCrDr);
            this.panelControl3.Controls.Add(this.lblUncleared);
            this.panelControl3.Controls.Add(this.txtUncleared);
            this.panelControl3.Controls.Add(this.txtDiff);
            this.panelControl3.Controls.Add(this.btnImport);
            this.panelControl3.Controls.Add(this.cmbBankStatement);
            this.panelControl3.Controls.Add(this.datEditDate);
            this.panelControl3.Controls.Add(this.txtBankAccountDesc);
            this.panelControl3.Controls.Add(this.btnAccSearch);
            this.panelControl3.Controls.Add(this.lblCode);
            this.panelControl3.Controls.Add(this.txtBankAccount);
            this.panelControl3.Controls.Add(this.lblStatementDate);
            this.panelControl3.Controls.Add(this.lblName);
            this.panelControl3.Controls.Add(this.txtBankBalance);
            this.panelControl3.Controls.Add(this.lblBankBalanceCrDr);
            this.panelControl3.Controls.Add(this.cmbSortByFC);
            this.panelControl3.Controls.Add(this.lblFCReconcile);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1239, 141);
            this.panelControl3.TabIndex = 1;
            // 
            // cmbbox
            // 
            this.cmbbox.EditValue = "All";
            this.cmbbox.Location = new System.Drawing.Point(99, 121);
            this.cmbbox.Name = "cmbbox";
            this.cmbbox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbbox.Properties.Items.AddRange(new object[] {
            "All",
            "Linked"});
            this.cmbbox.TabIndex = 104;
            this.cmbbox.SelectedIndexChanged += new System.EventHandler(this.cmbbox_SelectedIndexChanged);
            this.cmbbox.CausesValidationChanged += new System.EventHandler(this.cmbbox_ButtonClick);
            // 
            // lblFilters
            // 
            this.lblFilters.Location = new System.Drawing.Point(17, 123);
            this.lblFilters.Name = "lblFilters";
            this.lblFilters.Size = new System.Drawing.Size(29, 13);
            this.lblFilters.TabIndex = 97;
            this.lblFilters.Text = "Filters";
            // 
            // btnStoreImport
            // 
            this.btnStoreImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnStoreImport.Location = new System.Drawing.Point(956, 93);
            this.btnStoreImport.Name = "btnStoreImport";
            this.btnStoreImport.Size = new System.Drawing.Size(107, 22);
            this.btnStoreImport.TabIndex = 96;
            this.btnStoreImport.Text = "Load from Store";
            this.btnStoreImport.Click += new System.EventHandler(this.btnStoreImport_Click);
            // 
            // btnSampleImport
            // 
            this.btnSampleImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSampleImport.Location = new System.Drawing.Point(956, 38);
            this.btnSampleImport.Name = "btnSampleImport";
            this.btnSampleImport.Size = new System.Drawing.Size(107, 22);
            this.btnSampleImport.TabIndex = 95;
            this.btnSampleImport.Text = "Sample Import File";
            this.btnSampleImport.Click += new System.EventHandler(this.btnSampleImport_Click);
            // 
            // lblUnreconcileTotalCrDr
            // 
            this.lblUnreconcileTotalCrDr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblUnreconcileTotalCrDr.Location = new System.Drawing.Point(929, 97);
            this.lblUnreconcileTotalCrDr.Name = "lblUnreconcileTotalCrDr";
            this.lblUnreconcileTotalCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblUnreconcileTotalCrDr.TabIndex = 94;
            this.lblUnreconcileTotalCrDr.Text = "Cr";
            // 
            // lblReconcileTotalCrDr
            // 
            this.lblReconcileTotalCrDr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblReconcileTotalCrDr.Location = new System.Drawing.Point(929, 69);
            this.lblReconcileTotalCrDr.Name = "lblReconcileTotalCrDr";
            this.lblReconcileTotalCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblReconcileTotalCrDr.TabIndex = 93;
            this.lblReconcileTotalCrDr.Text = "Cr";
            // 
            // lblBankTotalCrDr
            // 
            this.lblBankTotalCrDr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblBankTotalCrDr.Location = new System.Drawing.Point(929, 41);
            this.lblBankTotalCrDr.Name = "lblBankTotalCrDr";
            this.lblBankTotalCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblBankTotalCrDr.TabIndex = 92;
            this.lblBankTotalCrDr.Text = "Cr";
            // 
            // lblUnreconcileTotal
            // 
            this.lblUnreconcileTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblUnreconcileTotal.Location = new System.Drawing.Point(703, 96);
            this.lblUnreconcileTotal.Name = "lblUnreconcileTotal";
            this.lblUnreconcileTotal.Size = new System.Drawing.Size(88, 13);
            this.lblUnreconcileTotal.TabIndex = 91;
            this.lblUnreconcileTotal.Text = "Unreconciled Total";
            // 
            // txtUnreconcileTotal
            // 
            this.txtUnreconcileTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtUnreconcileTotal.EnterMoveNextControl = true;
            this.txtUnreconcileTotal.Location = new System.Drawing.Point(822, 93);
            this.txtUnreconcileTotal.Name = "txtUnreconcileTotal";
            this.txtUnreconcileTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUnreconcileTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUnreconcileTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUnreconcileTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUnreconcileTotal.Properties.DisplayFormat.FormatString = "n2";
            this.txtUnreconcileTotal.Properties.EditFormat.FormatString = "n2";
            this.txtUnreconcileTotal.Properties.Mask.EditMask = "n2";
            this.txtUnreconcileTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUnreconcileTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtUnreconcileTotal.Size = new System.Drawing.Size(101, 20);
            this.txtUnreconcileTotal.TabIndex = 18;
            // 
            // lblReconcileTotal
            // 
            this.lblReconcileTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblReconcileTotal.Location = new System.Drawing.Point(703, 69);
            this.lblReconcileTotal.Name = "lblReconcileTotal";
            this.lblReconcileTotal.Size = new System.Drawing.Size(72, 13);
            this.lblReconcileTotal.TabIndex = 89;
            this.lblReconcileTotal.Text = "Reconcile Total";
            // 
            // txtReconcileTotal
            // 
            this.txtReconcileTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtReconcileTotal.EnterMoveNextControl = true;
            this.txtReconcileTotal.Location = new System.Drawing.Point(822, 66);
            this.txtReconcileTotal.Name = "txtReconcileTotal";
            this.txtReconcileTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.txtReconcileTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtReconcileTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtReconcileTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtReconcileTotal.Properties.DisplayFormat.FormatString = "n2";
            this.txtReconcileTotal.Properties.EditFormat.FormatString = "n2";
            this.txtReconcileTotal.Properties.Mask.EditMask = "n2";
            this.txtReconcileTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtReconcileTotal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtReconcileTotal.Size = new System.Drawing.Size(101, 20);
            this.txtReconcileTotal.TabIndex = 17;
            // 
            // lblBankTotalValue
            // 
            this.lblBankTotalValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblBankTotalValue.Location = new System.Drawing.Point(703, 41);
            this.lblBankTotalValue.Name = "lblBankTotalValue";
            this.lblBankTotalValue.Size = new System.Drawing.Size(79, 13);
            this.lblBankTotalValue.TabIndex = 87;
            this.lblBankTotalValue.Text = "Bank Total Value";
            // 
            // txtBankTotalValue
            // 
            this.txtBankTotalValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBankTotalValue.EnterMoveNextControl = true;
            this.txtBankTotalValue.Location = new System.Drawing.Point(822, 38);
            this.txtBankTotalValue.Name = "txtBankTotalValue";
            this.txtBankTotalValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBankTotalValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBankTotalValue.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankTotalValue.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankTotalValue.Properties.DisplayFormat.FormatString = "n2";
            this.txtBankTotalValue.Properties.EditFormat.FormatString = "n2";
            this.txtBankTotalValue.Properties.Mask.EditMask = "n2";
            this.txtBankTotalValue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBankTotalValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBankTotalValue.Size = new System.Drawing.Size(101, 20);
            this.txtBankTotalValue.TabIndex = 16;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBrowse.Location = new System.Drawing.Point(1112, 5);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(87, 22);
            this.btnBrowse.TabIndex = 14;
            this.btnBrowse.Text = "Browse File";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtBoxCSVPath
            // 
            this.txtBoxCSVPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtBoxCSVPath.Location = new System.Drawing.Point(822, 6);
            this.txtBoxCSVPath.Margin = new System.Windows.Forms.Padding(2);
            this.txtBoxCSVPath.Multiline = true;
            this.txtBoxCSVPath.Name = "txtBoxCSVPath";
            this.txtBoxCSVPath.Size = new System.Drawing.Size(286, 21);
            this.txtBoxCSVPath.TabIndex = 13;
            this.txtBoxCSVPath.TextChanged += new System.EventHandler(this.txtBoxCSVPath_TextChanged);
            this.txtBoxCSVPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBoxCSVPath_KeyDown);
            // 
            // lblRunningQtyCrDr
            // 
            this.lblRunningQtyCrDr.Location = new System.Drawing.Point(650, 69);
            this.lblRunningQtyCrDr.Name = "lblRunningQtyCrDr";
            this.lblRunningQtyCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblRunningQtyCrDr.TabIndex = 81;
            this.lblRunningQtyCrDr.Text = "Cr";
            // 
            // lblRunningQty
            // 
            this.lblRunningQty.Location = new System.Drawing.Point(471, 62);
            this.lblRunningQty.Name = "lblRunningQty";
            this.lblRunningQty.Size = new System.Drawing.Size(64, 13);
            this.lblRunningQty.TabIndex = 80;
            this.lblRunningQty.Text = "Running Qty.";
            // 
            // txtRunningQty
            // 
            this.txtRunningQty.EnterMoveNextControl = true;
            this.txtRunningQty.Location = new System.Drawing.Point(539, 58);
            this.txtRunningQty.Name = "txtRunningQty";
            this.txtRunningQty.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRunningQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRunningQty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtRunningQty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtRunningQty.Properties.DisplayFormat.FormatString = "n2";
            this.txtRunningQty.Properties.EditFormat.FormatString = "n2";
            this.txtRunningQty.Properties.Mask.EditMask = "n2";
            this.txtRunningQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRunningQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRunningQty.Size = new System.Drawing.Size(104, 20);
            this.txtRunningQty.TabIndex = 11;
            // 
            // lblStatBalanceCrDr
            // 
            this.lblStatBalanceCrDr.Location = new System.Drawing.Point(433, 36);
            this.lblStatBalanceCrDr.Name = "lblStatBalanceCrDr";
            this.lblStatBalanceCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblStatBalanceCrDr.TabIndex = 79;
            this.lblStatBalanceCrDr.Text = "Cr";
            // 
            // lblDiffCrDr
            // 
            this.lblDiffCrDr.Location = new System.Drawing.Point(649, 42);
            this.lblDiffCrDr.Name = "lblDiffCrDr";
            this.lblDiffCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblDiffCrDr.TabIndex = 78;
            this.lblDiffCrDr.Text = "Cr";
            // 
            // lblDiff
            // 
            this.lblDiff.Location = new System.Drawing.Point(471, 39);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(21, 13);
            this.lblDiff.TabIndex = 77;
            this.lblDiff.Text = "Diff.";
            // 
            // lblstatement
            // 
            this.lblstatement.Location = new System.Drawing.Point(261, 36);
            this.lblstatement.Name = "lblstatement";
            this.lblstatement.Size = new System.Drawing.Size(50, 13);
            this.lblstatement.TabIndex = 76;
            this.lblstatement.Text = "Statement";
            // 
            // txtStatement
            // 
            this.txtStatement.EnterMoveNextControl = true;
            this.txtStatement.Location = new System.Drawing.Point(327, 34);
            this.txtStatement.Name = "txtStatement";
            this.txtStatement.Properties.Appearance.Options.UseTextOptions = true;
            this.txtStatement.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtStatement.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtStatement.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtStatement.Properties.DisplayFormat.FormatString = "n2";
            this.txtStatement.Properties.EditFormat.FormatString = "n2";
            this.txtStatement.Properties.Mask.EditMask = "n2";
            this.txtStatement.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtStatement.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtStatement.TabIndex = 7;
            this.txtStatement.Leave += new System.EventHandler(this.txtStatement_Leave);
            // 
            // lblTotalCrDr
            // 
            this.lblTotalCrDr.Location = new System.Drawing.Point(433, 91);
            this.lblTotalCrDr.Name = "lblTotalCrDr";
            this.lblTotalCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblTotalCrDr.TabIndex = 75;
            this.lblTotalCrDr.Text = "Cr";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(261, 91);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(24, 13);
            this.lblTotal.TabIndex = 74;
            this.lblTotal.Text = "Total";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.EnterMoveNextControl = true;
            this.txtTotalAmount.Location = new System.Drawing.Point(327, 88);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTotalAmount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTotalAmount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTotalAmount.Properties.DisplayFormat.FormatString = "n2";
            this.txtTotalAmount.Properties.EditFormat.FormatString = "n2";
            this.txtTotalAmount.Properties.Mask.EditMask = "n2";
            this.txtTotalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalAmount.TabIndex = 9;
            // 
            // lblUnclearedCrDr
            // 
            this.lblUnclearedCrDr.Location = new System.Drawing.Point(433, 62);
            this.lblUnclearedCrDr.Name = "lblUnclearedCrDr";
            this.lblUnclearedCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblUnclearedCrDr.TabIndex = 73;
            this.lblUnclearedCrDr.Text = "Cr";
            // 
            // lblUncleared
            // 
            this.lblUncleared.Location = new System.Drawing.Point(261, 62);
            this.lblUncleared.Name = "lblUncleared";
            this.lblUncleared.Size = new System.Drawing.Size(48, 13);
            this.lblUncleared.TabIndex = 72;
            this.lblUncleared.Text = "Uncleared";
            // 
            // txtUncleared
            // 
            this.txtUncleared.EnterMoveNextControl = true;
            this.txtUncleared.Location = new System.Drawing.Point(327, 60);
            this.txtUncleared.Name = "txtUncleared";
            this.txtUncleared.Properties.Appearance.Options.UseTextOptions = true;
            this.txtUncleared.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtUncleared.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtUncleared.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtUncleared.Properties.DisplayFormat.FormatString = "n2";
            this.txtUncleared.Properties.EditFormat.FormatString = "n2";
            this.txtUncleared.Properties.Mask.EditMask = "n2";
            this.txtUncleared.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtUncleared.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtUncleared.TabIndex = 8;
            // 
            // txtDiff
            // 
            this.txtDiff.EnterMoveNextControl = true;
            this.txtDiff.Location = new System.Drawing.Point(539, 34);
            this.txtDiff.Name = "txtDiff";
            this.txtDiff.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDiff.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDiff.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtDiff.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtDiff.Properties.DisplayFormat.FormatString = "n2";
            this.txtDiff.Properties.EditFormat.FormatString = "n2";
            this.txtDiff.Properties.Mask.EditMask = "n2";
            this.txtDiff.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDiff.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDiff.Size = new System.Drawing.Size(104, 20);
            this.txtDiff.TabIndex = 10;
            // 
            // btnImport
            // 
            this.btnImport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnImport.Location = new System.Drawing.Point(1112, 37);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(87, 22);
            this.btnImport.TabIndex = 15;
            this.btnImport.Text = "Import";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // cmbBankStatement
            // 
            this.cmbBankStatement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbBankStatement.EditValue = "Bank CSV Import";
            this.cmbBankStatement.EnterMoveNextControl = true;
            this.cmbBankStatement.Location = new System.Drawing.Point(703, 6);
            this.cmbBankStatement.Name = "cmbBankStatement";
            this.cmbBankStatement.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBankStatement.Properties.Items.AddRange(new object[] {
            "Bank CSV Import",
            "Online Bank Import"});
            this.cmbBankStatement.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBankStatement.Size = new System.Drawing.Size(114, 20);
            this.cmbBankStatement.TabIndex = 12;
            // 
            // cmbSortByFC
            // 
            this.cmbSortByFC.EditValue = "Host Currency";
            this.cmbSortByFC.EnterMoveNextControl = true;
            this.cmbSortByFC.Location = new System.Drawing.Point(98, 89);
            this.cmbSortByFC.Name = "cmbSortByFC";
            this.cmbSortByFC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortByFC.Properties.Items.AddRange(new object[] {
            "Host Currency",
            "Foreign Currency"});
            this.cmbSortByFC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSortByFC.Size = new System.Drawing.Size(133, 20);
            this.cmbSortByFC.TabIndex = 4;
            this.cmbSortByFC.Visible = false;
            this.cmbSortByFC.SelectedIndexChanged += new System.EventHandler(this.cmbSortByFC_SelectedIndexChanged);
            // 
            // lblFCReconcile
            // 
            this.lblFCReconcile.Location = new System.Drawing.Point(16, 92);
            this.lblFCReconcile.Name = "lblFCReconcile";
            this.lblFCReconcile.Size = new System.Drawing.Size(58, 13);
            this.lblFCReconcile.TabIndex = 24;
            this.lblFCReconcile.Text = "Reconcile In";
            this.lblFCReconcile.Visible = false;
            // 
            // datEditDate
            // 
            this.datEditDate.EnterMoveNextControl = true;
            this.datEditDate.Location = new System.Drawing.Point(98, 33);
            this.datEditDate.Name = "datEditDate";
            this.datEditDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.datEditDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.datEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datEditDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datEditDate.Properties.Mask.EditMask = @"([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.datEditDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.datEditDate.TabIndex = 5;
            // 
            // txtBankAccountDesc
            // 
            this.txtBankAccountDesc.Enabled = false;
            this.txtBankAccountDesc.EnterMoveNextControl = true;
            this.txtBankAccountDesc.Location = new System.Drawing.Point(250, 6);
            this.txtBankAccountDesc.Name = "txtBankAccountDesc";
            this.txtBankAccountDesc.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankAccountDesc.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankAccountDesc.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBankAccountDesc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBankAccountDesc.Size = new System.Drawing.Size(272, 20);
            this.txtBankAccountDesc.TabIndex = 3;
            // 
            // btnAccSearch
            // 
            this.btnAccSearch.ImageOptions.ImageIndex = 0;
            this.btnAccSearch.ImageOptions.ImageList = this.imageCollection1;
            this.btnAccSearch.Location = new System.Drawing.Point(216, 6);
            this.btnAccSearch.Name = "btnAccSearch";
            this.btnAccSearch.Size = new System.Drawing.Size(25, 20);
            this.btnAccSearch.TabIndex = 2;
            this.btnAccSearch.TabStop = false;
            this.btnAccSearch.Click += new System.EventHandler(this.btnAccSearch_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(17, 8);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 13);
            this.lblCode.TabIndex = 16;
            this.lblCode.Text = "Bank Account";
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.EditValue = "";
            this.txtBankAccount.EnterMoveNextControl = true;
            this.txtBankAccount.Location = new System.Drawing.Point(99, 6);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankAccount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBankAccount.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtBankAccount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBankAccount.Size = new System.Drawing.Size(111, 20);
            this.txtBankAccount.TabIndex = 1;
            this.txtBankAccount.TextChanged += new System.EventHandler(this.txtBankAccount_TextChanged);
            this.txtBankAccount.Leave += new System.EventHandler(this.txtBankAccount_Leave);
            this.txtBankAccount.Validating += new System.ComponentModel.CancelEventHandler(this.txtBankAccount_Validating);
            // 
            // lblStatementDate
            // 
            this.lblStatementDate.Location = new System.Drawing.Point(16, 36);
            this.lblStatementDate.Name = "lblStatementDate";
            this.lblStatementDate.Size = new System.Drawing.Size(76, 13);
            this.lblStatementDate.TabIndex = 13;
            this.lblStatementDate.Text = "Statement Date";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(16, 66);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(63, 13);
            this.lblName.TabIndex = 14;
            this.lblName.Text = "Book Balance";
            // 
            // txtBankBalance
            // 
            this.txtBankBalance.EnterMoveNextControl = true;
            this.txtBankBalance.Location = new System.Drawing.Point(98, 63);
            this.txtBankBalance.Name = "txtBankBalance";
            this.txtBankBalance.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBankBalance.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBankBalance.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtBankBalance.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtBankBalance.Properties.DisplayFormat.FormatString = "n2";
            this.txtBankBalance.Properties.EditFormat.FormatString = "n2";
            this.txtBankBalance.Properties.Mask.EditMask = "n2";
            this.txtBankBalance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBankBalance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBankBalance.TabIndex = 6;
            // 
            // lblBankBalanceCrDr
            // 
            this.lblBankBalanceCrDr.Location = new System.Drawing.Point(203, 66);
            this.lblBankBalanceCrDr.Name = "lblBankBalanceCrDr";
            this.lblBankBalanceCrDr.Size = new System.Drawing.Size(11, 13);
            this.lblBankBalanceCrDr.TabIndex = 36;
            this.lblBankBalanceCrDr.Text = "Cr";
            // 
            // panelBankRecocile
            // 
            this.panelBankRecocile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelBankRecocile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelBankRecocile.Controls.Add(this.grdBankReconcilation);
            this.panelBankRecocile.Location = new System.Drawing.Point(5, 2);
            this.panelBankRecocile.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelBankRecocile.Name = "panelBankRecocile";
            this.panelBankRecocile.Size = new System.Drawing.Size(611, 370);
            this.panelBankRecocile.TabIndex = 17;
            // 
            // grdBankReconcilation
            // 
            this.grdBankReconcilation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdBankReconcilation.Enabled = false;
            this.grdBankReconcilation.Location = new System.Drawing.Point(2, 3);
            this.grdBankReconcilation.MainView = this.grdvwBankReconcilation;
            this.grdBankReconcilation.Name = "grdBankReconcilation";
            this.grdBankReconcilation.Size = new System.Drawing.Size(604, 359);
            this.grdBankReconcilation.TabIndex = 1;
            this.grdBankReconcilation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwBankReconcilation});
            // 
            // grdvwBankReconcilation
            // 
            this.grdvwBankReconcilation.GridControl = this.grdBankReconcilation;
            this.grdvwBankReconcilation.Name = "grdvwBankReconcilation";
            this.grdvwBankReconcilation.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwBankReconcilation.OptionsLayout.StoreAllOptions = true;
            this.grdvwBankReconcilation.OptionsLayout.StoreAppearance = true;
            this.grdvwBankReconcilation.OptionsView.ShowFooter = true;
            this.grdvwBankReconcilation.OptionsView.ShowGroupPanel = false;
            this.grdvwBankReconcilation.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwBankReconcilation_RowCellStyle);
            this.grdvwBankReconcilation.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwBankReconcilation_ColumnWidthChanged);
            this.grdvwBankReconcilation.EndSorting += new System.EventHandler(this.grdvwBankReconcilation_EndSorting);
            this.grdvwBankReconcilation.ColumnPositionChanged += new System.EventHandler(this.grdvwBankReconcilation_ColumnPositionChanged);
            this.grdvwBankReconcilation.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwBankReconcilation_CellValueChanged);
            this.grdvwBankReconcilation.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwBankReconcilation_CellValueChanging);
            this.grdvwBankReconcilation.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grdvwBankReconcilation_CustomColumnSort);
            this.grdvwBankReconcilation.Click += new System.EventHandler(this.grdvwBankReconcilation_Click);
            // 
            // panelBankStatement
            // 
            this.panelBankStatement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelBankStatement.Controls.Add(this.grdBankStatement);
            this.panelBankStatement.Location = new System.Drawing.Point(3, 2);
            this.panelBankStatement.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelBankStatement.Name = "panelBankStatement";
            this.panelBankStatement.Size = new System.Drawing.Size(591, 370);
            this.panelBankStatement.TabIndex = 20;
            // 
            // grdBankStatement
            // 
            this.grdBankStatement.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdBankStatement.Enabled = false;
            this.grdBankStatement.Location = new System.Drawing.Point(2, 3);
            this.grdBankStatement.MainView = this.grdvwBankStatement;
            this.grdBankStatement.Name = "grdBankStatement";
            this.grdBankStatement.Size = new System.Drawing.Size(584, 359);
            this.grdBankStatement.TabIndex = 0;
            this.grdBankStatement.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwBankStatement});
            // 
            // grdvwBankStatement
            // 
            this.grdvwBankStatement.GridControl = this.grdBankStatement;
            this.grdvwBankStatement.Name = "grdvwBankStatement";
            this.grdvwBankStatement.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwBankStatement.OptionsLayout.StoreAllOptions = true;
            this.grdvwBankStatement.OptionsLayout.StoreAppearance = true;
            this.grdvwBankStatement.OptionsView.ShowFooter = true;
            this.grdvwBankStatement.OptionsView.ShowGroupPanel = false;
            this.grdvwBankStatement.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwBankStatement_RowCellStyle);
            this.grdvwBankStatement.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.grdvwBankStatement_ColumnWidthChanged);
            this.grdvwBankStatement.EndSorting += new System.EventHandler(this.grdvwBankStatement_EndSorting);
            this.grdvwBankStatement.ColumnPositionChanged += new System.EventHandler(this.grdvwBankStatement_ColumnPositionChanged);
            this.grdvwBankStatement.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwBankStatement_CellValueChanging);
            this.grdvwBankStatement.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grdvwBankStatement_CustomColumnSort);
            this.grdvwBankStatement.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grdvwBankStatement_MouseDown);
            this.grdvwBankStatement.Click += new System.EventHandler(this.grdvwBankStatement_Click);
            // 
            // lblEntryBankD
            // 
            this.lblEntryBankD.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblEntryBankD.Appearance.Options.UseForeColor = true;
            this.lblEntryBankD.Location = new System.Drawing.Point(16, 146);
            this.lblEntryBankD.Name = "lblEntryBankD";
            this.lblEntryBankD.Size = new System.Drawing.Size(141, 13);
            this.lblEntryBankD.TabIndex = 88;
            this.lblEntryBankD.Text = "Transaction from Systematics";
            // 
            // lblEntryBankS
            // 
            this.lblEntryBankS.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblEntryBankS.Location = new System.Drawing.Point(636, 146);
            this.lblEntryBankS.Name = "lblEntryBankS";
            this.lblEntryBankS.Size = new System.Drawing.Size(142, 13);
            this.lblEntryBankS.TabIndex = 89;
            this.lblEntryBankS.Text = "Transaction from Bank Import";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(968, 13);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 23);
            this.btnSave.TabIndex = 19;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(1058, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 23);
            this.btnCancel.TabIndex = 20;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnExit.Location = new System.Drawing.Point(1148, 13);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 23);
            this.btnExit.TabIndex = 21;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.diffBalanceLabel);
            this.panel1.Controls.Add(this.txtBalDiff);
            this.panel1.Controls.Add(this.btnStore);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 545);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1239, 43);
            this.panel1.TabIndex = 93;
            // 
            // diffBalanceLabel
            // 
            this.diffBalanceLabel.AutoSize = true;
            this.diffBalanceLabel.Location = new System.Drawing.Point(468, 6);
            this.diffBalanceLabel.Name = "diffBalanceLabel";
            this.diffBalanceLabel.Size = new System.Drawing.Size(49, 13);
            this.diffBalanceLabel.TabIndex = 99;
            this.diffBalanceLabel.Text = "Bal. Diff.";
            // 
            // txtBalDiff
            // 
            this.txtBalDiff.Location = new System.Drawing.Point(519, 3);
            this.txtBalDiff.Name = "txtBalDiff";
            this.txtBalDiff.ReadOnly = true;
            this.txtBalDiff.Size = new System.Drawing.Size(100, 21);
            this.txtBalDiff.TabIndex = 98;
            this.txtBalDiff.Text = "0.00";
            // 
            // btnStore
            // 
            this.btnStore.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnStore.Location = new System.Drawing.Point(17, 13);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(87, 22);
            this.btnStore.TabIndex = 97;
            this.btnStore.Text = "Store";
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer1.Location = new System.Drawing.Point(2, 165);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.panelBankRecocile);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.panelBankStatement);
            this.splitContainer1.Size = new System.Drawing.Size(1232, 374);
            this.splitContainer1.SplitterDistance = 619;
            this.splitContainer1.TabIndex = 94;
            // 
            // BankReconcileIntegration
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1239, 588);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblEntryBankS);
            this.Controls.Add(this.lblEntryBankD);
            this.Controls.Add(this.panelControl3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.Name = "BankReconcileIntegration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Reconciliation Integration";
            this.Load += new System.EventHandler(this.BankReconcileIntegration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnreconcileTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReconcileTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankTotalValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunningQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUncleared.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBankStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortByFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBankRecocile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankReconcilation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankReconcilation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBankStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankStatement)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
