namespace ZalmeNia.Presentation_Layar
{
    partial class BankReconcilation
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCode = new DevExpress.XtraEditors.LabelControl();
            this.txtAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnAccSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtBankAccountDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblStatementDate = new DevExpress.XtraEditors.LabelControl();
            this.datEditDate = new DevExpress.XtraEditors.DateEdit();
            this.lblstatement = new DevExpress.XtraEditors.LabelControl();
            this.txtStatement = new DevExpress.XtraEditors.TextEdit();
            this.lblStatBalanceCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblF5 = new DevExpress.XtraEditors.LabelControl();
            this.lblFCReconcile = new DevExpress.XtraEditors.LabelControl();
            this.cmbSortByFC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.progressBarGridControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.grdBankReconcilation = new DevExpress.XtraGrid.GridControl();
            this.grdvwBankReconcilation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.txtBankBalance = new DevExpress.XtraEditors.TextEdit();
            this.lblBankBalanceCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblUncleared = new DevExpress.XtraEditors.LabelControl();
            this.txtUncleared = new DevExpress.XtraEditors.TextEdit();
            this.lblUnclearedCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblDiff = new DevExpress.XtraEditors.LabelControl();
            this.txtDiff = new DevExpress.XtraEditors.TextEdit();
            this.lblDiffCrDr = new DevExpress.XtraEditors.LabelControl();
            this.lblRunningQty = new DevExpress.XtraEditors.LabelControl();
            this.txtRunningQty = new DevExpress.XtraEditors.TextEdit();
            this.lblRunningQtyCrDr = new DevExpress.XtraEditors.LabelControl();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilters = new DevExpress.XtraEditors.SimpleButton();
            this.btnPostJournal = new DevExpress.XtraEditors.SimpleButton();
            this.bntnContract = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankReconcileReport = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceipts = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayment = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankReceipts = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankPayment = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortByFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdBankReconcilation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankReconcilation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUncleared.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunningQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 13);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(52, 13);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "Bank A/C";
            // 
            // txtAcc
            // 
            this.txtAcc.Location = new System.Drawing.Point(126, 10);
            this.txtAcc.Name = "txtAcc";
            this.txtAcc.Size = new System.Drawing.Size(200, 20);
            this.txtAcc.TabIndex = 1;
            this.txtAcc.Leave += new System.EventHandler(this.txtAcc_Leave);
            this.txtAcc.TextChanged += new System.EventHandler(this.txtAcc_TextChanged);
            this.txtAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAcc_KeyDown);
            // 
            // btnAccSearch
            // 
            this.btnAccSearch.Location = new System.Drawing.Point(332, 10);
            this.btnAccSearch.Name = "btnAccSearch";
            this.btnAccSearch.Size = new System.Drawing.Size(28, 20);
            this.btnAccSearch.TabIndex = 2;
            this.btnAccSearch.Text = "...";
            this.btnAccSearch.Click += new System.EventHandler(this.btnAccSearch_Click);
            // 
            // txtBankAccountDesc
            // 
            this.txtBankAccountDesc.Location = new System.Drawing.Point(366, 10);
            this.txtBankAccountDesc.Name = "txtBankAccountDesc";
            this.txtBankAccountDesc.Size = new System.Drawing.Size(220, 20);
            this.txtBankAccountDesc.TabIndex = 3;
            // 
            // lblStatementDate
            // 
            this.lblStatementDate.Location = new System.Drawing.Point(12, 41);
            this.lblStatementDate.Name = "lblStatementDate";
            this.lblStatementDate.Size = new System.Drawing.Size(88, 13);
            this.lblStatementDate.TabIndex = 4;
            this.lblStatementDate.Text = "Statement Date";
            // 
            // datEditDate
            // 
            this.datEditDate.EditValue = null;
            this.datEditDate.Location = new System.Drawing.Point(126, 38);
            this.datEditDate.Name = "datEditDate";
            this.datEditDate.Size = new System.Drawing.Size(110, 20);
            this.datEditDate.TabIndex = 5;
            // 
            // lblstatement
            // 
            this.lblstatement.Location = new System.Drawing.Point(12, 69);
            this.lblstatement.Name = "lblstatement";
            this.lblstatement.Size = new System.Drawing.Size(106, 13);
            this.lblstatement.TabIndex = 6;
            this.lblstatement.Text = "Statement Balance";
            // 
            // txtStatement
            // 
            this.txtStatement.Location = new System.Drawing.Point(126, 66);
            this.txtStatement.Name = "txtStatement";
            this.txtStatement.Size = new System.Drawing.Size(200, 20);
            this.txtStatement.TabIndex = 7;
            this.txtStatement.Leave += new System.EventHandler(this.txtStatement_Leave);
            // 
            // lblStatBalanceCrDr
            // 
            this.lblStatBalanceCrDr.Location = new System.Drawing.Point(332, 66);
            this.lblStatBalanceCrDr.Name = "lblStatBalanceCrDr";
            this.lblStatBalanceCrDr.Size = new System.Drawing.Size(20, 13);
            this.lblStatBalanceCrDr.TabIndex = 8;
            this.lblStatBalanceCrDr.Text = "";
            // 
            // lblF5
            // 
            this.lblF5.Location = new System.Drawing.Point(358, 66);
            this.lblF5.Name = "lblF5";
            this.lblF5.Size = new System.Drawing.Size(76, 13);
            this.lblF5.TabIndex = 9;
            this.lblF5.Text = "F5 - Refresh";
            // 
            // lblFCReconcile
            // 
            this.lblFCReconcile.Location = new System.Drawing.Point(12, 97);
            this.lblFCReconcile.Name = "lblFCReconcile";
            this.lblFCReconcile.Size = new System.Drawing.Size(46, 13);
            this.lblFCReconcile.TabIndex = 10;
            this.lblFCReconcile.Text = "Sort By";
            // 
            // cmbSortByFC
            // 
            this.cmbSortByFC.Location = new System.Drawing.Point(126, 94);
            this.cmbSortByFC.Name = "cmbSortByFC";
            this.cmbSortByFC.Properties.Items.AddRange(new object[] {
            "Home Currency",
            "Foreign Currency"});
            this.cmbSortByFC.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSortByFC.Size = new System.Drawing.Size(200, 20);
            this.cmbSortByFC.TabIndex = 11;
            this.cmbSortByFC.SelectedIndexChanged += new System.EventHandler(this.cmbSortByFC_SelectedIndexChanged);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lblCode);
            this.panelControl3.Controls.Add(this.txtAcc);
            this.panelControl3.Controls.Add(this.btnAccSearch);
            this.panelControl3.Controls.Add(this.txtBankAccountDesc);
            this.panelControl3.Controls.Add(this.lblStatementDate);
            this.panelControl3.Controls.Add(this.datEditDate);
            this.panelControl3.Controls.Add(this.lblstatement);
            this.panelControl3.Controls.Add(this.txtStatement);
            this.panelControl3.Controls.Add(this.lblStatBalanceCrDr);
            this.panelControl3.Controls.Add(this.lblF5);
            this.panelControl3.Controls.Add(this.lblFCReconcile);
            this.panelControl3.Controls.Add(this.cmbSortByFC);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(604, 126);
            this.panelControl3.TabIndex = 12;
            // 
            // progressBarGridControl
            // 
            this.progressBarGridControl.Location = new System.Drawing.Point(12, 10);
            this.progressBarGridControl.Name = "progressBarGridControl";
            this.progressBarGridControl.Size = new System.Drawing.Size(400, 20);
            this.progressBarGridControl.TabIndex = 13;
            this.progressBarGridControl.Visible = false;
            // 
            // grdBankReconcilation
            // 
            this.grdBankReconcilation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdBankReconcilation.Location = new System.Drawing.Point(12, 38);
            this.grdBankReconcilation.MainView = this.grdvwBankReconcilation;
            this.grdBankReconcilation.Name = "grdBankReconcilation";
            this.grdBankReconcilation.Size = new System.Drawing.Size(600, 250);
            this.grdBankReconcilation.TabIndex = 14;
            this.grdBankReconcilation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwBankReconcilation});
            // 
            // grdvwBankReconcilation
            // 
            this.grdvwBankReconcilation.GridControl = this.grdBankReconcilation;
            this.grdvwBankReconcilation.Name = "grdvwBankReconcilation";
            this.grdvwBankReconcilation.OptionsView.ShowGroupPanel = false;
            this.grdvwBankReconcilation.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvwBankReconcilation_CellValueChanging);
            this.grdvwBankReconcilation.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwBankReconcilation_RowStyle);
            this.grdvwBankReconcilation.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdvwBankReconcilation_RowCellStyle);
            this.grdvwBankReconcilation.Click += new System.EventHandler(this.grdvwBankReconcilation_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.progressBarGridControl);
            this.panelControl2.Controls.Add(this.grdBankReconcilation);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 126);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(624, 298);
            this.panelControl2.TabIndex = 15;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(76, 13);
            this.lblName.TabIndex = 16;
            this.lblName.Text = "Bank Balance";
            // 
            // txtBankBalance
            // 
            this.txtBankBalance.Location = new System.Drawing.Point(114, 10);
            this.txtBankBalance.Name = "txtBankBalance";
            this.txtBankBalance.Properties.ReadOnly = true;
            this.txtBankBalance.Size = new System.Drawing.Size(200, 20);
            this.txtBankBalance.TabIndex = 17;
            // 
            // lblBankBalanceCrDr
            // 
            this.lblBankBalanceCrDr.Location = new System.Drawing.Point(320, 10);
            this.lblBankBalanceCrDr.Name = "lblBankBalanceCrDr";
            this.lblBankBalanceCrDr.Size = new System.Drawing.Size(20, 13);
            this.lblBankBalanceCrDr.TabIndex = 18;
            this.lblBankBalanceCrDr.Text = "";
            // 
            // lblTotal
            // 
            this.lblTotal.Location = new System.Drawing.Point(12, 41);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(82, 13);
            this.lblTotal.TabIndex = 19;
            this.lblTotal.Text = "Cleared Total";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(114, 38);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Properties.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(200, 20);
            this.txtTotalAmount.TabIndex = 20;
            // 
            // lblTotalCrDr
            // 
            this.lblTotalCrDr.Location = new System.Drawing.Point(320, 38);
            this.lblTotalCrDr.Name = "lblTotalCrDr";
            this.lblTotalCrDr.Size = new System.Drawing.Size(20, 13);
            this.lblTotalCrDr.TabIndex = 21;
            this.lblTotalCrDr.Text = "";
            // 
            // lblUncleared
            // 
            this.lblUncleared.Location = new System.Drawing.Point(12, 69);
            this.lblUncleared.Name = "lblUncleared";
            this.lblUncleared.Size = new System.Drawing.Size(94, 13);
            this.lblUncleared.TabIndex = 22;
            this.lblUncleared.Text = "Uncleared Total";
            // 
            // txtUncleared
            // 
            this.txtUncleared.Location = new System.Drawing.Point(114, 66);
            this.txtUncleared.Name = "txtUncleared";
            this.txtUncleared.Properties.ReadOnly = true;
            this.txtUncleared.Size = new System.Drawing.Size(200, 20);
            this.txtUncleared.TabIndex = 23;
            // 
            // lblUnclearedCrDr
            // 
            this.lblUnclearedCrDr.Location = new System.Drawing.Point(320, 66);
            this.lblUnclearedCrDr.Name = "lblUnclearedCrDr";
            this.lblUnclearedCrDr.Size = new System.Drawing.Size(20, 13);
            this.lblUnclearedCrDr.TabIndex = 24;
            this.lblUnclearedCrDr.Text = "";
            // 
            // lblDiff
            // 
            this.lblDiff.Location = new System.Drawing.Point(12, 97);
            this.lblDiff.Name = "lblDiff";
            this.lblDiff.Size = new System.Drawing.Size(64, 13);
            this.lblDiff.TabIndex = 25;
            this.lblDiff.Text = "Difference";
            // 
            // txtDiff
            // 
            this.txtDiff.Location = new System.Drawing.Point(114, 94);
            this.txtDiff.Name = "txtDiff";
            this.txtDiff.Properties.ReadOnly = true;
            this.txtDiff.Size = new System.Drawing.Size(200, 20);
            this.txtDiff.TabIndex = 26;
            // 
            // lblDiffCrDr
            // 
            this.lblDiffCrDr.Location = new System.Drawing.Point(320, 94);
            this.lblDiffCrDr.Name = "lblDiffCrDr";
            this.lblDiffCrDr.Size = new System.Drawing.Size(20, 13);
            this.lblDiffCrDr.TabIndex = 27;
            this.lblDiffCrDr.Text = "";
            // 
            // lblRunningQty
            // 
            this.lblRunningQty.Location = new System.Drawing.Point(12, 125);
            this.lblRunningQty.Name = "lblRunningQty";
            this.lblRunningQty.Size = new System.Drawing.Size(82, 13);
            this.lblRunningQty.TabIndex = 28;
            this.lblRunningQty.Text = "Running Total";
            // 
            // txtRunningQty
            // 
            this.txtRunningQty.Location = new System.Drawing.Point(114, 122);
            this.txtRunningQty.Name = "txtRunningQty";
            this.txtRunningQty.Size = new System.Drawing.Size(200, 20);
            this.txtRunningQty.TabIndex = 29;
            this.txtRunningQty.Leave += new System.EventHandler(this.txtRunningQty_Leave);
            // 
            // lblRunningQtyCrDr
            // 
            this.lblRunningQtyCrDr.Location = new System.Drawing.Point(320, 122);
            this.lblRunningQtyCrDr.Name = "lblRunningQtyCrDr";
            this.lblRunningQtyCrDr.Size = new System.Drawing.Size(20, 13);
            this.lblRunningQtyCrDr.TabIndex = 30;
            this.lblRunningQtyCrDr.Text = "";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(12, 150);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(86, 23);
            this.btnSelectAll.TabIndex = 31;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Location = new System.Drawing.Point(104, 150);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(79, 23);
            this.btnClearAll.TabIndex = 32;
            this.btnClearAll.Text = "Clear All";
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnFilters
            // 
            this.btnFilters.Location = new System.Drawing.Point(189, 150);
            this.btnFilters.Name = "btnFilters";
            this.btnFilters.Size = new System.Drawing.Size(75, 23);
            this.btnFilters.TabIndex = 33;
            this.btnFilters.Text = "Filters";
            this.btnFilters.Click += new System.EventHandler(this.btnFilters_Click);
            // 
            // btnPostJournal
            // 
            this.btnPostJournal.Location = new System.Drawing.Point(270, 150);
            this.btnPostJournal.Name = "btnPostJournal";
            this.btnPostJournal.Size = new System.Drawing.Size(100, 23);
            this.btnPostJournal.TabIndex = 34;
            this.btnPostJournal.Text = "Post Journal";
            this.btnPostJournal.Click += new System.EventHandler(this.btnPostJournal_Click);
            // 
            // bntnContract
            // 
            this.bntnContract.Location = new System.Drawing.Point(376, 150);
            this.bntnContract.Name = "bntnContract";
            this.bntnContract.Size = new System.Drawing.Size(75, 23);
            this.bntnContract.TabIndex = 35;
            this.bntnContract.Text = "Contra";
            this.bntnContract.Click += new System.EventHandler(this.bntnContract_Click);
            // 
            // btnBankReconcileReport
            // 
            this.btnBankReconcileReport.Location = new System.Drawing.Point(457, 150);
            this.btnBankReconcileReport.Name = "btnBankReconcileReport";
            this.btnBankReconcileReport.Size = new System.Drawing.Size(75, 23);
            this.btnBankReconcileReport.TabIndex = 36;
            this.btnBankReconcileReport.Text = "Report";
            this.btnBankReconcileReport.Click += new System.EventHandler(this.btnBankReconcileReport_Click);
            // 
            // btnReceipts
            // 
            this.btnReceipts.Location = new System.Drawing.Point(538, 150);
            this.btnReceipts.Name = "btnReceipts";
            this.btnReceipts.Size = new System.Drawing.Size(75, 23);
            this.btnReceipts.TabIndex = 37;
            this.btnReceipts.Text = "Receipts";
            this.btnReceipts.Click += new System.EventHandler(this.btnReceipts_Click);
            // 
            // btnPayment
            // 
            this.btnPayment.Location = new System.Drawing.Point(619, 150);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(75, 23);
            this.btnPayment.TabIndex = 38;
            this.btnPayment.Text = "Payments";
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            // 
            // btnBankReceipts
            // 
            this.btnBankReceipts.Location = new System.Drawing.Point(700, 150);
            this.btnBankReceipts.Name = "btnBankReceipts";
            this.btnBankReceipts.Size = new System.Drawing.Size(107, 23);
            this.btnBankReceipts.TabIndex = 39;
            this.btnBankReceipts.Text = "Bank Receipts";
            this.btnBankReceipts.Click += new System.EventHandler(this.btnBankReceipts_Click);
            // 
            // btnBankPayment
            // 
            this.btnBankPayment.Location = new System.Drawing.Point(813, 150);
            this.btnBankPayment.Name = "btnBankPayment";
            this.btnBankPayment.Size = new System.Drawing.Size(107, 23);
            this.btnBankPayment.TabIndex = 40;
            this.btnBankPayment.Text = "Bank Payments";
            this.btnBankPayment.Click += new System.EventHandler(this.btnBankPayment_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(926, 150);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 41;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1007, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 42;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(1088, 150);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 43;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblName);
            this.panelControl1.Controls.Add(this.txtBankBalance);
            this.panelControl1.Controls.Add(this.lblBankBalanceCrDr);
            this.panelControl1.Controls.Add(this.lblTotal);
            this.panelControl1.Controls.Add(this.txtTotalAmount);
            this.panelControl1.Controls.Add(this.lblTotalCrDr);
            this.panelControl1.Controls.Add(this.lblUncleared);
            this.panelControl1.Controls.Add(this.txtUncleared);
            this.panelControl1.Controls.Add(this.lblUnclearedCrDr);
            this.panelControl1.Controls.Add(this.lblDiff);
            this.panelControl1.Controls.Add(this.txtDiff);
            this.panelControl1.Controls.Add(this.lblDiffCrDr);
            this.panelControl1.Controls.Add(this.lblRunningQty);
            this.panelControl1.Controls.Add(this.txtRunningQty);
            this.panelControl1.Controls.Add(this.lblRunningQtyCrDr);
            this.panelControl1.Controls.Add(this.btnSelectAll);
            this.panelControl1.Controls.Add(this.btnClearAll);
            this.panelControl1.Controls.Add(this.btnFilters);
            this.panelControl1.Controls.Add(this.btnPostJournal);
            this.panelControl1.Controls.Add(this.bntnContract);
            this.panelControl1.Controls.Add(this.btnBankReconcileReport);
            this.panelControl1.Controls.Add(this.btnReceipts);
            this.panelControl1.Controls.Add(this.btnPayment);
            this.panelControl1.Controls.Add(this.btnBankReceipts);
            this.panelControl1.Controls.Add(this.btnBankPayment);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnExit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 424);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1181, 185);
            this.panelControl1.TabIndex = 44;
            // 
            // BankReconcilation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 640);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "BankReconcilation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bank Reconciliation";
            this.Load += new System.EventHandler(this.BankReconcilation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BankReconcilation_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortByFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdBankReconcilation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwBankReconcilation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBankBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUncleared.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRunningQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
