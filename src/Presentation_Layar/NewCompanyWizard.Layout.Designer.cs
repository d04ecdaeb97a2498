namespace ZalmeNia.Presentation_Layar
{
    partial class NewCompanyWizard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewCompanyWizard));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnTransactionList = new DevExpress.XtraEditors.SimpleButton();
            this.btnCompany = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageWelcome = new DevExpress.XtraTab.XtraTabPage();
            this.lblWelcomeText = new DevExpress.XtraEditors.LabelControl();
            this.lblWelcome = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageCompany = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtCompRegnNO = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.txtTel2 = new DevExpress.XtraEditors.TextEdit();
            this.txtTel1 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdrs4 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdrs3 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdrs2 = new DevExpress.XtraEditors.TextEdit();
            this.txtAdrs1 = new DevExpress.XtraEditors.TextEdit();
            this.txtShrtNAme = new DevExpress.XtraEditors.TextEdit();
            this.txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.lblRegnNo = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.lblTel2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTel1 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblShortName = new DevExpress.XtraEditors.LabelControl();
            this.lblCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.txtCompanyNo = new DevExpress.XtraEditors.TextEdit();
            this.lblCompanyNo = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageChartOfAcc = new DevExpress.XtraTab.XtraTabPage();
            this.txtCompCur = new DevExpress.XtraEditors.TextEdit();
            this.cmbCompanyLst = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCopyOfAcc = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.cmbStdCharts = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageCurrency = new DevExpress.XtraTab.XtraTabPage();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSrchCur = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.txtHostCur = new DevExpress.XtraEditors.TextEdit();
            this.lblHostCur = new DevExpress.XtraEditors.LabelControl();
            this.chkMultiCur = new DevExpress.XtraEditors.CheckEdit();
            this.lblMultiCurFacility = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageFinancialYr = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlMap = new DevExpress.XtraEditors.GroupControl();
            this.grdPeriodMapping = new DevExpress.XtraGrid.GridControl();
            this.grdVwPeriodMapping = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlDates = new DevExpress.XtraEditors.GroupControl();
            this.dateEditAtDt = new DevExpress.XtraEditors.DateEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditYrEndDt = new DevExpress.XtraEditors.DateEdit();
            this.dateEditYrStrtDt = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDt = new DevExpress.XtraEditors.LabelControl();
            this.lblstrtDt = new DevExpress.XtraEditors.LabelControl();
            this.lblAtDt = new DevExpress.XtraEditors.LabelControl();
            this.groupControlPeriods = new DevExpress.XtraEditors.GroupControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPeriodYr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtCurPeriod = new DevExpress.XtraEditors.TextEdit();
            this.lblCurPeriod = new DevExpress.XtraEditors.LabelControl();
            this.txtNoOfPeriods = new DevExpress.XtraEditors.TextEdit();
            this.lblNoOfPeriod = new DevExpress.XtraEditors.LabelControl();
            this.dateEditEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateEditStrt = new DevExpress.XtraEditors.DateEdit();
            this.chkAutoMap = new DevExpress.XtraEditors.CheckEdit();
            this.lblPeriodYr = new DevExpress.XtraEditors.LabelControl();
            this.lblYrEndDt = new DevExpress.XtraEditors.LabelControl();
            this.lblYrStrtDt = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageIntegration = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.ChkDorrevikPL = new DevExpress.XtraEditors.CheckEdit();
            this.chkDorrevikSL = new DevExpress.XtraEditors.CheckEdit();
            this.chkDorrevikNL = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.chkIntPurchase = new DevExpress.XtraEditors.CheckEdit();
            this.chkIntSale = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageControlSetting = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.chkOverrideTran = new DevExpress.XtraEditors.CheckEdit();
            this.chkMultiWarehs = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.chkFuturePr = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrevPr = new DevExpress.XtraEditors.CheckEdit();
            this.chkFutureYr = new DevExpress.XtraEditors.CheckEdit();
            this.chkPrevYr = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageVAT = new DevExpress.XtraTab.XtraTabPage();
            this.btnSrchCntryCode = new DevExpress.XtraEditors.SimpleButton();
            this.txtVATRegNo = new DevExpress.XtraEditors.TextEdit();
            this.txtCntryCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.chkReqVAT = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageAnalysis = new DevExpress.XtraTab.XtraTabPage();
            this.txtSecAnalNamePurchase = new DevExpress.XtraEditors.TextEdit();
            this.txtSecAnalNAmeSales = new DevExpress.XtraEditors.TextEdit();
            this.chkReqSecAnal = new DevExpress.XtraEditors.CheckEdit();
            this.chkBypassAnal = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditTer = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditSec = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPrimary = new DevExpress.XtraEditors.SpinEdit();
            this.txtTerAnal = new DevExpress.XtraEditors.TextEdit();
            this.txtSecAnal = new DevExpress.XtraEditors.TextEdit();
            this.txtPrimaryAnal = new DevExpress.XtraEditors.TextEdit();
            this.lblter = new DevExpress.XtraEditors.LabelControl();
            this.lblSec = new DevExpress.XtraEditors.LabelControl();
            this.lblPrimary = new DevExpress.XtraEditors.LabelControl();
            this.lblLevel = new DevExpress.XtraEditors.LabelControl();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.chkReqAnal = new DevExpress.XtraEditors.CheckEdit();
            this.lblReqAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.btnFinish = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.btnVAT = new DevExpress.XtraEditors.SimpleButton();
            this.btnControlSetting = new DevExpress.XtraEditors.SimpleButton();
            this.btnIntegration = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinancialYr = new DevExpress.XtraEditors.SimpleButton();
            this.btnCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.btnChartOfAcc = new DevExpress.XtraEditors.SimpleButton();
            this.btnWelcome = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.chkSLSetup = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkNLSetup = new System.Windows.Forms.CheckBox();
            this.chkPLSetup = new System.Windows.Forms.CheckBox();
            this.chkListSuppliers = new System.Windows.Forms.CheckBox();
            this.chkListCustomers = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPageWelcome.SuspendLayout();
            this.xtraTabPageCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompRegnNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrs4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrs3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShrtNAme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyNo.Properties)).BeginInit();
            this.xtraTabPageChartOfAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompCur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyLst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStdCharts.Properties)).BeginInit();
            this.xtraTabPageCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostCur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiCur.Properties)).BeginInit();
            this.xtraTabPageFinancialYr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMap)).BeginInit();
            this.groupControlMap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwPeriodMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDates)).BeginInit();
            this.groupControlDates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAtDt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAtDt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYrEndDt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYrEndDt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYrStrtDt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYrStrtDt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPeriods)).BeginInit();
            this.groupControlPeriods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodYr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfPeriods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStrt.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStrt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMap.Properties)).BeginInit();
            this.xtraTabPageIntegration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDorrevikPL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDorrevikSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDorrevikNL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntPurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntSale.Properties)).BeginInit();
            this.xtraTabPageControlSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverrideTran.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiWarehs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFuturePr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrevPr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFutureYr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrevYr.Properties)).BeginInit();
            this.xtraTabPageVAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATRegNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCntryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqVAT.Properties)).BeginInit();
            this.xtraTabPageAnalysis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecAnalNamePurchase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecAnalNAmeSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqSecAnal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBypassAnal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrimary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerAnal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecAnal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaryAnal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqAnal.Properties)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnTransactionList);
            this.panelControl1.Controls.Add(this.btnCompany);
            this.panelControl1.Controls.Add(this.xtraTabControl2);
            this.panelControl1.Controls.Add(this.btnFinish);
            this.panelControl1.Controls.Add(this.btnNext);
            this.panelControl1.Controls.Add(this.btnBack);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnAnalysis);
            this.panelControl1.Controls.Add(this.btnVAT);
            this.panelControl1.Controls.Add(this.btnControlSetting);
            this.panelControl1.Controls.Add(this.btnIntegration);
            this.panelControl1.Controls.Add(this.btnFinancialYr);
            this.panelControl1.Controls.Add(this.btnCurrency);
            this.panelControl1.Controls.Add(this.btnChartOfAcc);
            this.panelControl1.Controls.Add(this.btnWelcome);
            this.panelControl1.Location = new System.Drawing.Point(0, 1);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(924, 542);
            this.panelControl1.TabIndex = 0;
            this.panelControl1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl1_Paint);
            // 
            // btnTransactionList
            // 
            this.btnTransactionList.AllowDrop = true;
            this.btnTransactionList.Location = new System.Drawing.Point(19, 162);
            this.btnTransactionList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnTransactionList.Name = "btnTransactionList";
            this.btnTransactionList.Size = new System.Drawing.Size(121, 28);
            this.btnTransactionList.TabIndex = 52;
            this.btnTransactionList.Text = "Transaction List";
            this.btnTransactionList.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnCompany
            // 
            this.btnCompany.Location = new System.Drawing.Point(19, 64);
            this.btnCompany.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.Size = new System.Drawing.Size(121, 28);
            this.btnCompany.TabIndex = 0;
            this.btnCompany.TabStop = false;
            this.btnCompany.Text = "Company";
            this.btnCompany.Click += new System.EventHandler(this.btnCompany_Click);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(171, 15);
            this.xtraTabControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl2.Size = new System.Drawing.Size(754, 436);
            this.xtraTabControl2.TabIndex = 17;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageWelcome,
            this.xtraTabPageCompany,
            this.xtraTabPageChartOfAcc,
            this.xtraTabPage1,
            this.xtraTabPageCurrency,
            this.xtraTabPageFinancialYr,
            this.xtraTabPageIntegration,
            this.xtraTabPageControlSetting,
            this.xtraTabPageVAT,
            this.xtraTabPageAnalysis});
            this.xtraTabControl2.Click += new System.EventHandler(this.xtraTabControl2_Click);
            // 
            // xtraTabPageWelcome
            // 
            this.xtraTabPageWelcome.Controls.Add(this.lblWelcomeText);
            this.xtraTabPageWelcome.Controls.Add(this.lblWelcome);
            this.xtraTabPageWelcome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageWelcome.Name = "xtraTabPageWelcome";
            this.xtraTabPageWelcome.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPageWelcome.Text = "Welcome";
            // 
            // lblWelcomeText
            // 
            this.lblWelcomeText.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblWelcomeText.Location = new System.Drawing.Point(27, 71);
            this.lblWelcomeText.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWelcomeText.Name = "lblWelcomeText";
            this.lblWelcomeText.Size = new System.Drawing.Size(640, 48);
            this.lblWelcomeText.TabIndex = 0;
            this.lblWelcomeText.Text = resources.GetString("lblWelcomeText.Text");
            // 
            // lblWelcome
            // 
            this.lblWelcome.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblWelcome.Appearance.Options.UseFont = true;
            this.lblWelcome.Location = new System.Drawing.Point(27, 28);
            this.lblWelcome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblWelcome.Name = "lblWelcome";
            this.lblWelcome.Size = new System.Drawing.Size(84, 22);
            this.lblWelcome.TabIndex = 0;
            this.lblWelcome.Text = "Welcome";
            // 
            // xtraTabPageCompany
            // 
            this.xtraTabPageCompany.Controls.Add(this.labelControl26);
            this.xtraTabPageCompany.Controls.Add(this.txtCompRegnNO);
            this.xtraTabPageCompany.Controls.Add(this.txtEmail);
            this.xtraTabPageCompany.Controls.Add(this.txtFax);
            this.xtraTabPageCompany.Controls.Add(this.txtTel2);
            this.xtraTabPageCompany.Controls.Add(this.txtTel1);
            this.xtraTabPageCompany.Controls.Add(this.txtAdrs4);
            this.xtraTabPageCompany.Controls.Add(this.txtAdrs3);
            this.xtraTabPageCompany.Controls.Add(this.txtAdrs2);
            this.xtraTabPageCompany.Controls.Add(this.txtAdrs1);
            this.xtraTabPageCompany.Controls.Add(this.txtShrtNAme);
            this.xtraTabPageCompany.Controls.Add(this.txtCompanyName);
            this.xtraTabPageCompany.Controls.Add(this.lblRegnNo);
            this.xtraTabPageCompany.Controls.Add(this.lblEmail);
            this.xtraTabPageCompany.Controls.Add(this.lblFax);
            this.xtraTabPageCompany.Controls.Add(this.lblTel2);
            this.xtraTabPageCompany.Controls.Add(this.lblTel1);
            this.xtraTabPageCompany.Controls.Add(this.lblAddress);
            this.xtraTabPageCompany.Controls.Add(this.lblShortName);
            this.xtraTabPageCompany.Controls.Add(this.lblCompanyName);
            this.xtraTabPageCompany.Controls.Add(this.txtCompanyNo);
            this.xtraTabPageCompany.Controls.Add(this.lblCompanyNo);
            this.xtraTabPageCompany.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageCompany.Name = "xtraTabPageCompany";
            this.xtraTabPageCompany.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPageCompany.Text = "Company";
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl26.Appearance.Options.UseForeColor = true;
            this.labelControl26.Location = new System.Drawing.Point(510, 60);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(8, 16);
            this.labelControl26.TabIndex = 12;
            this.labelControl26.Text = "*";
            // 
            // txtCompRegnNO
            // 
            this.txtCompRegnNO.Location = new System.Drawing.Point(196, 359);
            this.txtCompRegnNO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCompRegnNO.Name = "txtCompRegnNO";
            this.txtCompRegnNO.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCompRegnNO.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCompRegnNO.Properties.MaxLength = 20;
            this.txtCompRegnNO.Size = new System.Drawing.Size(199, 23);
            this.txtCompRegnNO.TabIndex = 11;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(196, 309);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtEmail.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtEmail.Properties.Mask.ShowPlaceHolders = false;
            this.txtEmail.Properties.MaxLength = 40;
            this.txtEmail.Size = new System.Drawing.Size(199, 23);
            this.txtEmail.TabIndex = 10;
            this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(196, 286);
            this.txtFax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtFax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFax.Properties.Mask.ShowPlaceHolders = false;
            this.txtFax.Properties.MaxLength = 25;
            this.txtFax.Size = new System.Drawing.Size(199, 23);
            this.txtFax.TabIndex = 9;
            // 
            // txtTel2
            // 
            this.txtTel2.Location = new System.Drawing.Point(196, 262);
            this.txtTel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTel2.Name = "txtTel2";
            this.txtTel2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtTel2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTel2.Properties.Mask.ShowPlaceHolders = false;
            this.txtTel2.Properties.MaxLength = 25;
            this.txtTel2.Size = new System.Drawing.Size(199, 23);
            this.txtTel2.TabIndex = 8;
            // 
            // txtTel1
            // 
            this.txtTel1.Location = new System.Drawing.Point(196, 239);
            this.txtTel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtTel1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTel1.Properties.Mask.ShowPlaceHolders = false;
            this.txtTel1.Properties.MaxLength = 25;
            this.txtTel1.Size = new System.Drawing.Size(199, 23);
            this.txtTel1.TabIndex = 7;
            // 
            // txtAdrs4
            // 
            this.txtAdrs4.Location = new System.Drawing.Point(196, 188);
            this.txtAdrs4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAdrs4.Name = "txtAdrs4";
            this.txtAdrs4.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtAdrs4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAdrs4.Properties.Mask.ShowPlaceHolders = false;
            this.txtAdrs4.Properties.MaxLength = 40;
            this.txtAdrs4.Size = new System.Drawing.Size(307, 23);
            this.txtAdrs4.TabIndex = 6;
            // 
            // txtAdrs3
            // 
            this.txtAdrs3.Location = new System.Drawing.Point(196, 165);
            this.txtAdrs3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAdrs3.Name = "txtAdrs3";
            this.txtAdrs3.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtAdrs3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAdrs3.Properties.Mask.ShowPlaceHolders = false;
            this.txtAdrs3.Properties.MaxLength = 40;
            this.txtAdrs3.Size = new System.Drawing.Size(307, 23);
            this.txtAdrs3.TabIndex = 5;
            // 
            // txtAdrs2
            // 
            this.txtAdrs2.Location = new System.Drawing.Point(196, 142);
            this.txtAdrs2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAdrs2.Name = "txtAdrs2";
            this.txtAdrs2.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtAdrs2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAdrs2.Properties.Mask.ShowPlaceHolders = false;
            this.txtAdrs2.Properties.MaxLength = 40;
            this.txtAdrs2.Size = new System.Drawing.Size(307, 23);
            this.txtAdrs2.TabIndex = 4;
            // 
            // txtAdrs1
            // 
            this.txtAdrs1.Location = new System.Drawing.Point(196, 118);
            this.txtAdrs1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAdrs1.Name = "txtAdrs1";
            this.txtAdrs1.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtAdrs1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtAdrs1.Properties.Mask.ShowPlaceHolders = false;
            this.txtAdrs1.Properties.MaxLength = 40;
            this.txtAdrs1.Size = new System.Drawing.Size(307, 23);
            this.txtAdrs1.TabIndex = 3;
            // 
            // txtShrtNAme
            // 
            this.txtShrtNAme.Location = new System.Drawing.Point(196, 80);
            this.txtShrtNAme.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtShrtNAme.Name = "txtShrtNAme";
            this.txtShrtNAme.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtShrtNAme.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtShrtNAme.Properties.Mask.ShowPlaceHolders = false;
            this.txtShrtNAme.Properties.MaxLength = 10;
            this.txtShrtNAme.Size = new System.Drawing.Size(199, 23);
            this.txtShrtNAme.TabIndex = 2;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(196, 57);
            this.txtCompanyName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCompanyName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCompanyName.Properties.Mask.ShowPlaceHolders = false;
            this.txtCompanyName.Properties.MaxLength = 40;
            this.txtCompanyName.Size = new System.Drawing.Size(307, 23);
            this.txtCompanyName.TabIndex = 1;
            // 
            // lblRegnNo
            // 
            this.lblRegnNo.Location = new System.Drawing.Point(73, 363);
            this.lblRegnNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRegnNo.Name = "lblRegnNo";
            this.lblRegnNo.Size = new System.Drawing.Size(109, 16);
            this.lblRegnNo.TabIndex = 9;
            this.lblRegnNo.Text = "Company Regn. No";
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(73, 313);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 16);
            this.lblEmail.TabIndex = 8;
            this.lblEmail.Text = "e-mail";
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(73, 289);
            this.lblFax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(21, 16);
            this.lblFax.TabIndex = 7;
            this.lblFax.Text = "Fax";
            // 
            // lblTel2
            // 
            this.lblTel2.Location = new System.Drawing.Point(73, 266);
            this.lblTel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTel2.Name = "lblTel2";
            this.lblTel2.Size = new System.Drawing.Size(80, 16);
            this.lblTel2.TabIndex = 6;
            this.lblTel2.Text = "Telephone #2";
            // 
            // lblTel1
            // 
            this.lblTel1.Location = new System.Drawing.Point(73, 242);
            this.lblTel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTel1.Name = "lblTel1";
            this.lblTel1.Size = new System.Drawing.Size(80, 16);
            this.lblTel1.TabIndex = 5;
            this.lblTel1.Text = "Telephone #1";
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(73, 122);
            this.lblAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(46, 16);
            this.lblAddress.TabIndex = 4;
            this.lblAddress.Text = "Address";
            // 
            // lblShortName
            // 
            this.lblShortName.Location = new System.Drawing.Point(73, 84);
            this.lblShortName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(68, 16);
            this.lblShortName.TabIndex = 3;
            this.lblShortName.Text = "Short Name";
            // 
            // lblCompanyName
            // 
            this.lblCompanyName.Location = new System.Drawing.Point(73, 60);
            this.lblCompanyName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCompanyName.Name = "lblCompanyName";
            this.lblCompanyName.Size = new System.Drawing.Size(90, 16);
            this.lblCompanyName.TabIndex = 2;
            this.lblCompanyName.Text = "Company Name";
            // 
            // txtCompanyNo
            // 
            this.txtCompanyNo.Enabled = false;
            this.txtCompanyNo.Location = new System.Drawing.Point(196, 18);
            this.txtCompanyNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCompanyNo.Name = "txtCompanyNo";
            this.txtCompanyNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCompanyNo.Properties.Mask.EditMask = "[^\\\']+";
            this.txtCompanyNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCompanyNo.Size = new System.Drawing.Size(65, 23);
            this.txtCompanyNo.TabIndex = 0;
            // 
            // lblCompanyNo
            // 
            this.lblCompanyNo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompanyNo.Appearance.Options.UseFont = true;
            this.lblCompanyNo.Location = new System.Drawing.Point(73, 22);
            this.lblCompanyNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCompanyNo.Name = "lblCompanyNo";
            this.lblCompanyNo.Size = new System.Drawing.Size(94, 17);
            this.lblCompanyNo.TabIndex = 0;
            this.lblCompanyNo.Text = "Company No.";
            // 
            // xtraTabPageChartOfAcc
            // 
            this.xtraTabPageChartOfAcc.Controls.Add(this.txtCompCur);
            this.xtraTabPageChartOfAcc.Controls.Add(this.cmbCompanyLst);
            this.xtraTabPageChartOfAcc.Controls.Add(this.btnCopyOfAcc);
            this.xtraTabPageChartOfAcc.Controls.Add(this.radioButton1);
            this.xtraTabPageChartOfAcc.Controls.Add(this.cmbStdCharts);
            this.xtraTabPageChartOfAcc.Controls.Add(this.labelControl1);
            this.xtraTabPageChartOfAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageChartOfAcc.Name = "xtraTabPageChartOfAcc";
            this.xtraTabPageChartOfAcc.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPageChartOfAcc.Text = "Chart of Accounts";
            // 
            // txtCompCur
            // 
            this.txtCompCur.EditValue = "GBP";
            this.txtCompCur.Enabled = false;
            this.txtCompCur.Location = new System.Drawing.Point(370, 223);
            this.txtCompCur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCompCur.Name = "txtCompCur";
            this.txtCompCur.Size = new System.Drawing.Size(37, 23);
            this.txtCompCur.TabIndex = 15;
            this.txtCompCur.Visible = false;
            // 
            // cmbCompanyLst
            // 
            this.cmbCompanyLst.Enabled = false;
            this.cmbCompanyLst.Location = new System.Drawing.Point(48, 223);
            this.cmbCompanyLst.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCompanyLst.Name = "cmbCompanyLst";
            this.cmbCompanyLst.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbCompanyLst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCompanyLst.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCompanyLst.Size = new System.Drawing.Size(293, 23);
            this.cmbCompanyLst.TabIndex = 16;
            this.cmbCompanyLst.SelectedIndexChanged += new System.EventHandler(this.cmbCompanyLst_SelectedIndexChanged);
            // 
            // btnCopyOfAcc
            // 
            this.btnCopyOfAcc.AutoSize = true;
            this.btnCopyOfAcc.Location = new System.Drawing.Point(48, 177);
            this.btnCopyOfAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCopyOfAcc.Name = "btnCopyOfAcc";
            this.btnCopyOfAcc.Size = new System.Drawing.Size(495, 21);
            this.btnCopyOfAcc.TabIndex = 15;
            this.btnCopyOfAcc.TabStop = true;
            this.btnCopyOfAcc.Text = "Copy the chart of accounts from one of the existing companies listed below:";
            this.btnCopyOfAcc.UseVisualStyleBackColor = true;
            this.btnCopyOfAcc.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(48, 79);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(314, 21);
            this.radioButton1.TabIndex = 13;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "One of the standard charts from the list below:";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // cmbStdCharts
            // 
            this.cmbStdCharts.EditValue = "";
            this.cmbStdCharts.Location = new System.Drawing.Point(48, 124);
            this.cmbStdCharts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbStdCharts.Name = "cmbStdCharts";
            this.cmbStdCharts.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cmbStdCharts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbStdCharts.Properties.Items.AddRange(new object[] {
            "Blank",
            "Standard Business"});
            this.cmbStdCharts.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbStdCharts.Size = new System.Drawing.Size(293, 23);
            this.cmbStdCharts.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(48, 28);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(443, 16);
            this.labelControl1.TabIndex = 9;
            this.labelControl1.Text = "Choose how you want to create the \'Chart of Accounts\' for the new company.";
            // 
            // xtraTabPageCurrency
            // 
            this.xtraTabPageCurrency.Controls.Add(this.checkedListBox1);
            this.xtraTabPageCurrency.Controls.Add(this.label1);
            this.xtraTabPageCurrency.Controls.Add(this.btnSrchCur);
            this.xtraTabPageCurrency.Controls.Add(this.txtHostCur);
            this.xtraTabPageCurrency.Controls.Add(this.lblHostCur);
            this.xtraTabPageCurrency.Controls.Add(this.chkMultiCur);
            this.xtraTabPageCurrency.Controls.Add(this.lblMultiCurFacility);
            this.xtraTabPageCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageCurrency.Name = "xtraTabPageCurrency";
            this.xtraTabPageCurrency.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPageCurrency.Text = "Currency";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.Enabled = false;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(68, 155);
            this.checkedListBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(307, 148);
            this.checkedListBox1.TabIndex = 20;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 121);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 17);
            this.label1.TabIndex = 20;
            this.label1.Text = "Select currencies you wish to use:";
            // 
            // btnSrchCur
            // 
            this.btnSrchCur.ImageOptions.ImageIndex = 4;
            this.btnSrchCur.ImageOptions.ImageList = this.imageCollection1;
            this.btnSrchCur.Location = new System.Drawing.Point(292, 68);
            this.btnSrchCur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSrchCur.Name = "btnSrchCur";
            this.btnSrchCur.Size = new System.Drawing.Size(27, 25);
            this.btnSrchCur.TabIndex = 19;
            this.btnSrchCur.TabStop = false;
            this.btnSrchCur.Click += new System.EventHandler(this.btnSrchCur_Click);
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
            // 
            // txtHostCur
            // 
            this.txtHostCur.EditValue = "GBP";
            this.txtHostCur.Location = new System.Drawing.Point(240, 68);
            this.txtHostCur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHostCur.Name = "txtHostCur";
            this.txtHostCur.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtHostCur.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtHostCur.Properties.Mask.ShowPlaceHolders = false;
            this.txtHostCur.Size = new System.Drawing.Size(44, 23);
            this.txtHostCur.TabIndex = 18;
            this.txtHostCur.Validating += new System.ComponentModel.CancelEventHandler(this.txtHostCur_Validating);
            // 
            // lblHostCur
            // 
            this.lblHostCur.Location = new System.Drawing.Point(68, 71);
            this.lblHostCur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblHostCur.Name = "lblHostCur";
            this.lblHostCur.Size = new System.Drawing.Size(159, 16);
            this.lblHostCur.TabIndex = 2;
            this.lblHostCur.Text = "What is your host currency?";
            // 
            // chkMultiCur
            // 
            this.chkMultiCur.Location = new System.Drawing.Point(240, 31);
            this.chkMultiCur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMultiCur.Name = "chkMultiCur";
            this.chkMultiCur.Properties.Caption = "No";
            this.chkMultiCur.Size = new System.Drawing.Size(87, 20);
            this.chkMultiCur.TabIndex = 17;
            this.chkMultiCur.CheckedChanged += new System.EventHandler(this.chkMultiCur_CheckedChanged);
            // 
            // lblMultiCurFacility
            // 
            this.lblMultiCurFacility.Location = new System.Drawing.Point(68, 34);
            this.lblMultiCurFacility.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMultiCurFacility.Name = "lblMultiCurFacility";
            this.lblMultiCurFacility.Size = new System.Drawing.Size(171, 16);
            this.lblMultiCurFacility.TabIndex = 0;
            this.lblMultiCurFacility.Text = "Need multi-currency facilities?\r\n";
            // 
            // xtraTabPageFinancialYr
            // 
            this.xtraTabPageFinancialYr.Controls.Add(this.groupControlMap);
            this.xtraTabPageFinancialYr.Controls.Add(this.groupControlDates);
            this.xtraTabPageFinancialYr.Controls.Add(this.groupControlPeriods);
            this.xtraTabPageFinancialYr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageFinancialYr.Name = "xtraTabPageFinancialYr";
            this.xtraTabPageFinancialYr.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPageFinancialYr.Text = "Financial Year";
            // 
            // groupControlMap
            // 
            this.groupControlMap.Controls.Add(this.grdPeriodMapping);
            this.groupControlMap.Location = new System.Drawing.Point(433, 21);
            this.groupControlMap.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlMap.Name = "groupControlMap";
            this.groupControlMap.Size = new System.Drawing.Size(310, 356);
            this.groupControlMap.TabIndex = 17;
            this.groupControlMap.Text = "Map your Period with Date";
            // 
            // grdPeriodMapping
            // 
            this.grdPeriodMapping.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPeriodMapping.Location = new System.Drawing.Point(6, 26);
            this.grdPeriodMapping.MainView = this.grdVwPeriodMapping;
            this.grdPeriodMapping.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPeriodMapping.Name = "grdPeriodMapping";
            this.grdPeriodMapping.Size = new System.Drawing.Size(299, 324);
            this.grdPeriodMapping.TabIndex = 0;
            this.grdPeriodMapping.TabStop = false;
            this.grdPeriodMapping.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVwPeriodMapping});
            // 
            // grdVwPeriodMapping
            // 
            this.grdVwPeriodMapping.ActiveFilterEnabled = false;
            this.grdVwPeriodMapping.GridControl = this.grdPeriodMapping;
            this.grdVwPeriodMapping.Name = "grdVwPeriodMapping";
            this.grdVwPeriodMapping.OptionsBehavior.Editable = false;
            this.grdVwPeriodMapping.OptionsBehavior.ReadOnly = true;
            this.grdVwPeriodMapping.OptionsCustomization.AllowColumnMoving = false;
            this.grdVwPeriodMapping.OptionsCustomization.AllowColumnResizing = false;
            this.grdVwPeriodMapping.OptionsCustomization.AllowFilter = false;
            this.grdVwPeriodMapping.OptionsCustomization.AllowSort = false;
            this.grdVwPeriodMapping.OptionsFilter.AllowAutoFilterConditionChange = DevExpress.Utils.DefaultBoolean.False;
            this.grdVwPeriodMapping.OptionsNavigation.AutoFocusNewRow = true;
            this.grdVwPeriodMapping.OptionsView.ColumnAutoWidth = false;
            this.grdVwPeriodMapping.OptionsView.ShowGroupPanel = false;
            // 
            // groupControlDates
            // 
            this.groupControlDates.Controls.Add(this.dateEditAtDt);
            this.groupControlDates.Controls.Add(this.labelControl25);
            this.groupControlDates.Controls.Add(this.dateEditYrEndDt);
            this.groupControlDates.Controls.Add(this.dateEditYrStrtDt);
            this.groupControlDates.Controls.Add(this.lblEndDt);
            this.groupControlDates.Controls.Add(this.lblstrtDt);
            this.groupControlDates.Controls.Add(this.lblAtDt);
            this.groupControlDates.Location = new System.Drawing.Point(3, 235);
            this.groupControlDates.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlDates.Name = "groupControlDates";
            this.groupControlDates.Size = new System.Drawing.Size(740, 143);
            this.groupControlDates.TabIndex = 17;
            this.groupControlDates.Text = "Dates";
            this.groupControlDates.Visible = false;
            // 
            // dateEditAtDt
            // 
            this.dateEditAtDt.EditValue = null;
            this.dateEditAtDt.Location = new System.Drawing.Point(117, 36);
            this.dateEditAtDt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditAtDt.Name = "dateEditAtDt";
            this.dateEditAtDt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAtDt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditAtDt.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditAtDt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditAtDt.Properties.Mask.ShowPlaceHolders = false;
            this.dateEditAtDt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditAtDt.Size = new System.Drawing.Size(117, 23);
            this.dateEditAtDt.TabIndex = 24;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(240, 69);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(461, 48);
            this.labelControl25.TabIndex = 6;
            this.labelControl25.Text = resources.GetString("labelControl25.Text");
            // 
            // dateEditYrEndDt
            // 
            this.dateEditYrEndDt.EditValue = null;
            this.dateEditYrEndDt.Location = new System.Drawing.Point(117, 97);
            this.dateEditYrEndDt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditYrEndDt.Name = "dateEditYrEndDt";
            this.dateEditYrEndDt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditYrEndDt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditYrEndDt.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditYrEndDt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditYrEndDt.Properties.Mask.ShowPlaceHolders = false;
            this.dateEditYrEndDt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditYrEndDt.Properties.Name = "dateEditYrEndDt";
            this.dateEditYrEndDt.Size = new System.Drawing.Size(117, 23);
            this.dateEditYrEndDt.TabIndex = 25;
            // 
            // dateEditYrStrtDt
            // 
            this.dateEditYrStrtDt.EditValue = null;
            this.dateEditYrStrtDt.Location = new System.Drawing.Point(117, 66);
            this.dateEditYrStrtDt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditYrStrtDt.Name = "dateEditYrStrtDt";
            this.dateEditYrStrtDt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditYrStrtDt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditYrStrtDt.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditYrStrtDt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditYrStrtDt.Properties.Mask.ShowPlaceHolders = false;
            this.dateEditYrStrtDt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditYrStrtDt.Size = new System.Drawing.Size(117, 23);
            this.dateEditYrStrtDt.TabIndex = 24;
            // 
            // lblEndDt
            // 
            this.lblEndDt.Location = new System.Drawing.Point(8, 101);
            this.lblEndDt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEndDt.Name = "lblEndDt";
            this.lblEndDt.Size = new System.Drawing.Size(81, 16);
            this.lblEndDt.TabIndex = 2;
            this.lblEndDt.Text = "Year End Date";
            // 
            // lblstrtDt
            // 
            this.lblstrtDt.Location = new System.Drawing.Point(8, 70);
            this.lblstrtDt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblstrtDt.Name = "lblstrtDt";
            this.lblstrtDt.Size = new System.Drawing.Size(88, 16);
            this.lblstrtDt.TabIndex = 1;
            this.lblstrtDt.Text = "Year Start Date";
            // 
            // lblAtDt
            // 
            this.lblAtDt.Location = new System.Drawing.Point(8, 39);
            this.lblAtDt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAtDt.Name = "lblAtDt";
            this.lblAtDt.Size = new System.Drawing.Size(59, 16);
            this.lblAtDt.TabIndex = 0;
            this.lblAtDt.Text = "As at Date";
            // 
            // groupControlPeriods
            // 
            this.groupControlPeriods.Controls.Add(this.labelControl27);
            this.groupControlPeriods.Controls.Add(this.labelControl23);
            this.groupControlPeriods.Controls.Add(this.cmbPeriodYr);
            this.groupControlPeriods.Controls.Add(this.labelControl24);
            this.groupControlPeriods.Controls.Add(this.txtCurPeriod);
            this.groupControlPeriods.Controls.Add(this.lblCurPeriod);
            this.groupControlPeriods.Controls.Add(this.txtNoOfPeriods);
            this.groupControlPeriods.Controls.Add(this.lblNoOfPeriod);
            this.groupControlPeriods.Controls.Add(this.dateEditEnd);
            this.groupControlPeriods.Controls.Add(this.dateEditStrt);
            this.groupControlPeriods.Controls.Add(this.chkAutoMap);
            this.groupControlPeriods.Controls.Add(this.lblPeriodYr);
            this.groupControlPeriods.Controls.Add(this.lblYrEndDt);
            this.groupControlPeriods.Controls.Add(this.lblYrStrtDt);
            this.groupControlPeriods.Controls.Add(this.labelControl2);
            this.groupControlPeriods.Location = new System.Drawing.Point(3, 21);
            this.groupControlPeriods.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlPeriods.Name = "groupControlPeriods";
            this.groupControlPeriods.Size = new System.Drawing.Size(740, 206);
            this.groupControlPeriods.TabIndex = 0;
            this.groupControlPeriods.Text = "Periods";
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(8, 57);
            this.labelControl27.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(723, 32);
            this.labelControl27.TabIndex = 26;
            this.labelControl27.Text = resources.GetString("labelControl27.Text");
            this.labelControl27.Visible = false;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl23.Appearance.Options.UseForeColor = true;
            this.labelControl23.Location = new System.Drawing.Point(240, 65);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(8, 16);
            this.labelControl23.TabIndex = 25;
            this.labelControl23.Text = "*";
            // 
            // cmbPeriodYr
            // 
            this.cmbPeriodYr.Location = new System.Drawing.Point(117, 119);
            this.cmbPeriodYr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbPeriodYr.Name = "cmbPeriodYr";
            this.cmbPeriodYr.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPeriodYr.Properties.Items.AddRange(new object[] {
            "1990",
            "1991",
            "1992",
            "1993",
            "1994",
            "1995",
            "1996",
            "1997",
            "1998",
            "1999",
            "2000",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030"});
            this.cmbPeriodYr.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPeriodYr.Size = new System.Drawing.Size(117, 23);
            this.cmbPeriodYr.TabIndex = 24;
            this.cmbPeriodYr.SelectedIndexChanged += new System.EventHandler(this.cmbPeriodYr_SelectedIndexChanged);
            this.cmbPeriodYr.Leave += new System.EventHandler(this.cmbPeriodYr_Leave);
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(276, 114);
            this.labelControl24.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(471, 48);
            this.labelControl24.TabIndex = 15;
            this.labelControl24.Text = "Note:The complete period number is identified by the combination of the period \r\n" +
    "and the year. The second part is just an identification for the \'year\' not necessa" +
    "rily \r\nthe \'financial year\'.";
            this.labelControl24.Visible = false;
            // 
            // txtCurPeriod
            // 
            this.txtCurPeriod.Location = new System.Drawing.Point(178, 142);
            this.txtCurPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurPeriod.Name = "txtCurPeriod";
            this.txtCurPeriod.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCurPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCurPeriod.Properties.Mask.ShowPlaceHolders = false;
            this.txtCurPeriod.Size = new System.Drawing.Size(91, 23);
            this.txtCurPeriod.TabIndex = 23;
            this.txtCurPeriod.Visible = false;
            // 
            // lblCurPeriod
            // 
            this.lblCurPeriod.Location = new System.Drawing.Point(8, 142);
            this.lblCurPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCurPeriod.Name = "lblCurPeriod";
            this.lblCurPeriod.Size = new System.Drawing.Size(83, 16);
            this.lblCurPeriod.TabIndex = 13;
            this.lblCurPeriod.Text = "Current Period";
            this.lblCurPeriod.Visible = false;
            // 
            // txtNoOfPeriods
            // 
            this.txtNoOfPeriods.EditValue = "";
            this.txtNoOfPeriods.Location = new System.Drawing.Point(178, 114);
            this.txtNoOfPeriods.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNoOfPeriods.Name = "txtNoOfPeriods";
            this.txtNoOfPeriods.Properties.Mask.EditMask = "f0";
            this.txtNoOfPeriods.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNoOfPeriods.Properties.NullText = "0";
            this.txtNoOfPeriods.Size = new System.Drawing.Size(91, 23);
            this.txtNoOfPeriods.TabIndex = 22;
            this.txtNoOfPeriods.Visible = false;
            // 
            // lblNoOfPeriod
            // 
            this.lblNoOfPeriod.Location = new System.Drawing.Point(8, 114);
            this.lblNoOfPeriod.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNoOfPeriod.Name = "lblNoOfPeriod";
            this.lblNoOfPeriod.Size = new System.Drawing.Size(152, 16);
            this.lblNoOfPeriod.TabIndex = 11;
            this.lblNoOfPeriod.Text = "Number of period per year";
            this.lblNoOfPeriod.Visible = false;
            // 
            // dateEditEnd
            // 
            this.dateEditEnd.EditValue = null;
            this.dateEditEnd.Location = new System.Drawing.Point(117, 91);
            this.dateEditEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditEnd.Name = "dateEditEnd";
            this.dateEditEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEnd.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditEnd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditEnd.Properties.Mask.ShowPlaceHolders = false;
            this.dateEditEnd.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditEnd.Size = new System.Drawing.Size(117, 23);
            this.dateEditEnd.TabIndex = 23;
            // 
            // dateEditStrt
            // 
            this.dateEditStrt.EditValue = null;
            this.dateEditStrt.Location = new System.Drawing.Point(117, 62);
            this.dateEditStrt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dateEditStrt.Name = "dateEditStrt";
            this.dateEditStrt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStrt.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStrt.Properties.Mask.EditMask = "([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
            this.dateEditStrt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateEditStrt.Properties.Mask.ShowPlaceHolders = false;
            this.dateEditStrt.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateEditStrt.Size = new System.Drawing.Size(117, 23);
            this.dateEditStrt.TabIndex = 22;
            this.dateEditStrt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateEditStrt_KeyDown);
            this.dateEditStrt.Leave += new System.EventHandler(this.dateEditStrt_Leave);
            // 
            // chkAutoMap
            // 
            this.chkAutoMap.EditValue = true;
            this.chkAutoMap.Location = new System.Drawing.Point(240, 31);
            this.chkAutoMap.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAutoMap.Name = "chkAutoMap";
            this.chkAutoMap.Properties.Caption = "Yes";
            this.chkAutoMap.Size = new System.Drawing.Size(87, 20);
            this.chkAutoMap.TabIndex = 21;
            this.chkAutoMap.CheckedChanged += new System.EventHandler(this.chkAutoMap_CheckedChanged);
            // 
            // lblPeriodYr
            // 
            this.lblPeriodYr.Location = new System.Drawing.Point(8, 123);
            this.lblPeriodYr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPeriodYr.Name = "lblPeriodYr";
            this.lblPeriodYr.Size = new System.Drawing.Size(75, 16);
            this.lblPeriodYr.TabIndex = 3;
            this.lblPeriodYr.Text = "Period\'s Year";
            // 
            // lblYrEndDt
            // 
            this.lblYrEndDt.Location = new System.Drawing.Point(8, 92);
            this.lblYrEndDt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblYrEndDt.Name = "lblYrEndDt";
            this.lblYrEndDt.Size = new System.Drawing.Size(81, 16);
            this.lblYrEndDt.TabIndex = 2;
            this.lblYrEndDt.Text = "Year End Date";
            // 
            // lblYrStrtDt
            // 
            this.lblYrStrtDt.Location = new System.Drawing.Point(8, 65);
            this.lblYrStrtDt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblYrStrtDt.Name = "lblYrStrtDt";
            this.lblYrStrtDt.Size = new System.Drawing.Size(88, 16);
            this.lblYrStrtDt.TabIndex = 1;
            this.lblYrStrtDt.Text = "Year Start Date";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 31);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(230, 16);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Do you want Automatic Period Mapping?";
            // 
            // xtraTabPageIntegration
            // 
            this.xtraTabPageIntegration.Controls.Add(this.groupControl4);
            this.xtraTabPageIntegration.Controls.Add(this.groupControl3);
            this.xtraTabPageIntegration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageIntegration.Name = "xtraTabPageIntegration";
            this.xtraTabPageIntegration.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPageIntegration.Text = "Integration";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.ChkDorrevikPL);
            this.groupControl4.Controls.Add(this.chkDorrevikSL);
            this.groupControl4.Controls.Add(this.chkDorrevikNL);
            this.groupControl4.Controls.Add(this.labelControl7);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Controls.Add(this.labelControl5);
            this.groupControl4.Location = new System.Drawing.Point(23, 172);
            this.groupControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(649, 174);
            this.groupControl4.TabIndex = 10;
            this.groupControl4.Text = "Stock Control";
            // 
            // ChkDorrevikPL
            // 
            this.ChkDorrevikPL.EditValue = true;
            this.ChkDorrevikPL.Location = new System.Drawing.Point(315, 114);
            this.ChkDorrevikPL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ChkDorrevikPL.Name = "ChkDorrevikPL";
            this.ChkDorrevikPL.Properties.Caption = "Yes";
            this.ChkDorrevikPL.Size = new System.Drawing.Size(87, 20);
            this.ChkDorrevikPL.TabIndex = 30;
            this.ChkDorrevikPL.CheckedChanged += new System.EventHandler(this.ChkDorrevikPL_CheckedChanged);
            // 
            // chkDorrevikSL
            // 
            this.chkDorrevikSL.EditValue = true;
            this.chkDorrevikSL.Location = new System.Drawing.Point(315, 74);
            this.chkDorrevikSL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDorrevikSL.Name = "chkDorrevikSL";
            this.chkDorrevikSL.Properties.Caption = "Yes";
            this.chkDorrevikSL.Size = new System.Drawing.Size(87, 20);
            this.chkDorrevikSL.TabIndex = 29;
            this.chkDorrevikSL.CheckedChanged += new System.EventHandler(this.chkDorrevikSL_CheckedChanged);
            // 
            // chkDorrevikNL
            // 
            this.chkDorrevikNL.EditValue = true;
            this.chkDorrevikNL.Location = new System.Drawing.Point(315, 41);
            this.chkDorrevikNL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDorrevikNL.Name = "chkDorrevikNL";
            this.chkDorrevikNL.Properties.Caption = "Yes";
            this.chkDorrevikNL.Size = new System.Drawing.Size(87, 20);
            this.chkDorrevikNL.TabIndex = 28;
            this.chkDorrevikNL.CheckedChanged += new System.EventHandler(this.chkDorrevikNL_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(24, 118);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(222, 16);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Link Stock Control to Purchase Ledger?";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(24, 81);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(201, 16);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Link Stock Control to Sales Ledger?";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(24, 44);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(207, 16);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Post Stock value to Nominal Ledger?";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.chkIntPurchase);
            this.groupControl3.Controls.Add(this.chkIntSale);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Location = new System.Drawing.Point(23, 22);
            this.groupControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(649, 139);
            this.groupControl3.TabIndex = 9;
            this.groupControl3.Text = "Sales and Purchases";
            // 
            // chkIntPurchase
            // 
            this.chkIntPurchase.EditValue = true;
            this.chkIntPurchase.Location = new System.Drawing.Point(315, 79);
            this.chkIntPurchase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIntPurchase.Name = "chkIntPurchase";
            this.chkIntPurchase.Properties.Caption = "Yes";
            this.chkIntPurchase.Size = new System.Drawing.Size(87, 20);
            this.chkIntPurchase.TabIndex = 27;
            this.chkIntPurchase.CheckedChanged += new System.EventHandler(this.chkIntPurchase_CheckedChanged);
            // 
            // chkIntSale
            // 
            this.chkIntSale.EditValue = true;
            this.chkIntSale.Location = new System.Drawing.Point(315, 42);
            this.chkIntSale.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkIntSale.Name = "chkIntSale";
            this.chkIntSale.Properties.Caption = "Yes";
            this.chkIntSale.Size = new System.Drawing.Size(87, 20);
            this.chkIntSale.TabIndex = 26;
            this.chkIntSale.CheckedChanged += new System.EventHandler(this.chkIntSale_CheckedChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(24, 86);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(278, 16);
            this.labelControl4.TabIndex = 1;
            this.labelControl4.Text = "Integrate Purchase Ledger with Nominal Ledger?";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(24, 49);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(257, 16);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Integrate Sales Ledger with Nominal Ledger?";
            // 
            // xtraTabPageControlSetting
            // 
            this.xtraTabPageControlSetting.Controls.Add(this.groupControl6);
            this.xtraTabPageControlSetting.Controls.Add(this.groupControl5);
            this.xtraTabPageControlSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageControlSetting.Name = "xtraTabPageControlSetting";
            this.xtraTabPageControlSetting.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPageControlSetting.Text = "Control Setting";
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.chkOverrideTran);
            this.groupControl6.Controls.Add(this.chkMultiWarehs);
            this.groupControl6.Controls.Add(this.labelControl14);
            this.groupControl6.Controls.Add(this.labelControl13);
            this.groupControl6.Location = new System.Drawing.Point(17, 241);
            this.groupControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(650, 121);
            this.groupControl6.TabIndex = 10;
            this.groupControl6.Text = "Stock Control";
            // 
            // chkOverrideTran
            // 
            this.chkOverrideTran.Location = new System.Drawing.Point(251, 73);
            this.chkOverrideTran.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkOverrideTran.Name = "chkOverrideTran";
            this.chkOverrideTran.Properties.Caption = "No";
            this.chkOverrideTran.Size = new System.Drawing.Size(87, 20);
            this.chkOverrideTran.TabIndex = 36;
            this.chkOverrideTran.CheckedChanged += new System.EventHandler(this.chkOverrideTran_CheckedChanged);
            // 
            // chkMultiWarehs
            // 
            this.chkMultiWarehs.Location = new System.Drawing.Point(251, 46);
            this.chkMultiWarehs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMultiWarehs.Name = "chkMultiWarehs";
            this.chkMultiWarehs.Properties.Caption = "No";
            this.chkMultiWarehs.Size = new System.Drawing.Size(87, 20);
            this.chkMultiWarehs.TabIndex = 35;
            this.chkMultiWarehs.CheckedChanged += new System.EventHandler(this.chkMultiWarehs_CheckedChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(22, 76);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(215, 16);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Text = "Allow period override in transactions?";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(22, 53);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(193, 16);
            this.labelControl13.TabIndex = 15;
            this.labelControl13.Text = "Use multiple warehouse facilities?";
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.chkFuturePr);
            this.groupControl5.Controls.Add(this.chkPrevPr);
            this.groupControl5.Controls.Add(this.chkFutureYr);
            this.groupControl5.Controls.Add(this.chkPrevYr);
            this.groupControl5.Controls.Add(this.labelControl12);
            this.groupControl5.Controls.Add(this.labelControl11);
            this.groupControl5.Controls.Add(this.labelControl10);
            this.groupControl5.Controls.Add(this.labelControl9);
            this.groupControl5.Controls.Add(this.labelControl8);
            this.groupControl5.Location = new System.Drawing.Point(17, 22);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(650, 196);
            this.groupControl5.TabIndex = 9;
            this.groupControl5.Text = "Financial Ledgers";
            // 
            // chkFuturePr
            // 
            this.chkFuturePr.Location = new System.Drawing.Point(251, 161);
            this.chkFuturePr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFuturePr.Name = "chkFuturePr";
            this.chkFuturePr.Properties.Caption = "No";
            this.chkFuturePr.Size = new System.Drawing.Size(87, 20);
            this.chkFuturePr.TabIndex = 34;
            this.chkFuturePr.CheckedChanged += new System.EventHandler(this.chkFuturePr_CheckedChanged);
            // 
            // chkPrevPr
            // 
            this.chkPrevPr.Location = new System.Drawing.Point(251, 134);
            this.chkPrevPr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrevPr.Name = "chkPrevPr";
            this.chkPrevPr.Properties.Caption = "No";
            this.chkPrevPr.Size = new System.Drawing.Size(87, 20);
            this.chkPrevPr.TabIndex = 33;
            this.chkPrevPr.CheckedChanged += new System.EventHandler(this.chkPrevPr_CheckedChanged);
            // 
            // chkFutureYr
            // 
            this.chkFutureYr.Location = new System.Drawing.Point(251, 107);
            this.chkFutureYr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFutureYr.Name = "chkFutureYr";
            this.chkFutureYr.Properties.Caption = "No";
            this.chkFutureYr.Size = new System.Drawing.Size(87, 20);
            this.chkFutureYr.TabIndex = 32;
            this.chkFutureYr.CheckedChanged += new System.EventHandler(this.chkFutureYr_CheckedChanged);
            // 
            // chkPrevYr
            // 
            this.chkPrevYr.Location = new System.Drawing.Point(251, 80);
            this.chkPrevYr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPrevYr.Name = "chkPrevYr";
            this.chkPrevYr.Properties.Caption = "No";
            this.chkPrevYr.Size = new System.Drawing.Size(87, 20);
            this.chkPrevYr.TabIndex = 31;
            this.chkPrevYr.CheckedChanged += new System.EventHandler(this.chkPrevYr_CheckedChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(22, 165);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(195, 16);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "Allow Postings for Future Periods?";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(22, 138);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(187, 16);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "Allow Postings for Prev. Periods?";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(22, 111);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(185, 16);
            this.labelControl10.TabIndex = 12;
            this.labelControl10.Text = "Allow Postings for Future Years?";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(22, 84);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(177, 16);
            this.labelControl9.TabIndex = 11;
            this.labelControl9.Text = "Allow Postings for Prev. Years?";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(22, 31);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(561, 32);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "These settings can be changed by the top level user  \'CONTROLLER\' any time. The s" +
    "ettings can be \r\nmade for individual ledgers also.";
            // 
            // xtraTabPageVAT
            // 
            this.xtraTabPageVAT.Controls.Add(this.btnSrchCntryCode);
            this.xtraTabPageVAT.Controls.Add(this.txtVATRegNo);
            this.xtraTabPageVAT.Controls.Add(this.txtCntryCode);
            this.xtraTabPageVAT.Controls.Add(this.labelControl17);
            this.xtraTabPageVAT.Controls.Add(this.labelControl16);
            this.xtraTabPageVAT.Controls.Add(this.labelControl15);
            this.xtraTabPageVAT.Controls.Add(this.chkReqVAT);
            this.xtraTabPageVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageVAT.Name = "xtraTabPageVAT";
            this.xtraTabPageVAT.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPageVAT.Text = "VAT";
            // 
            // btnSrchCntryCode
            // 
            this.btnSrchCntryCode.ImageOptions.ImageIndex = 4;
            this.btnSrchCntryCode.ImageOptions.ImageList = this.imageCollection1;
            this.btnSrchCntryCode.Location = new System.Drawing.Point(346, 80);
            this.btnSrchCntryCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSrchCntryCode.Name = "btnSrchCntryCode";
            this.btnSrchCntryCode.Size = new System.Drawing.Size(28, 25);
            this.btnSrchCntryCode.TabIndex = 39;
            this.btnSrchCntryCode.Click += new System.EventHandler(this.btnSrchCntryCode_Click);
            // 
            // txtVATRegNo
            // 
            this.txtVATRegNo.Location = new System.Drawing.Point(268, 123);
            this.txtVATRegNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtVATRegNo.Name = "txtVATRegNo";
            this.txtVATRegNo.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtVATRegNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtVATRegNo.Properties.Mask.ShowPlaceHolders = false;
            this.txtVATRegNo.Properties.MaxLength = 20;
            this.txtVATRegNo.Size = new System.Drawing.Size(248, 23);
            this.txtVATRegNo.TabIndex = 40;
            // 
            // txtCntryCode
            // 
            this.txtCntryCode.Location = new System.Drawing.Point(268, 80);
            this.txtCntryCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCntryCode.Name = "txtCntryCode";
            this.txtCntryCode.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtCntryCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCntryCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtCntryCode.Size = new System.Drawing.Size(71, 23);
            this.txtCntryCode.TabIndex = 38;
            this.txtCntryCode.Validating += new System.ComponentModel.CancelEventHandler(this.txtCntryCode_Validating);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(127, 127);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(80, 16);
            this.labelControl17.TabIndex = 3;
            this.labelControl17.Text = "VAT Regn. No";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(127, 84);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(134, 16);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = "Company Country Code";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(127, 34);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(127, 16);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "Use EC VAT Facilities?";
            // 
            // chkReqVAT
            // 
            this.chkReqVAT.Location = new System.Drawing.Point(268, 31);
            this.chkReqVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkReqVAT.Name = "chkReqVAT";
            this.chkReqVAT.Properties.Caption = "No";
            this.chkReqVAT.Size = new System.Drawing.Size(87, 20);
            this.chkReqVAT.TabIndex = 37;
            this.chkReqVAT.CheckedChanged += new System.EventHandler(this.chkReqVAT_CheckedChanged);
            // 
            // xtraTabPageAnalysis
            // 
            this.xtraTabPageAnalysis.Controls.Add(this.txtSecAnalNamePurchase);
            this.xtraTabPageAnalysis.Controls.Add(this.txtSecAnalNAmeSales);
            this.xtraTabPageAnalysis.Controls.Add(this.chkReqSecAnal);
            this.xtraTabPageAnalysis.Controls.Add(this.chkBypassAnal);
            this.xtraTabPageAnalysis.Controls.Add(this.labelControl22);
            this.xtraTabPageAnalysis.Controls.Add(this.labelControl21);
            this.xtraTabPageAnalysis.Controls.Add(this.labelControl20);
            this.xtraTabPageAnalysis.Controls.Add(this.labelControl19);
            this.xtraTabPageAnalysis.Controls.Add(this.spinEditTer);
            this.xtraTabPageAnalysis.Controls.Add(this.spinEditSec);
            this.xtraTabPageAnalysis.Controls.Add(this.spinEditPrimary);
            this.xtraTabPageAnalysis.Controls.Add(this.txtTerAnal);
            this.xtraTabPageAnalysis.Controls.Add(this.txtSecAnal);
            this.xtraTabPageAnalysis.Controls.Add(this.txtPrimaryAnal);
            this.xtraTabPageAnalysis.Controls.Add(this.lblter);
            this.xtraTabPageAnalysis.Controls.Add(this.lblSec);
            this.xtraTabPageAnalysis.Controls.Add(this.lblPrimary);
            this.xtraTabPageAnalysis.Controls.Add(this.lblLevel);
            this.xtraTabPageAnalysis.Controls.Add(this.lblDesc);
            this.xtraTabPageAnalysis.Controls.Add(this.lblAnalysis);
            this.xtraTabPageAnalysis.Controls.Add(this.chkReqAnal);
            this.xtraTabPageAnalysis.Controls.Add(this.lblReqAnalysis);
            this.xtraTabPageAnalysis.Controls.Add(this.labelControl18);
            this.xtraTabPageAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPageAnalysis.Name = "xtraTabPageAnalysis";
            this.xtraTabPageAnalysis.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPageAnalysis.Text = "Analysis";
            // 
            // txtSecAnalNamePurchase
            // 
            this.txtSecAnalNamePurchase.Location = new System.Drawing.Point(304, 337);
            this.txtSecAnalNamePurchase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSecAnalNamePurchase.Name = "txtSecAnalNamePurchase";
            this.txtSecAnalNamePurchase.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSecAnalNamePurchase.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSecAnalNamePurchase.Properties.Mask.ShowPlaceHolders = false;
            this.txtSecAnalNamePurchase.Size = new System.Drawing.Size(117, 23);
            this.txtSecAnalNamePurchase.TabIndex = 50;
            // 
            // txtSecAnalNAmeSales
            // 
            this.txtSecAnalNAmeSales.Location = new System.Drawing.Point(304, 308);
            this.txtSecAnalNAmeSales.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSecAnalNAmeSales.Name = "txtSecAnalNAmeSales";
            this.txtSecAnalNAmeSales.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSecAnalNAmeSales.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSecAnalNAmeSales.Properties.Mask.ShowPlaceHolders = false;
            this.txtSecAnalNAmeSales.Size = new System.Drawing.Size(117, 23);
            this.txtSecAnalNAmeSales.TabIndex = 49;
            // 
            // chkReqSecAnal
            // 
            this.chkReqSecAnal.Location = new System.Drawing.Point(304, 282);
            this.chkReqSecAnal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkReqSecAnal.Name = "chkReqSecAnal";
            this.chkReqSecAnal.Properties.Caption = "No";
            this.chkReqSecAnal.Size = new System.Drawing.Size(87, 20);
            this.chkReqSecAnal.TabIndex = 48;
            this.chkReqSecAnal.CheckedChanged += new System.EventHandler(this.chkReqSecAnal_CheckedChanged);
            // 
            // chkBypassAnal
            // 
            this.chkBypassAnal.Location = new System.Drawing.Point(304, 363);
            this.chkBypassAnal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkBypassAnal.Name = "chkBypassAnal";
            this.chkBypassAnal.Properties.Caption = "No";
            this.chkBypassAnal.Size = new System.Drawing.Size(87, 20);
            this.chkBypassAnal.TabIndex = 28;
            this.chkBypassAnal.Visible = false;
            this.chkBypassAnal.CheckedChanged += new System.EventHandler(this.chkBypassAnal_CheckedChanged);
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(27, 341);
            this.labelControl22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(209, 16);
            this.labelControl22.TabIndex = 27;
            this.labelControl22.Text = "Secondary Analysis Name(Purchase)";
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(27, 311);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(188, 16);
            this.labelControl21.TabIndex = 26;
            this.labelControl21.Text = "Secondary Analysis Name(Sales)";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(27, 286);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(164, 16);
            this.labelControl20.TabIndex = 25;
            this.labelControl20.Text = "Require Secondary Analysis?";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(27, 367);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(244, 16);
            this.labelControl19.TabIndex = 24;
            this.labelControl19.Text = "Bypass Analysis in Sales/Purchase Ledger?";
            this.labelControl19.Visible = false;
            // 
            // spinEditTer
            // 
            this.spinEditTer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditTer.Location = new System.Drawing.Point(304, 228);
            this.spinEditTer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinEditTer.Name = "spinEditTer";
            this.spinEditTer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditTer.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditTer.Size = new System.Drawing.Size(40, 26);
            this.spinEditTer.TabIndex = 47;
            // 
            // spinEditSec
            // 
            this.spinEditSec.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditSec.Location = new System.Drawing.Point(304, 191);
            this.spinEditSec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinEditSec.Name = "spinEditSec";
            this.spinEditSec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditSec.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditSec.Size = new System.Drawing.Size(40, 26);
            this.spinEditSec.TabIndex = 45;
            // 
            // spinEditPrimary
            // 
            this.spinEditPrimary.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEditPrimary.Location = new System.Drawing.Point(304, 155);
            this.spinEditPrimary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spinEditPrimary.Name = "spinEditPrimary";
            this.spinEditPrimary.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditPrimary.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditPrimary.Size = new System.Drawing.Size(40, 26);
            this.spinEditPrimary.TabIndex = 43;
            // 
            // txtTerAnal
            // 
            this.txtTerAnal.Location = new System.Drawing.Point(111, 228);
            this.txtTerAnal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTerAnal.Name = "txtTerAnal";
            this.txtTerAnal.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtTerAnal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTerAnal.Properties.Mask.ShowPlaceHolders = false;
            this.txtTerAnal.Properties.MaxLength = 30;
            this.txtTerAnal.Size = new System.Drawing.Size(174, 23);
            this.txtTerAnal.TabIndex = 46;
            // 
            // txtSecAnal
            // 
            this.txtSecAnal.Location = new System.Drawing.Point(111, 191);
            this.txtSecAnal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSecAnal.Name = "txtSecAnal";
            this.txtSecAnal.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtSecAnal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSecAnal.Properties.Mask.ShowPlaceHolders = false;
            this.txtSecAnal.Properties.MaxLength = 30;
            this.txtSecAnal.Size = new System.Drawing.Size(174, 23);
            this.txtSecAnal.TabIndex = 44;
            // 
            // txtPrimaryAnal
            // 
            this.txtPrimaryAnal.Location = new System.Drawing.Point(111, 155);
            this.txtPrimaryAnal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrimaryAnal.Name = "txtPrimaryAnal";
            this.txtPrimaryAnal.Properties.Mask.EditMask = "[^\\\'\\\"]+";
            this.txtPrimaryAnal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPrimaryAnal.Properties.Mask.ShowPlaceHolders = false;
            this.txtPrimaryAnal.Properties.MaxLength = 30;
            this.txtPrimaryAnal.Size = new System.Drawing.Size(174, 23);
            this.txtPrimaryAnal.TabIndex = 42;
            // 
            // lblter
            // 
            this.lblter.Location = new System.Drawing.Point(27, 231);
            this.lblter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblter.Name = "lblter";
            this.lblter.Size = new System.Drawing.Size(45, 16);
            this.lblter.TabIndex = 17;
            this.lblter.Text = "Tertiary";
            // 
            // lblSec
            // 
            this.lblSec.Location = new System.Drawing.Point(27, 194);
            this.lblSec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(60, 16);
            this.lblSec.TabIndex = 16;
            this.lblSec.Text = "Secondary";
            // 
            // lblPrimary
            // 
            this.lblPrimary.Location = new System.Drawing.Point(27, 159);
            this.lblPrimary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrimary.Name = "lblPrimary";
            this.lblPrimary.Size = new System.Drawing.Size(44, 16);
            this.lblPrimary.TabIndex = 15;
            this.lblPrimary.Text = "Primary";
            // 
            // lblLevel
            // 
            this.lblLevel.Location = new System.Drawing.Point(304, 121);
            this.lblLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Size = new System.Drawing.Size(29, 16);
            this.lblLevel.TabIndex = 14;
            this.lblLevel.Text = "Level";
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(166, 121);
            this.lblDesc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(63, 16);
            this.lblDesc.TabIndex = 13;
            this.lblDesc.Text = "Description";
            // 
            // lblAnalysis
            // 
            this.lblAnalysis.Location = new System.Drawing.Point(27, 121);
            this.lblAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblAnalysis.Name = "lblAnalysis";
            this.lblAnalysis.Size = new System.Drawing.Size(46, 16);
            this.lblAnalysis.TabIndex = 12;
            this.lblAnalysis.Text = "Analysis";
            // 
            // chkReqAnal
            // 
            this.chkReqAnal.Location = new System.Drawing.Point(197, 74);
            this.chkReqAnal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkReqAnal.Name = "chkReqAnal";
            this.chkReqAnal.Properties.Caption = "No";
            this.chkReqAnal.Size = new System.Drawing.Size(87, 20);
            this.chkReqAnal.TabIndex = 41;
            this.chkReqAnal.CheckedChanged += new System.EventHandler(this.chkReqAnal_CheckedChanged);
            // 
            // lblReqAnalysis
            // 
            this.lblReqAnalysis.Location = new System.Drawing.Point(27, 78);
            this.lblReqAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblReqAnalysis.Name = "lblReqAnalysis";
            this.lblReqAnalysis.Size = new System.Drawing.Size(150, 16);
            this.lblReqAnalysis.TabIndex = 10;
            this.lblReqAnalysis.Text = "Require Nominal Analysis?";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(27, 22);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(641, 32);
            this.labelControl18.TabIndex = 9;
            this.labelControl18.Text = "You can analyse your transactions to a combination of upto three analyses viz. Pri" +
    "mary, Secondary and Tertiary. \r\nExample:Branch,Department, and Job. Each level of" +
    " analysis can have different length.";
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(829, 490);
            this.btnFinish.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(87, 28);
            this.btnFinish.TabIndex = 51;
            this.btnFinish.Text = "&Finish";
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(705, 490);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(87, 28);
            this.btnNext.TabIndex = 12;
            this.btnNext.Text = "&Next";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(576, 490);
            this.btnBack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(87, 28);
            this.btnBack.TabIndex = 0;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "&Back";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(171, 490);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAnalysis
            // 
            this.btnAnalysis.Location = new System.Drawing.Point(19, 457);
            this.btnAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAnalysis.Name = "btnAnalysis";
            this.btnAnalysis.Size = new System.Drawing.Size(121, 28);
            this.btnAnalysis.TabIndex = 0;
            this.btnAnalysis.TabStop = false;
            this.btnAnalysis.Text = "Analysis";
            this.btnAnalysis.Click += new System.EventHandler(this.btnAnalysis_Click);
            // 
            // btnVAT
            // 
            this.btnVAT.Location = new System.Drawing.Point(19, 415);
            this.btnVAT.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnVAT.Name = "btnVAT";
            this.btnVAT.Size = new System.Drawing.Size(121, 28);
            this.btnVAT.TabIndex = 0;
            this.btnVAT.TabStop = false;
            this.btnVAT.Text = "VAT";
            this.btnVAT.Click += new System.EventHandler(this.btnVAT_Click);
            // 
            // btnControlSetting
            // 
            this.btnControlSetting.Location = new System.Drawing.Point(19, 367);
            this.btnControlSetting.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnControlSetting.Name = "btnControlSetting";
            this.btnControlSetting.Size = new System.Drawing.Size(121, 28);
            this.btnControlSetting.TabIndex = 0;
            this.btnControlSetting.TabStop = false;
            this.btnControlSetting.Text = "Control Setting";
            this.btnControlSetting.Click += new System.EventHandler(this.btnControlSetting_Click);
            // 
            // btnIntegration
            // 
            this.btnIntegration.Location = new System.Drawing.Point(19, 314);
            this.btnIntegration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnIntegration.Name = "btnIntegration";
            this.btnIntegration.Size = new System.Drawing.Size(121, 28);
            this.btnIntegration.TabIndex = 0;
            this.btnIntegration.TabStop = false;
            this.btnIntegration.Text = "Integration";
            this.btnIntegration.Click += new System.EventHandler(this.btnIntegration_Click);
            // 
            // btnFinancialYr
            // 
            this.btnFinancialYr.Location = new System.Drawing.Point(19, 261);
            this.btnFinancialYr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFinancialYr.Name = "btnFinancialYr";
            this.btnFinancialYr.Size = new System.Drawing.Size(121, 28);
            this.btnFinancialYr.TabIndex = 0;
            this.btnFinancialYr.TabStop = false;
            this.btnFinancialYr.Text = "Financial Year";
            this.btnFinancialYr.Click += new System.EventHandler(this.btnFinancialYr_Click);
            // 
            // btnCurrency
            // 
            this.btnCurrency.Location = new System.Drawing.Point(19, 212);
            this.btnCurrency.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCurrency.Name = "btnCurrency";
            this.btnCurrency.Size = new System.Drawing.Size(121, 28);
            this.btnCurrency.TabIndex = 0;
            this.btnCurrency.TabStop = false;
            this.btnCurrency.Text = "Currency";
            this.btnCurrency.Click += new System.EventHandler(this.btnCurrency_Click);
            // 
            // btnChartOfAcc
            // 
            this.btnChartOfAcc.Location = new System.Drawing.Point(19, 113);
            this.btnChartOfAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnChartOfAcc.Name = "btnChartOfAcc";
            this.btnChartOfAcc.Size = new System.Drawing.Size(121, 28);
            this.btnChartOfAcc.TabIndex = 0;
            this.btnChartOfAcc.TabStop = false;
            this.btnChartOfAcc.Text = "Chart of Accounts";
            this.btnChartOfAcc.Click += new System.EventHandler(this.btnChartOfAcc_Click);
            // 
            // btnWelcome
            // 
            this.btnWelcome.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnWelcome.Appearance.Options.UseBackColor = true;
            this.btnWelcome.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnWelcome.Location = new System.Drawing.Point(19, 15);
            this.btnWelcome.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnWelcome.Name = "btnWelcome";
            this.btnWelcome.Size = new System.Drawing.Size(121, 28);
            this.btnWelcome.TabIndex = 0;
            this.btnWelcome.TabStop = false;
            this.btnWelcome.Text = "Welcome";
            this.btnWelcome.Click += new System.EventHandler(this.btnWelcome_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.chkSLSetup);
            this.xtraTabPage1.Controls.Add(this.label8);
            this.xtraTabPage1.Controls.Add(this.chkNLSetup);
            this.xtraTabPage1.Controls.Add(this.chkPLSetup);
            this.xtraTabPage1.Controls.Add(this.chkListSuppliers);
            this.xtraTabPage1.Controls.Add(this.chkListCustomers);
            this.xtraTabPage1.Controls.Add(this.label7);
            this.xtraTabPage1.Controls.Add(this.label6);
            this.xtraTabPage1.Controls.Add(this.label4);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(743, 400);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // chkSLSetup
            // 
            this.chkSLSetup.AutoSize = true;
            this.chkSLSetup.Location = new System.Drawing.Point(166, 86);
            this.chkSLSetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkSLSetup.Name = "chkSLSetup";
            this.chkSLSetup.Size = new System.Drawing.Size(18, 17);
            this.chkSLSetup.TabIndex = 13;
            this.chkSLSetup.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 86);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 17);
            this.label8.TabIndex = 12;
            this.label8.Text = "SL Setup";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // chkNLSetup
            // 
            this.chkNLSetup.AutoSize = true;
            this.chkNLSetup.Location = new System.Drawing.Point(166, 154);
            this.chkNLSetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkNLSetup.Name = "chkNLSetup";
            this.chkNLSetup.Size = new System.Drawing.Size(18, 17);
            this.chkNLSetup.TabIndex = 11;
            this.chkNLSetup.UseVisualStyleBackColor = true;
            // 
            // chkPLSetup
            // 
            this.chkPLSetup.AutoSize = true;
            this.chkPLSetup.Location = new System.Drawing.Point(166, 119);
            this.chkPLSetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPLSetup.Name = "chkPLSetup";
            this.chkPLSetup.Size = new System.Drawing.Size(18, 17);
            this.chkPLSetup.TabIndex = 10;
            this.chkPLSetup.UseVisualStyleBackColor = true;
            // 
            // chkListSuppliers
            // 
            this.chkListSuppliers.AutoSize = true;
            this.chkListSuppliers.Location = new System.Drawing.Point(166, 53);
            this.chkListSuppliers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkListSuppliers.Name = "chkListSuppliers";
            this.chkListSuppliers.Size = new System.Drawing.Size(18, 17);
            this.chkListSuppliers.TabIndex = 8;
            this.chkListSuppliers.UseVisualStyleBackColor = true;
            // 
            // chkListCustomers
            // 
            this.chkListCustomers.AutoSize = true;
            this.chkListCustomers.Location = new System.Drawing.Point(166, 21);
            this.chkListCustomers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkListCustomers.Name = "chkListCustomers";
            this.chkListCustomers.Size = new System.Drawing.Size(18, 17);
            this.chkListCustomers.TabIndex = 7;
            this.chkListCustomers.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(34, 154);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 17);
            this.label7.TabIndex = 5;
            this.label7.Text = "NL Setup";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "PL Setup";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(31, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 17);
            this.label4.TabIndex = 2;
            this.label4.Text = "Chart of Suppliers";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "Chart of Customers";
            // 
            // NewCompanyWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 540);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewCompanyWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company Wizard";
            this.Load += new System.EventHandler(this.NewCompanyWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPageWelcome.ResumeLayout(false);
            this.xtraTabPageWelcome.PerformLayout();
            this.xtraTabPageCompany.ResumeLayout(false);
            this.xtraTabPageCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompRegnNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrs4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrs3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrs2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdrs1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShrtNAme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyNo.Properties)).EndInit();
            this.xtraTabPageChartOfAcc.ResumeLayout(false);
            this.xtraTabPageChartOfAcc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompCur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompanyLst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbStdCharts.Properties)).EndInit();
            this.xtraTabPageCurrency.ResumeLayout(false);
            this.xtraTabPageCurrency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostCur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiCur.Properties)).EndInit();
            this.xtraTabPageFinancialYr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlMap)).EndInit();
            this.groupControlMap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPeriodMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVwPeriodMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDates)).EndInit();
            this.groupControlDates.ResumeLayout(false);
            this.groupControlDates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAtDt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditAtDt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYrEndDt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYrEndDt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYrStrtDt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYrStrtDt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPeriods)).EndInit();
            this.groupControlPeriods.ResumeLayout(false);
            this.groupControlPeriods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodYr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfPeriods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStrt.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStrt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMap.Properties)).EndInit();
            this.xtraTabPageIntegration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkDorrevikPL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDorrevikSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDorrevikNL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntPurchase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntSale.Properties)).EndInit();
            this.xtraTabPageControlSetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOverrideTran.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMultiWarehs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            this.groupControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFuturePr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrevPr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFutureYr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrevYr.Properties)).EndInit();
            this.xtraTabPageVAT.ResumeLayout(false);
            this.xtraTabPageVAT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATRegNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCntryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqVAT.Properties)).EndInit();
            this.xtraTabPageAnalysis.ResumeLayout(false);
            this.xtraTabPageAnalysis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecAnalNamePurchase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecAnalNAmeSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqSecAnal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBypassAnal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrimary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTerAnal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSecAnal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaryAnal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqAnal.Properties)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageWelcome;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCompany;
        private DevExpress.XtraEditors.LabelControl lblWelcomeText;
        private DevExpress.XtraEditors.LabelControl lblWelcome;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnWelcome;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblCompanyNo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageChartOfAcc;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCurrency;
        private DevExpress.XtraEditors.SimpleButton btnChartOfAcc;
        private DevExpress.XtraEditors.SimpleButton btnCurrency;
        private DevExpress.XtraEditors.LabelControl lblMultiCurFacility;
        private DevExpress.XtraEditors.CheckEdit chkMultiCur;
        private DevExpress.XtraEditors.TextEdit txtHostCur;
        private DevExpress.XtraEditors.LabelControl lblHostCur;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFinancialYr;
        private DevExpress.XtraEditors.SimpleButton btnFinancialYr;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnFinish;
        private DevExpress.XtraEditors.TextEdit txtCompanyNo;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraEditors.LabelControl lblShortName;
        private DevExpress.XtraEditors.LabelControl lblCompanyName;
        private DevExpress.XtraEditors.TextEdit txtTel2;
        private DevExpress.XtraEditors.TextEdit txtTel1;
        private DevExpress.XtraEditors.TextEdit txtAdrs4;
        private DevExpress.XtraEditors.TextEdit txtAdrs3;
        private DevExpress.XtraEditors.TextEdit txtAdrs2;
        private DevExpress.XtraEditors.TextEdit txtAdrs1;
        private DevExpress.XtraEditors.TextEdit txtShrtNAme;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.LabelControl lblRegnNo;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl lblFax;
        private DevExpress.XtraEditors.LabelControl lblTel2;
        private DevExpress.XtraEditors.LabelControl lblTel1;
        private DevExpress.XtraEditors.TextEdit txtCompRegnNO;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtFax;
        private DevExpress.XtraGrid.GridControl grdPeriodMapping;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVwPeriodMapping;
        private DevExpress.XtraEditors.DateEdit dateEditEnd;
        private DevExpress.XtraEditors.DateEdit dateEditStrt;
        private DevExpress.XtraEditors.CheckEdit chkAutoMap;
        private DevExpress.XtraEditors.LabelControl lblPeriodYr;
        private DevExpress.XtraEditors.LabelControl lblYrEndDt;
        private DevExpress.XtraEditors.LabelControl lblYrStrtDt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCurPeriod;
        private DevExpress.XtraEditors.LabelControl lblCurPeriod;
        private DevExpress.XtraEditors.TextEdit txtNoOfPeriods;
        private DevExpress.XtraEditors.LabelControl lblNoOfPeriod;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPeriodYr;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageIntegration;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageControlSetting;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageVAT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAnalysis;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.GroupControl groupControlMap;
        private DevExpress.XtraEditors.GroupControl groupControlDates;
        private DevExpress.XtraEditors.DateEdit dateEditAtDt;
        private DevExpress.XtraEditors.DateEdit dateEditYrEndDt;
        private DevExpress.XtraEditors.DateEdit dateEditYrStrtDt;
        private DevExpress.XtraEditors.LabelControl lblEndDt;
        private DevExpress.XtraEditors.LabelControl lblstrtDt;
        private DevExpress.XtraEditors.LabelControl lblAtDt;
        private DevExpress.XtraEditors.GroupControl groupControlPeriods;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit chkIntPurchase;
        private DevExpress.XtraEditors.CheckEdit chkIntSale;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit ChkDorrevikPL;
        private DevExpress.XtraEditors.CheckEdit chkDorrevikSL;
        private DevExpress.XtraEditors.CheckEdit chkDorrevikNL;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.CheckEdit chkOverrideTran;
        private DevExpress.XtraEditors.CheckEdit chkMultiWarehs;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.CheckEdit chkFuturePr;
        private DevExpress.XtraEditors.CheckEdit chkPrevPr;
        private DevExpress.XtraEditors.CheckEdit chkFutureYr;
        private DevExpress.XtraEditors.CheckEdit chkPrevYr;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnSrchCntryCode;
        private DevExpress.XtraEditors.TextEdit txtVATRegNo;
        private DevExpress.XtraEditors.TextEdit txtCntryCode;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit chkReqVAT;
        private DevExpress.XtraEditors.TextEdit txtSecAnalNamePurchase;
        private DevExpress.XtraEditors.TextEdit txtSecAnalNAmeSales;
        private DevExpress.XtraEditors.CheckEdit chkReqSecAnal;
        private DevExpress.XtraEditors.CheckEdit chkBypassAnal;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit spinEditTer;
        private DevExpress.XtraEditors.SpinEdit spinEditSec;
        private DevExpress.XtraEditors.SpinEdit spinEditPrimary;
        private DevExpress.XtraEditors.TextEdit txtTerAnal;
        private DevExpress.XtraEditors.TextEdit txtSecAnal;
        private DevExpress.XtraEditors.TextEdit txtPrimaryAnal;
        private DevExpress.XtraEditors.LabelControl lblter;
        private DevExpress.XtraEditors.LabelControl lblSec;
        private DevExpress.XtraEditors.LabelControl lblPrimary;
        private DevExpress.XtraEditors.LabelControl lblLevel;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.LabelControl lblAnalysis;
        private DevExpress.XtraEditors.CheckEdit chkReqAnal;
        private DevExpress.XtraEditors.LabelControl lblReqAnalysis;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.SimpleButton btnVAT;
        private DevExpress.XtraEditors.SimpleButton btnControlSetting;
        private DevExpress.XtraEditors.SimpleButton btnIntegration;
        private DevExpress.XtraEditors.SimpleButton btnAnalysis;
        private DevExpress.XtraEditors.SimpleButton btnSrchCur;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private System.Windows.Forms.RadioButton btnCopyOfAcc;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbStdCharts;
        private DevExpress.XtraEditors.ComboBoxEdit cmbCompanyLst;
        private DevExpress.XtraEditors.TextEdit txtCompCur;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnCompany;
        private DevExpress.XtraEditors.SimpleButton btnTransactionList;
        private System.Windows.Forms.CheckBox chkSLSetup;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkNLSetup;
        private System.Windows.Forms.CheckBox chkPLSetup;
        private System.Windows.Forms.CheckBox chkListSuppliers;
        private System.Windows.Forms.CheckBox chkListCustomers;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    }
}
