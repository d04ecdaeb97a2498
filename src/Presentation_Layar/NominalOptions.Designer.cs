namespace ZalmeNia.Presentation_Layar
{
    partial class NominalOptions
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Gocardless = new DevExpress.XtraTab.XtraTabControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddr1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddr2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddr3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddr4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelephone1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtTelephone2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtFax = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtVATRegNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtCompRegNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtFileDesc = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.chkUseMultCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtHostCurrency = new DevExpress.XtraEditors.TextEdit();
            this.btnSeacrhCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblNomAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtRetainedProfitAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnRetainedProfitAcc = new DevExpress.XtraEditors.SimpleButton();
            this.txtRetainedProfitAccDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.txtCashBookReceiptVATAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnCashBookReceiptVATAcc = new DevExpress.XtraEditors.SimpleButton();
            this.txtCashBookReceiptVATAccDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.txtCashBookPayVATAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnCashBookPayVATAcc = new DevExpress.XtraEditors.SimpleButton();
            this.txtCashBookPayVATAccDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtForeignFluAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnForeignFluAcc = new DevExpress.XtraEditors.SimpleButton();
            this.txtForeignFluAccDesc = new DevExpress.XtraEditors.TextEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.dateStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.dateEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.dateCurrPeriodYr = new DevExpress.XtraEditors.DateEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtNoOfPeriod = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.dateAsDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dateLastTranDate = new DevExpress.XtraEditors.DateEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllPostingPrevYr = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllPostingFutureYr = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllPostingPrevPer = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkAllPostingFuturePeri = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtLastJrnlNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.txtMAxNoEntries = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.chkInclVATCodeinJournal = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.chkBrowseMode = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.cboDefSerachColum = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.chkRefSearchScreen = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.chkReqAnal = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.lbl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrimary = new DevExpress.XtraEditors.TextEdit();
            this.spinEditPrim = new DevExpress.XtraEditors.SpinEdit();
            this.lbl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSec = new DevExpress.XtraEditors.TextEdit();
            this.spinEditSec = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtTer = new DevExpress.XtraEditors.TextEdit();
            this.spinEditTer = new DevExpress.XtraEditors.SpinEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.cboFinSumm1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.cboFinSumm2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl39 = new DevExpress.XtraEditors.LabelControl();
            this.cboFinSumm3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.cboFinSumm4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.cboFinSumm5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.cboFinSumm6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.cboDefReportType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl46 = new DevExpress.XtraEditors.LabelControl();
            this.chkPrintToDotMatrix = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl45 = new DevExpress.XtraEditors.LabelControl();
            this.chkReqThousondSep = new DevExpress.XtraEditors.CheckEdit();
            this.lblPnLReportSize = new DevExpress.XtraEditors.LabelControl();
            this.chkIsLandScape = new DevExpress.XtraEditors.CheckEdit();
            this.lblNlAccCurrBal = new DevExpress.XtraEditors.LabelControl();
            this.chkNlAccCurrBal = new DevExpress.XtraEditors.CheckEdit();
            this.lblPaging = new DevExpress.XtraEditors.LabelControl();
            this.chkEnablePaging = new DevExpress.XtraEditors.CheckEdit();
            this.lblPageSize = new DevExpress.XtraEditors.LabelControl();
            this.txtPageSize = new DevExpress.XtraEditors.TextEdit();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.chkHideDeleteOption = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.txtGCAccessToken = new DevExpress.XtraEditors.TextEdit();
            this.labelControl59 = new DevExpress.XtraEditors.LabelControl();
            this.txtGCCurrency = new DevExpress.XtraEditors.TextEdit();
            this.btnGCcurrency = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl47 = new DevExpress.XtraEditors.LabelControl();
            this.txtVATcode = new DevExpress.XtraEditors.TextEdit();
            this.btnVATcode = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.txtGCAccount = new DevExpress.XtraEditors.TextEdit();
            this.btnacc = new DevExpress.XtraEditors.SimpleButton();
            this.txtGCAccountDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl54 = new DevExpress.XtraEditors.LabelControl();
            this.dateGCcreatedAfter = new DevExpress.XtraEditors.DateEdit();
            this.labelControl48 = new DevExpress.XtraEditors.LabelControl();
            this.cmbPostDoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl9 = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.panelFoot = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.labelControl49 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Gocardless)).BeginInit();
            this.Gocardless.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATRegNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompRegNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMultCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetainedProfitAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetainedProfitAccDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookReceiptVATAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookReceiptVATAccDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookPayVATAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookPayVATAccDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForeignFluAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForeignFluAccDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCurrPeriodYr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAsDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastTranDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPostingPrevYr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPostingFutureYr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPostingPrevPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPostingFuturePeri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastJrnlNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMAxNoEntries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInclVATCodeinJournal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrowseMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefSerachColum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefSearchScreen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqAnal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefReportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintToDotMatrix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqThousondSep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsLandScape.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNlAccCurrBal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnablePaging.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideDeleteOption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCAccessToken.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCAccountDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGCcreatedAfter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostDoc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).BeginInit();
            this.groupControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelFoot)).BeginInit();
            this.panelFoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gocardless
            // 
            this.Gocardless.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gocardless.Location = new System.Drawing.Point(0, 0);
            this.Gocardless.Name = "Gocardless";
            this.Gocardless.SelectedTabPage = this.xtraTabPage1;
            this.Gocardless.Size = new System.Drawing.Size(680, 516);
            this.Gocardless.TabIndex = 144;
            this.Gocardless.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7});
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(12, 13);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(76, 13);
            this.labelControl26.TabIndex = 0;
            this.labelControl26.Text = "Company Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(120, 10);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(200, 20);
            this.txtName.TabIndex = 1;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(12, 41);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(46, 13);
            this.labelControl41.TabIndex = 2;
            this.labelControl41.Text = "Address";
            // 
            // txtAddr1
            // 
            this.txtAddr1.Location = new System.Drawing.Point(120, 38);
            this.txtAddr1.Name = "txtAddr1";
            this.txtAddr1.Size = new System.Drawing.Size(200, 20);
            this.txtAddr1.TabIndex = 3;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(12, 69);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(4, 13);
            this.labelControl40.TabIndex = 4;
            this.labelControl40.Text = "";
            // 
            // txtAddr2
            // 
            this.txtAddr2.Location = new System.Drawing.Point(120, 66);
            this.txtAddr2.Name = "txtAddr2";
            this.txtAddr2.Size = new System.Drawing.Size(200, 20);
            this.txtAddr2.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 97);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(4, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "";
            // 
            // txtAddr3
            // 
            this.txtAddr3.Location = new System.Drawing.Point(120, 94);
            this.txtAddr3.Name = "txtAddr3";
            this.txtAddr3.Size = new System.Drawing.Size(200, 20);
            this.txtAddr3.TabIndex = 7;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 125);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(4, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "";
            // 
            // txtAddr4
            // 
            this.txtAddr4.Location = new System.Drawing.Point(120, 122);
            this.txtAddr4.Name = "txtAddr4";
            this.txtAddr4.Size = new System.Drawing.Size(200, 20);
            this.txtAddr4.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 153);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Telephone 1";
            // 
            // txtTelephone1
            // 
            this.txtTelephone1.Location = new System.Drawing.Point(120, 150);
            this.txtTelephone1.Name = "txtTelephone1";
            this.txtTelephone1.Size = new System.Drawing.Size(200, 20);
            this.txtTelephone1.TabIndex = 11;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 181);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(70, 13);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "Telephone 2";
            // 
            // txtTelephone2
            // 
            this.txtTelephone2.Location = new System.Drawing.Point(120, 178);
            this.txtTelephone2.Name = "txtTelephone2";
            this.txtTelephone2.Size = new System.Drawing.Size(200, 20);
            this.txtTelephone2.TabIndex = 13;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 209);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(22, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "Fax";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(120, 206);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(200, 20);
            this.txtFax.TabIndex = 15;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 237);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(34, 13);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(120, 234);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(200, 20);
            this.txtEmail.TabIndex = 17;
            this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmail_Validating);
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 265);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 13);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = "VAT Reg. No";
            // 
            // txtVATRegNo
            // 
            this.txtVATRegNo.Location = new System.Drawing.Point(120, 262);
            this.txtVATRegNo.Name = "txtVATRegNo";
            this.txtVATRegNo.Size = new System.Drawing.Size(200, 20);
            this.txtVATRegNo.TabIndex = 19;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 293);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(94, 13);
            this.labelControl7.TabIndex = 20;
            this.labelControl7.Text = "Company Reg. No";
            // 
            // txtCompRegNo
            // 
            this.txtCompRegNo.Location = new System.Drawing.Point(120, 290);
            this.txtCompRegNo.Name = "txtCompRegNo";
            this.txtCompRegNo.Size = new System.Drawing.Size(200, 20);
            this.txtCompRegNo.TabIndex = 21;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 321);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(100, 13);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "File Description";
            // 
            // txtFileDesc
            // 
            this.txtFileDesc.Location = new System.Drawing.Point(120, 318);
            this.txtFileDesc.Name = "txtFileDesc";
            this.txtFileDesc.Size = new System.Drawing.Size(200, 20);
            this.txtFileDesc.TabIndex = 23;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl26);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelControl41);
            this.panelControl1.Controls.Add(this.txtAddr1);
            this.panelControl1.Controls.Add(this.labelControl40);
            this.panelControl1.Controls.Add(this.txtAddr2);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtAddr3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtAddr4);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtTelephone1);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.txtTelephone2);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.txtFax);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.txtEmail);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txtVATRegNo);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.txtCompRegNo);
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.txtFileDesc);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(338, 350);
            this.panelControl1.TabIndex = 24;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(12, 31);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(118, 13);
            this.labelControl24.TabIndex = 25;
            this.labelControl24.Text = "Use Multi Currency?";
            // 
            // chkUseMultCurrency
            // 
            this.chkUseMultCurrency.Location = new System.Drawing.Point(138, 28);
            this.chkUseMultCurrency.Name = "chkUseMultCurrency";
            this.chkUseMultCurrency.Properties.Caption = "No";
            this.chkUseMultCurrency.Size = new System.Drawing.Size(60, 19);
            this.chkUseMultCurrency.TabIndex = 26;
            this.chkUseMultCurrency.CheckedChanged += new System.EventHandler(this.chkUseMultCurrency_CheckedChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(12, 59);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(100, 13);
            this.labelControl23.TabIndex = 27;
            this.labelControl23.Text = "Company Currency";
            // 
            // txtHostCurrency
            // 
            this.txtHostCurrency.Location = new System.Drawing.Point(138, 56);
            this.txtHostCurrency.Name = "txtHostCurrency";
            this.txtHostCurrency.Size = new System.Drawing.Size(200, 20);
            this.txtHostCurrency.TabIndex = 28;
            this.txtHostCurrency.Leave += new System.EventHandler(this.txtHostCurrency_Leave);
            // 
            // btnSeacrhCurrency
            // 
            this.btnSeacrhCurrency.Location = new System.Drawing.Point(344, 56);
            this.btnSeacrhCurrency.Name = "btnSeacrhCurrency";
            this.btnSeacrhCurrency.Size = new System.Drawing.Size(28, 20);
            this.btnSeacrhCurrency.TabIndex = 29;
            this.btnSeacrhCurrency.Text = "...";
            this.btnSeacrhCurrency.Click += new System.EventHandler(this.btnSeacrhCurrency_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl24);
            this.groupControl1.Controls.Add(this.chkUseMultCurrency);
            this.groupControl1.Controls.Add(this.labelControl23);
            this.groupControl1.Controls.Add(this.txtHostCurrency);
            this.groupControl1.Controls.Add(this.btnSeacrhCurrency);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(390, 88);
            this.groupControl1.TabIndex = 30;
            this.groupControl1.Text = "Currency";
            // 
            // lblNomAcc
            // 
            this.lblNomAcc.Location = new System.Drawing.Point(12, 31);
            this.lblNomAcc.Name = "lblNomAcc";
            this.lblNomAcc.Size = new System.Drawing.Size(118, 13);
            this.lblNomAcc.TabIndex = 31;
            this.lblNomAcc.Text = "Retained Profit A/C";
            // 
            // txtRetainedProfitAcc
            // 
            this.txtRetainedProfitAcc.Location = new System.Drawing.Point(174, 28);
            this.txtRetainedProfitAcc.Name = "txtRetainedProfitAcc";
            this.txtRetainedProfitAcc.Size = new System.Drawing.Size(200, 20);
            this.txtRetainedProfitAcc.TabIndex = 32;
            this.txtRetainedProfitAcc.Leave += new System.EventHandler(this.CheckAccountExist);
            // 
            // btnRetainedProfitAcc
            // 
            this.btnRetainedProfitAcc.Location = new System.Drawing.Point(380, 28);
            this.btnRetainedProfitAcc.Name = "btnRetainedProfitAcc";
            this.btnRetainedProfitAcc.Size = new System.Drawing.Size(28, 20);
            this.btnRetainedProfitAcc.TabIndex = 33;
            this.btnRetainedProfitAcc.Text = "...";
            this.btnRetainedProfitAcc.Click += new System.EventHandler(this.btnRetainedProfitAcc_Click);
            // 
            // txtRetainedProfitAccDesc
            // 
            this.txtRetainedProfitAccDesc.Location = new System.Drawing.Point(414, 28);
            this.txtRetainedProfitAccDesc.Name = "txtRetainedProfitAccDesc";
            this.txtRetainedProfitAccDesc.Size = new System.Drawing.Size(220, 20);
            this.txtRetainedProfitAccDesc.TabIndex = 34;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(12, 59);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(154, 13);
            this.labelControl27.TabIndex = 35;
            this.labelControl27.Text = "Cash Book Receipt VAT A/C";
            // 
            // txtCashBookReceiptVATAcc
            // 
            this.txtCashBookReceiptVATAcc.Location = new System.Drawing.Point(174, 56);
            this.txtCashBookReceiptVATAcc.Name = "txtCashBookReceiptVATAcc";
            this.txtCashBookReceiptVATAcc.Size = new System.Drawing.Size(200, 20);
            this.txtCashBookReceiptVATAcc.TabIndex = 36;
            this.txtCashBookReceiptVATAcc.Leave += new System.EventHandler(this.CheckAccountExist);
            // 
            // btnCashBookReceiptVATAcc
            // 
            this.btnCashBookReceiptVATAcc.Location = new System.Drawing.Point(380, 56);
            this.btnCashBookReceiptVATAcc.Name = "btnCashBookReceiptVATAcc";
            this.btnCashBookReceiptVATAcc.Size = new System.Drawing.Size(28, 20);
            this.btnCashBookReceiptVATAcc.TabIndex = 37;
            this.btnCashBookReceiptVATAcc.Text = "...";
            this.btnCashBookReceiptVATAcc.Click += new System.EventHandler(this.btnRetainedProfitAcc_Click);
            // 
            // txtCashBookReceiptVATAccDesc
            // 
            this.txtCashBookReceiptVATAccDesc.Location = new System.Drawing.Point(414, 56);
            this.txtCashBookReceiptVATAccDesc.Name = "txtCashBookReceiptVATAccDesc";
            this.txtCashBookReceiptVATAccDesc.Size = new System.Drawing.Size(220, 20);
            this.txtCashBookReceiptVATAccDesc.TabIndex = 38;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(12, 87);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(154, 13);
            this.labelControl25.TabIndex = 39;
            this.labelControl25.Text = "Cash Book Payment VAT A/C";
            // 
            // txtCashBookPayVATAcc
            // 
            this.txtCashBookPayVATAcc.Location = new System.Drawing.Point(174, 84);
            this.txtCashBookPayVATAcc.Name = "txtCashBookPayVATAcc";
            this.txtCashBookPayVATAcc.Size = new System.Drawing.Size(200, 20);
            this.txtCashBookPayVATAcc.TabIndex = 40;
            this.txtCashBookPayVATAcc.Leave += new System.EventHandler(this.CheckAccountExist);
            // 
            // btnCashBookPayVATAcc
            // 
            this.btnCashBookPayVATAcc.Location = new System.Drawing.Point(380, 84);
            this.btnCashBookPayVATAcc.Name = "btnCashBookPayVATAcc";
            this.btnCashBookPayVATAcc.Size = new System.Drawing.Size(28, 20);
            this.btnCashBookPayVATAcc.TabIndex = 41;
            this.btnCashBookPayVATAcc.Text = "...";
            this.btnCashBookPayVATAcc.Click += new System.EventHandler(this.btnRetainedProfitAcc_Click);
            // 
            // txtCashBookPayVATAccDesc
            // 
            this.txtCashBookPayVATAccDesc.Location = new System.Drawing.Point(414, 84);
            this.txtCashBookPayVATAccDesc.Name = "txtCashBookPayVATAccDesc";
            this.txtCashBookPayVATAccDesc.Size = new System.Drawing.Size(220, 20);
            this.txtCashBookPayVATAccDesc.TabIndex = 42;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(12, 115);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(130, 13);
            this.labelControl22.TabIndex = 43;
            this.labelControl22.Text = "Forex Fluctuation A/C";
            // 
            // txtForeignFluAcc
            // 
            this.txtForeignFluAcc.Location = new System.Drawing.Point(174, 112);
            this.txtForeignFluAcc.Name = "txtForeignFluAcc";
            this.txtForeignFluAcc.Size = new System.Drawing.Size(200, 20);
            this.txtForeignFluAcc.TabIndex = 44;
            this.txtForeignFluAcc.Leave += new System.EventHandler(this.CheckAccountExist);
            // 
            // btnForeignFluAcc
            // 
            this.btnForeignFluAcc.Location = new System.Drawing.Point(380, 112);
            this.btnForeignFluAcc.Name = "btnForeignFluAcc";
            this.btnForeignFluAcc.Size = new System.Drawing.Size(28, 20);
            this.btnForeignFluAcc.TabIndex = 45;
            this.btnForeignFluAcc.Text = "...";
            this.btnForeignFluAcc.Click += new System.EventHandler(this.btnRetainedProfitAcc_Click);
            // 
            // txtForeignFluAccDesc
            // 
            this.txtForeignFluAccDesc.Location = new System.Drawing.Point(414, 112);
            this.txtForeignFluAccDesc.Name = "txtForeignFluAccDesc";
            this.txtForeignFluAccDesc.Size = new System.Drawing.Size(220, 20);
            this.txtForeignFluAccDesc.TabIndex = 46;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.lblNomAcc);
            this.groupControl2.Controls.Add(this.txtRetainedProfitAcc);
            this.groupControl2.Controls.Add(this.btnRetainedProfitAcc);
            this.groupControl2.Controls.Add(this.txtRetainedProfitAccDesc);
            this.groupControl2.Controls.Add(this.labelControl27);
            this.groupControl2.Controls.Add(this.txtCashBookReceiptVATAcc);
            this.groupControl2.Controls.Add(this.btnCashBookReceiptVATAcc);
            this.groupControl2.Controls.Add(this.txtCashBookReceiptVATAccDesc);
            this.groupControl2.Controls.Add(this.labelControl25);
            this.groupControl2.Controls.Add(this.txtCashBookPayVATAcc);
            this.groupControl2.Controls.Add(this.btnCashBookPayVATAcc);
            this.groupControl2.Controls.Add(this.txtCashBookPayVATAccDesc);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.txtForeignFluAcc);
            this.groupControl2.Controls.Add(this.btnForeignFluAcc);
            this.groupControl2.Controls.Add(this.txtForeignFluAccDesc);
            this.groupControl2.Location = new System.Drawing.Point(12, 106);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(652, 144);
            this.groupControl2.TabIndex = 47;
            this.groupControl2.Text = "Control Accounts";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(12, 31);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(154, 13);
            this.labelControl20.TabIndex = 48;
            this.labelControl20.Text = "Financial Year Start Date";
            // 
            // dateStartDate
            // 
            this.dateStartDate.EditValue = null;
            this.dateStartDate.Location = new System.Drawing.Point(174, 28);
            this.dateStartDate.Name = "dateStartDate";
            this.dateStartDate.Size = new System.Drawing.Size(110, 20);
            this.dateStartDate.TabIndex = 49;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(12, 59);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(142, 13);
            this.labelControl19.TabIndex = 50;
            this.labelControl19.Text = "Financial Year End Date";
            // 
            // dateEndDate
            // 
            this.dateEndDate.EditValue = null;
            this.dateEndDate.Location = new System.Drawing.Point(174, 56);
            this.dateEndDate.Name = "dateEndDate";
            this.dateEndDate.Size = new System.Drawing.Size(110, 20);
            this.dateEndDate.TabIndex = 51;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(12, 87);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(130, 13);
            this.labelControl18.TabIndex = 52;
            this.labelControl18.Text = "Current Period / Year";
            // 
            // dateCurrPeriodYr
            // 
            this.dateCurrPeriodYr.EditValue = null;
            this.dateCurrPeriodYr.Location = new System.Drawing.Point(174, 84);
            this.dateCurrPeriodYr.Name = "dateCurrPeriodYr";
            this.dateCurrPeriodYr.Size = new System.Drawing.Size(110, 20);
            this.dateCurrPeriodYr.TabIndex = 53;
            this.dateCurrPeriodYr.Leave += new System.EventHandler(this.dateCurrPeriodYr_Leave);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(12, 115);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(88, 13);
            this.labelControl17.TabIndex = 54;
            this.labelControl17.Text = "No. of Periods";
            // 
            // txtNoOfPeriod
            // 
            this.txtNoOfPeriod.Location = new System.Drawing.Point(174, 112);
            this.txtNoOfPeriod.Name = "txtNoOfPeriod";
            this.txtNoOfPeriod.Size = new System.Drawing.Size(200, 20);
            this.txtNoOfPeriod.TabIndex = 55;
            this.txtNoOfPeriod.Leave += new System.EventHandler(this.txtNoOfPeriod_Leave);
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(12, 143);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(64, 13);
            this.labelControl16.TabIndex = 56;
            this.labelControl16.Text = "As At Date";
            // 
            // dateAsDate
            // 
            this.dateAsDate.EditValue = null;
            this.dateAsDate.Location = new System.Drawing.Point(174, 140);
            this.dateAsDate.Name = "dateAsDate";
            this.dateAsDate.Size = new System.Drawing.Size(110, 20);
            this.dateAsDate.TabIndex = 57;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(12, 171);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(130, 13);
            this.labelControl15.TabIndex = 58;
            this.labelControl15.Text = "Last Transaction Date";
            // 
            // dateLastTranDate
            // 
            this.dateLastTranDate.EditValue = null;
            this.dateLastTranDate.Location = new System.Drawing.Point(174, 168);
            this.dateLastTranDate.Name = "dateLastTranDate";
            this.dateLastTranDate.Size = new System.Drawing.Size(110, 20);
            this.dateLastTranDate.TabIndex = 59;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.labelControl20);
            this.groupControl3.Controls.Add(this.dateStartDate);
            this.groupControl3.Controls.Add(this.labelControl19);
            this.groupControl3.Controls.Add(this.dateEndDate);
            this.groupControl3.Controls.Add(this.labelControl18);
            this.groupControl3.Controls.Add(this.dateCurrPeriodYr);
            this.groupControl3.Controls.Add(this.labelControl17);
            this.groupControl3.Controls.Add(this.txtNoOfPeriod);
            this.groupControl3.Controls.Add(this.labelControl16);
            this.groupControl3.Controls.Add(this.dateAsDate);
            this.groupControl3.Controls.Add(this.labelControl15);
            this.groupControl3.Controls.Add(this.dateLastTranDate);
            this.groupControl3.Location = new System.Drawing.Point(12, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(392, 200);
            this.groupControl3.TabIndex = 60;
            this.groupControl3.Text = "Financial Year";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 31);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(190, 13);
            this.labelControl14.TabIndex = 61;
            this.labelControl14.Text = "Allow posting to previous year?";
            // 
            // chkAllPostingPrevYr
            // 
            this.chkAllPostingPrevYr.Location = new System.Drawing.Point(222, 28);
            this.chkAllPostingPrevYr.Name = "chkAllPostingPrevYr";
            this.chkAllPostingPrevYr.Properties.Caption = "No";
            this.chkAllPostingPrevYr.Size = new System.Drawing.Size(60, 19);
            this.chkAllPostingPrevYr.TabIndex = 62;
            this.chkAllPostingPrevYr.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 59);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(178, 13);
            this.labelControl13.TabIndex = 63;
            this.labelControl13.Text = "Allow posting to future year?";
            // 
            // chkAllPostingFutureYr
            // 
            this.chkAllPostingFutureYr.Location = new System.Drawing.Point(222, 56);
            this.chkAllPostingFutureYr.Name = "chkAllPostingFutureYr";
            this.chkAllPostingFutureYr.Properties.Caption = "No";
            this.chkAllPostingFutureYr.Size = new System.Drawing.Size(60, 19);
            this.chkAllPostingFutureYr.TabIndex = 64;
            this.chkAllPostingFutureYr.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 87);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(202, 13);
            this.labelControl6.TabIndex = 65;
            this.labelControl6.Text = "Allow posting to previous period?";
            // 
            // chkAllPostingPrevPer
            // 
            this.chkAllPostingPrevPer.Location = new System.Drawing.Point(222, 84);
            this.chkAllPostingPrevPer.Name = "chkAllPostingPrevPer";
            this.chkAllPostingPrevPer.Properties.Caption = "No";
            this.chkAllPostingPrevPer.Size = new System.Drawing.Size(60, 19);
            this.chkAllPostingPrevPer.TabIndex = 66;
            this.chkAllPostingPrevPer.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 115);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(190, 13);
            this.labelControl5.TabIndex = 67;
            this.labelControl5.Text = "Allow posting to future period?";
            // 
            // chkAllPostingFuturePeri
            // 
            this.chkAllPostingFuturePeri.Location = new System.Drawing.Point(222, 112);
            this.chkAllPostingFuturePeri.Name = "chkAllPostingFuturePeri";
            this.chkAllPostingFuturePeri.Properties.Caption = "No";
            this.chkAllPostingFuturePeri.Size = new System.Drawing.Size(60, 19);
            this.chkAllPostingFuturePeri.TabIndex = 68;
            this.chkAllPostingFuturePeri.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.labelControl14);
            this.groupControl4.Controls.Add(this.chkAllPostingPrevYr);
            this.groupControl4.Controls.Add(this.labelControl13);
            this.groupControl4.Controls.Add(this.chkAllPostingFutureYr);
            this.groupControl4.Controls.Add(this.labelControl6);
            this.groupControl4.Controls.Add(this.chkAllPostingPrevPer);
            this.groupControl4.Controls.Add(this.labelControl5);
            this.groupControl4.Controls.Add(this.chkAllPostingFuturePeri);
            this.groupControl4.Location = new System.Drawing.Point(12, 218);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(300, 144);
            this.groupControl4.TabIndex = 69;
            this.groupControl4.Text = "Posting";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 31);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(94, 13);
            this.labelControl4.TabIndex = 70;
            this.labelControl4.Text = "Last Journal No";
            // 
            // txtLastJrnlNo
            // 
            this.txtLastJrnlNo.Location = new System.Drawing.Point(192, 28);
            this.txtLastJrnlNo.Name = "txtLastJrnlNo";
            this.txtLastJrnlNo.Size = new System.Drawing.Size(200, 20);
            this.txtLastJrnlNo.TabIndex = 71;
            this.txtLastJrnlNo.Leave += new System.EventHandler(this.txtLastJrnlNo_Leave);
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(12, 59);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(118, 13);
            this.labelControl33.TabIndex = 72;
            this.labelControl33.Text = "Max. No. of Entries";
            // 
            // txtMAxNoEntries
            // 
            this.txtMAxNoEntries.Location = new System.Drawing.Point(192, 56);
            this.txtMAxNoEntries.Name = "txtMAxNoEntries";
            this.txtMAxNoEntries.Size = new System.Drawing.Size(200, 20);
            this.txtMAxNoEntries.TabIndex = 73;
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(12, 87);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(172, 13);
            this.labelControl32.TabIndex = 74;
            this.labelControl32.Text = "Include VAT code in journal?";
            // 
            // chkInclVATCodeinJournal
            // 
            this.chkInclVATCodeinJournal.Location = new System.Drawing.Point(192, 84);
            this.chkInclVATCodeinJournal.Name = "chkInclVATCodeinJournal";
            this.chkInclVATCodeinJournal.Properties.Caption = "No";
            this.chkInclVATCodeinJournal.Size = new System.Drawing.Size(60, 19);
            this.chkInclVATCodeinJournal.TabIndex = 75;
            this.chkInclVATCodeinJournal.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(12, 115);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(76, 13);
            this.labelControl31.TabIndex = 76;
            this.labelControl31.Text = "Browse mode?";
            // 
            // chkBrowseMode
            // 
            this.chkBrowseMode.Location = new System.Drawing.Point(192, 112);
            this.chkBrowseMode.Name = "chkBrowseMode";
            this.chkBrowseMode.Properties.Caption = "No";
            this.chkBrowseMode.Size = new System.Drawing.Size(60, 19);
            this.chkBrowseMode.TabIndex = 77;
            this.chkBrowseMode.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // groupControl6
            // 
            this.groupControl6.Controls.Add(this.labelControl4);
            this.groupControl6.Controls.Add(this.txtLastJrnlNo);
            this.groupControl6.Controls.Add(this.labelControl33);
            this.groupControl6.Controls.Add(this.txtMAxNoEntries);
            this.groupControl6.Controls.Add(this.labelControl32);
            this.groupControl6.Controls.Add(this.chkInclVATCodeinJournal);
            this.groupControl6.Controls.Add(this.labelControl31);
            this.groupControl6.Controls.Add(this.chkBrowseMode);
            this.groupControl6.Location = new System.Drawing.Point(12, 12);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(410, 144);
            this.groupControl6.TabIndex = 78;
            this.groupControl6.Text = "Journals";
            // 
            // labelControl30
            // 
            this.labelControl30.Location = new System.Drawing.Point(12, 13);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(130, 13);
            this.labelControl30.TabIndex = 79;
            this.labelControl30.Text = "Default Search Column";
            // 
            // cboDefSerachColum
            // 
            this.cboDefSerachColum.Location = new System.Drawing.Point(216, 10);
            this.cboDefSerachColum.Name = "cboDefSerachColum";
            this.cboDefSerachColum.Properties.Items.AddRange(new object[] {
            "Code",
            "Description",
            "All"});
            this.cboDefSerachColum.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDefSerachColum.Size = new System.Drawing.Size(200, 20);
            this.cboDefSerachColum.TabIndex = 80;
            // 
            // labelControl29
            // 
            this.labelControl29.Location = new System.Drawing.Point(12, 41);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(196, 13);
            this.labelControl29.TabIndex = 81;
            this.labelControl29.Text = "Refresh search screen instantly?";
            // 
            // chkRefSearchScreen
            // 
            this.chkRefSearchScreen.Location = new System.Drawing.Point(216, 38);
            this.chkRefSearchScreen.Name = "chkRefSearchScreen";
            this.chkRefSearchScreen.Properties.Caption = "No";
            this.chkRefSearchScreen.Size = new System.Drawing.Size(60, 19);
            this.chkRefSearchScreen.TabIndex = 82;
            this.chkRefSearchScreen.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl30);
            this.panelControl2.Controls.Add(this.cboDefSerachColum);
            this.panelControl2.Controls.Add(this.labelControl29);
            this.panelControl2.Controls.Add(this.chkRefSearchScreen);
            this.panelControl2.Location = new System.Drawing.Point(12, 162);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(434, 70);
            this.panelControl2.TabIndex = 83;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(12, 31);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(112, 13);
            this.labelControl28.TabIndex = 84;
            this.labelControl28.Text = "Analysis Required?";
            // 
            // chkReqAnal
            // 
            this.chkReqAnal.Location = new System.Drawing.Point(132, 28);
            this.chkReqAnal.Name = "chkReqAnal";
            this.chkReqAnal.Properties.Caption = "No";
            this.chkReqAnal.Size = new System.Drawing.Size(60, 19);
            this.chkReqAnal.TabIndex = 85;
            this.chkReqAnal.CheckedChanged += new System.EventHandler(this.chkReqAnal_CheckedChanged);
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.labelControl28);
            this.groupControl7.Controls.Add(this.chkReqAnal);
            this.groupControl7.Location = new System.Drawing.Point(12, 12);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(210, 60);
            this.groupControl7.TabIndex = 86;
            this.groupControl7.Text = "Analysis Codes";
            // 
            // lbl1
            // 
            this.lbl1.Location = new System.Drawing.Point(12, 13);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(100, 13);
            this.lbl1.TabIndex = 87;
            this.lbl1.Text = "Primary Analysis";
            // 
            // txtPrimary
            // 
            this.txtPrimary.Location = new System.Drawing.Point(132, 10);
            this.txtPrimary.Name = "txtPrimary";
            this.txtPrimary.Size = new System.Drawing.Size(200, 20);
            this.txtPrimary.TabIndex = 88;
            this.txtPrimary.Leave += new System.EventHandler(this.txtPrimary_Leave);
            this.txtPrimary.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPrimary_KeyUp);
            // 
            // spinEditPrim
            // 
            this.spinEditPrim.Location = new System.Drawing.Point(338, 10);
            this.spinEditPrim.Name = "spinEditPrim";
            this.spinEditPrim.Size = new System.Drawing.Size(80, 20);
            this.spinEditPrim.TabIndex = 89;
            this.spinEditPrim.Leave += new System.EventHandler(this.spinEditPrim_Leave);
            this.spinEditPrim.ValueChanged += new System.EventHandler(this.setNLAnalCodeSize);
            // 
            // lbl2
            // 
            this.lbl2.Location = new System.Drawing.Point(12, 41);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(112, 13);
            this.lbl2.TabIndex = 90;
            this.lbl2.Text = "Secondary Analysis";
            // 
            // txtSec
            // 
            this.txtSec.Location = new System.Drawing.Point(132, 38);
            this.txtSec.Name = "txtSec";
            this.txtSec.Size = new System.Drawing.Size(200, 20);
            this.txtSec.TabIndex = 91;
            // 
            // spinEditSec
            // 
            this.spinEditSec.Location = new System.Drawing.Point(338, 38);
            this.spinEditSec.Name = "spinEditSec";
            this.spinEditSec.Size = new System.Drawing.Size(80, 20);
            this.spinEditSec.TabIndex = 92;
            this.spinEditSec.ValueChanged += new System.EventHandler(this.setNLAnalCodeSize);
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(12, 69);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(106, 13);
            this.labelControl21.TabIndex = 93;
            this.labelControl21.Text = "Tertiary Analysis";
            // 
            // txtTer
            // 
            this.txtTer.Location = new System.Drawing.Point(132, 66);
            this.txtTer.Name = "txtTer";
            this.txtTer.Size = new System.Drawing.Size(200, 20);
            this.txtTer.TabIndex = 94;
            // 
            // spinEditTer
            // 
            this.spinEditTer.Location = new System.Drawing.Point(338, 66);
            this.spinEditTer.Name = "spinEditTer";
            this.spinEditTer.Size = new System.Drawing.Size(80, 20);
            this.spinEditTer.TabIndex = 95;
            this.spinEditTer.ValueChanged += new System.EventHandler(this.setNLAnalCodeSize);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.lbl1);
            this.panelControl3.Controls.Add(this.txtPrimary);
            this.panelControl3.Controls.Add(this.spinEditPrim);
            this.panelControl3.Controls.Add(this.lbl2);
            this.panelControl3.Controls.Add(this.txtSec);
            this.panelControl3.Controls.Add(this.spinEditSec);
            this.panelControl3.Controls.Add(this.labelControl21);
            this.panelControl3.Controls.Add(this.txtTer);
            this.panelControl3.Controls.Add(this.spinEditTer);
            this.panelControl3.Location = new System.Drawing.Point(12, 78);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(436, 98);
            this.panelControl3.TabIndex = 96;
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(12, 31);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(52, 13);
            this.labelControl34.TabIndex = 97;
            this.labelControl34.Text = "Column 1";
            // 
            // cboFinSumm1
            // 
            this.cboFinSumm1.Location = new System.Drawing.Point(72, 28);
            this.cboFinSumm1.Name = "cboFinSumm1";
            this.cboFinSumm1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFinSumm1.Size = new System.Drawing.Size(200, 20);
            this.cboFinSumm1.TabIndex = 98;
            // 
            // labelControl42
            // 
            this.labelControl42.Location = new System.Drawing.Point(12, 59);
            this.labelControl42.Name = "labelControl42";
            this.labelControl42.Size = new System.Drawing.Size(52, 13);
            this.labelControl42.TabIndex = 99;
            this.labelControl42.Text = "Column 2";
            // 
            // cboFinSumm2
            // 
            this.cboFinSumm2.Location = new System.Drawing.Point(72, 56);
            this.cboFinSumm2.Name = "cboFinSumm2";
            this.cboFinSumm2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFinSumm2.Size = new System.Drawing.Size(200, 20);
            this.cboFinSumm2.TabIndex = 100;
            // 
            // labelControl39
            // 
            this.labelControl39.Location = new System.Drawing.Point(12, 87);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new System.Drawing.Size(52, 13);
            this.labelControl39.TabIndex = 101;
            this.labelControl39.Text = "Column 3";
            // 
            // cboFinSumm3
            // 
            this.cboFinSumm3.Location = new System.Drawing.Point(72, 84);
            this.cboFinSumm3.Name = "cboFinSumm3";
            this.cboFinSumm3.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFinSumm3.Size = new System.Drawing.Size(200, 20);
            this.cboFinSumm3.TabIndex = 102;
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(12, 115);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(52, 13);
            this.labelControl38.TabIndex = 103;
            this.labelControl38.Text = "Column 4";
            // 
            // cboFinSumm4
            // 
            this.cboFinSumm4.Location = new System.Drawing.Point(72, 112);
            this.cboFinSumm4.Name = "cboFinSumm4";
            this.cboFinSumm4.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFinSumm4.Size = new System.Drawing.Size(200, 20);
            this.cboFinSumm4.TabIndex = 104;
            // 
            // labelControl37
            // 
            this.labelControl37.Location = new System.Drawing.Point(12, 143);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(52, 13);
            this.labelControl37.TabIndex = 105;
            this.labelControl37.Text = "Column 5";
            // 
            // cboFinSumm5
            // 
            this.cboFinSumm5.Location = new System.Drawing.Point(72, 140);
            this.cboFinSumm5.Name = "cboFinSumm5";
            this.cboFinSumm5.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFinSumm5.Size = new System.Drawing.Size(200, 20);
            this.cboFinSumm5.TabIndex = 106;
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new System.Drawing.Point(12, 171);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(52, 13);
            this.labelControl36.TabIndex = 107;
            this.labelControl36.Text = "Column 6";
            // 
            // cboFinSumm6
            // 
            this.cboFinSumm6.Location = new System.Drawing.Point(72, 168);
            this.cboFinSumm6.Name = "cboFinSumm6";
            this.cboFinSumm6.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboFinSumm6.Size = new System.Drawing.Size(200, 20);
            this.cboFinSumm6.TabIndex = 108;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.labelControl34);
            this.groupControl8.Controls.Add(this.cboFinSumm1);
            this.groupControl8.Controls.Add(this.labelControl42);
            this.groupControl8.Controls.Add(this.cboFinSumm2);
            this.groupControl8.Controls.Add(this.labelControl39);
            this.groupControl8.Controls.Add(this.cboFinSumm3);
            this.groupControl8.Controls.Add(this.labelControl38);
            this.groupControl8.Controls.Add(this.cboFinSumm4);
            this.groupControl8.Controls.Add(this.labelControl37);
            this.groupControl8.Controls.Add(this.cboFinSumm5);
            this.groupControl8.Controls.Add(this.labelControl36);
            this.groupControl8.Controls.Add(this.cboFinSumm6);
            this.groupControl8.Location = new System.Drawing.Point(12, 12);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(290, 200);
            this.groupControl8.TabIndex = 109;
            this.groupControl8.Text = "Financial Summary Columns";
            // 
            // labelControl35
            // 
            this.labelControl35.Location = new System.Drawing.Point(12, 31);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(124, 13);
            this.labelControl35.TabIndex = 110;
            this.labelControl35.Text = "Default Report Type?";
            // 
            // cboDefReportType
            // 
            this.cboDefReportType.Location = new System.Drawing.Point(240, 28);
            this.cboDefReportType.Name = "cboDefReportType";
            this.cboDefReportType.Properties.Items.AddRange(new object[] {
            "Fixed",
            "Customisable"});
            this.cboDefReportType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDefReportType.Size = new System.Drawing.Size(200, 20);
            this.cboDefReportType.TabIndex = 111;
            // 
            // labelControl46
            // 
            this.labelControl46.Location = new System.Drawing.Point(12, 59);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(172, 13);
            this.labelControl46.TabIndex = 112;
            this.labelControl46.Text = "Print to dot matrix printer?";
            // 
            // chkPrintToDotMatrix
            // 
            this.chkPrintToDotMatrix.Location = new System.Drawing.Point(240, 56);
            this.chkPrintToDotMatrix.Name = "chkPrintToDotMatrix";
            this.chkPrintToDotMatrix.Properties.Caption = "No";
            this.chkPrintToDotMatrix.Size = new System.Drawing.Size(60, 19);
            this.chkPrintToDotMatrix.TabIndex = 113;
            this.chkPrintToDotMatrix.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(12, 87);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(172, 13);
            this.labelControl45.TabIndex = 114;
            this.labelControl45.Text = "Thousand separator required?";
            // 
            // chkReqThousondSep
            // 
            this.chkReqThousondSep.Location = new System.Drawing.Point(240, 84);
            this.chkReqThousondSep.Name = "chkReqThousondSep";
            this.chkReqThousondSep.Properties.Caption = "No";
            this.chkReqThousondSep.Size = new System.Drawing.Size(60, 19);
            this.chkReqThousondSep.TabIndex = 115;
            this.chkReqThousondSep.CheckedChanged += new System.EventHandler(this.CheckState);
            // 
            // lblPnLReportSize
            // 
            this.lblPnLReportSize.Location = new System.Drawing.Point(12, 115);
            this.lblPnLReportSize.Name = "lblPnLReportSize";
            this.lblPnLReportSize.Size = new System.Drawing.Size(202, 13);
            this.lblPnLReportSize.TabIndex = 116;
            this.lblPnLReportSize.Text = "Profit and Loss report landscape?";
            // 
            // chkIsLandScape
            // 
            this.chkIsLandScape.Location = new System.Drawing.Point(240, 112);
            this.chkIsLandScape.Name = "chkIsLandScape";
            this.chkIsLandScape.Properties.Caption = "No";
            this.chkIsLandScape.Size = new System.Drawing.Size(60, 19);
            this.chkIsLandScape.TabIndex = 117;
            this.chkIsLandScape.CheckedChanged += new System.EventHandler(this.chkIsLandScape_CheckedChanged);
            // 
            // lblNlAccCurrBal
            // 
            this.lblNlAccCurrBal.Location = new System.Drawing.Point(12, 143);
            this.lblNlAccCurrBal.Name = "lblNlAccCurrBal";
            this.lblNlAccCurrBal.Size = new System.Drawing.Size(220, 13);
            this.lblNlAccCurrBal.TabIndex = 118;
            this.lblNlAccCurrBal.Text = "Show current balance on NL accounts?";
            // 
            // chkNlAccCurrBal
            // 
            this.chkNlAccCurrBal.Location = new System.Drawing.Point(240, 140);
            this.chkNlAccCurrBal.Name = "chkNlAccCurrBal";
            this.chkNlAccCurrBal.Properties.Caption = "No";
            this.chkNlAccCurrBal.Size = new System.Drawing.Size(60, 19);
            this.chkNlAccCurrBal.TabIndex = 119;
            this.chkNlAccCurrBal.CheckedChanged += new System.EventHandler(this.chkNlAccCurrBal_CheckedChanged);
            // 
            // lblPaging
            // 
            this.lblPaging.Location = new System.Drawing.Point(12, 171);
            this.lblPaging.Name = "lblPaging";
            this.lblPaging.Size = new System.Drawing.Size(88, 13);
            this.lblPaging.TabIndex = 120;
            this.lblPaging.Text = "Enable paging?";
            // 
            // chkEnablePaging
            // 
            this.chkEnablePaging.Location = new System.Drawing.Point(240, 168);
            this.chkEnablePaging.Name = "chkEnablePaging";
            this.chkEnablePaging.Properties.Caption = "No";
            this.chkEnablePaging.Size = new System.Drawing.Size(60, 19);
            this.chkEnablePaging.TabIndex = 121;
            this.chkEnablePaging.CheckedChanged += new System.EventHandler(this.chkEnablePaging_CheckedChanged);
            // 
            // lblPageSize
            // 
            this.lblPageSize.Location = new System.Drawing.Point(12, 199);
            this.lblPageSize.Name = "lblPageSize";
            this.lblPageSize.Size = new System.Drawing.Size(58, 13);
            this.lblPageSize.TabIndex = 122;
            this.lblPageSize.Text = "Page Size";
            // 
            // txtPageSize
            // 
            this.txtPageSize.Location = new System.Drawing.Point(240, 196);
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Size = new System.Drawing.Size(200, 20);
            this.txtPageSize.TabIndex = 123;
            // 
            // labelControl44
            // 
            this.labelControl44.Location = new System.Drawing.Point(12, 227);
            this.labelControl44.Name = "labelControl44";
            this.labelControl44.Size = new System.Drawing.Size(118, 13);
            this.labelControl44.TabIndex = 124;
            this.labelControl44.Text = "Hide delete option?";
            // 
            // chkHideDeleteOption
            // 
            this.chkHideDeleteOption.Location = new System.Drawing.Point(240, 224);
            this.chkHideDeleteOption.Name = "chkHideDeleteOption";
            this.chkHideDeleteOption.Properties.Caption = "No";
            this.chkHideDeleteOption.Size = new System.Drawing.Size(60, 19);
            this.chkHideDeleteOption.TabIndex = 125;
            this.chkHideDeleteOption.CheckedChanged += new System.EventHandler(this.chkHideDeleteOption_CheckedChanged);
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.labelControl35);
            this.groupControl5.Controls.Add(this.cboDefReportType);
            this.groupControl5.Controls.Add(this.labelControl46);
            this.groupControl5.Controls.Add(this.chkPrintToDotMatrix);
            this.groupControl5.Controls.Add(this.labelControl45);
            this.groupControl5.Controls.Add(this.chkReqThousondSep);
            this.groupControl5.Controls.Add(this.lblPnLReportSize);
            this.groupControl5.Controls.Add(this.chkIsLandScape);
            this.groupControl5.Controls.Add(this.lblNlAccCurrBal);
            this.groupControl5.Controls.Add(this.chkNlAccCurrBal);
            this.groupControl5.Controls.Add(this.lblPaging);
            this.groupControl5.Controls.Add(this.chkEnablePaging);
            this.groupControl5.Controls.Add(this.lblPageSize);
            this.groupControl5.Controls.Add(this.txtPageSize);
            this.groupControl5.Controls.Add(this.labelControl44);
            this.groupControl5.Controls.Add(this.chkHideDeleteOption);
            this.groupControl5.Location = new System.Drawing.Point(12, 218);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(458, 256);
            this.groupControl5.TabIndex = 126;
            this.groupControl5.Text = "Printing";
            // 
            // labelControl43
            // 
            this.labelControl43.Location = new System.Drawing.Point(12, 31);
            this.labelControl43.Name = "labelControl43";
            this.labelControl43.Size = new System.Drawing.Size(76, 13);
            this.labelControl43.TabIndex = 127;
            this.labelControl43.Text = "Access Token";
            // 
            // txtGCAccessToken
            // 
            this.txtGCAccessToken.Location = new System.Drawing.Point(156, 28);
            this.txtGCAccessToken.Name = "txtGCAccessToken";
            this.txtGCAccessToken.Size = new System.Drawing.Size(320, 20);
            this.txtGCAccessToken.TabIndex = 128;
            // 
            // labelControl59
            // 
            this.labelControl59.Location = new System.Drawing.Point(12, 59);
            this.labelControl59.Name = "labelControl59";
            this.labelControl59.Size = new System.Drawing.Size(52, 13);
            this.labelControl59.TabIndex = 129;
            this.labelControl59.Text = "Currency";
            // 
            // txtGCCurrency
            // 
            this.txtGCCurrency.Location = new System.Drawing.Point(156, 56);
            this.txtGCCurrency.Name = "txtGCCurrency";
            this.txtGCCurrency.Size = new System.Drawing.Size(200, 20);
            this.txtGCCurrency.TabIndex = 130;
            // 
            // btnGCcurrency
            // 
            this.btnGCcurrency.Location = new System.Drawing.Point(362, 56);
            this.btnGCcurrency.Name = "btnGCcurrency";
            this.btnGCcurrency.Size = new System.Drawing.Size(28, 20);
            this.btnGCcurrency.TabIndex = 131;
            this.btnGCcurrency.Text = "...";
            this.btnGCcurrency.Click += new System.EventHandler(this.btnGCcurrency_Click);
            // 
            // labelControl47
            // 
            this.labelControl47.Location = new System.Drawing.Point(12, 87);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(52, 13);
            this.labelControl47.TabIndex = 132;
            this.labelControl47.Text = "VAT Code";
            // 
            // txtVATcode
            // 
            this.txtVATcode.Location = new System.Drawing.Point(156, 84);
            this.txtVATcode.Name = "txtVATcode";
            this.txtVATcode.Size = new System.Drawing.Size(200, 20);
            this.txtVATcode.TabIndex = 133;
            // 
            // btnVATcode
            // 
            this.btnVATcode.Location = new System.Drawing.Point(362, 84);
            this.btnVATcode.Name = "btnVATcode";
            this.btnVATcode.Size = new System.Drawing.Size(28, 20);
            this.btnVATcode.TabIndex = 134;
            this.btnVATcode.Text = "...";
            this.btnVATcode.Click += new System.EventHandler(this.txtVATcode_Click);
            // 
            // labelControl53
            // 
            this.labelControl53.Location = new System.Drawing.Point(12, 115);
            this.labelControl53.Name = "labelControl53";
            this.labelControl53.Size = new System.Drawing.Size(76, 13);
            this.labelControl53.TabIndex = 135;
            this.labelControl53.Text = "Bank Account";
            // 
            // txtGCAccount
            // 
            this.txtGCAccount.Location = new System.Drawing.Point(156, 112);
            this.txtGCAccount.Name = "txtGCAccount";
            this.txtGCAccount.Size = new System.Drawing.Size(200, 20);
            this.txtGCAccount.TabIndex = 136;
            // 
            // btnacc
            // 
            this.btnacc.Location = new System.Drawing.Point(362, 112);
            this.btnacc.Name = "btnacc";
            this.btnacc.Size = new System.Drawing.Size(28, 20);
            this.btnacc.TabIndex = 137;
            this.btnacc.Text = "...";
            this.btnacc.Click += new System.EventHandler(this.btnacc_Click);
            // 
            // txtGCAccountDesc
            // 
            this.txtGCAccountDesc.Location = new System.Drawing.Point(396, 112);
            this.txtGCAccountDesc.Name = "txtGCAccountDesc";
            this.txtGCAccountDesc.Size = new System.Drawing.Size(220, 20);
            this.txtGCAccountDesc.TabIndex = 138;
            // 
            // labelControl54
            // 
            this.labelControl54.Location = new System.Drawing.Point(12, 143);
            this.labelControl54.Name = "labelControl54";
            this.labelControl54.Size = new System.Drawing.Size(136, 13);
            this.labelControl54.TabIndex = 139;
            this.labelControl54.Text = "Payments Created After";
            // 
            // dateGCcreatedAfter
            // 
            this.dateGCcreatedAfter.EditValue = null;
            this.dateGCcreatedAfter.Location = new System.Drawing.Point(156, 140);
            this.dateGCcreatedAfter.Name = "dateGCcreatedAfter";
            this.dateGCcreatedAfter.Size = new System.Drawing.Size(110, 20);
            this.dateGCcreatedAfter.TabIndex = 140;
            // 
            // labelControl48
            // 
            this.labelControl48.Location = new System.Drawing.Point(12, 171);
            this.labelControl48.Name = "labelControl48";
            this.labelControl48.Size = new System.Drawing.Size(100, 13);
            this.labelControl48.TabIndex = 141;
            this.labelControl48.Text = "Post As Document";
            // 
            // cmbPostDoc
            // 
            this.cmbPostDoc.Location = new System.Drawing.Point(156, 168);
            this.cmbPostDoc.Name = "cmbPostDoc";
            this.cmbPostDoc.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPostDoc.Size = new System.Drawing.Size(200, 20);
            this.cmbPostDoc.TabIndex = 142;
            this.cmbPostDoc.SelectedIndexChanged += new System.EventHandler(this.cmbPostDoc_SelectedIndexChanged);
            // 
            // groupControl9
            // 
            this.groupControl9.Controls.Add(this.labelControl43);
            this.groupControl9.Controls.Add(this.txtGCAccessToken);
            this.groupControl9.Controls.Add(this.labelControl59);
            this.groupControl9.Controls.Add(this.txtGCCurrency);
            this.groupControl9.Controls.Add(this.btnGCcurrency);
            this.groupControl9.Controls.Add(this.labelControl47);
            this.groupControl9.Controls.Add(this.txtVATcode);
            this.groupControl9.Controls.Add(this.btnVATcode);
            this.groupControl9.Controls.Add(this.labelControl53);
            this.groupControl9.Controls.Add(this.txtGCAccount);
            this.groupControl9.Controls.Add(this.btnacc);
            this.groupControl9.Controls.Add(this.txtGCAccountDesc);
            this.groupControl9.Controls.Add(this.labelControl54);
            this.groupControl9.Controls.Add(this.dateGCcreatedAfter);
            this.groupControl9.Controls.Add(this.labelControl48);
            this.groupControl9.Controls.Add(this.cmbPostDoc);
            this.groupControl9.Location = new System.Drawing.Point(12, 12);
            this.groupControl9.Name = "groupControl9";
            this.groupControl9.Size = new System.Drawing.Size(634, 200);
            this.groupControl9.TabIndex = 143;
            this.groupControl9.Text = "GoCardless";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(676, 490);
            this.xtraTabPage1.Text = "Company";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupControl1);
            this.xtraTabPage2.Controls.Add(this.groupControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(676, 490);
            this.xtraTabPage2.Text = "Currency and Accounts";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.groupControl3);
            this.xtraTabPage3.Controls.Add(this.groupControl4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(676, 490);
            this.xtraTabPage3.Text = "Periods";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.groupControl6);
            this.xtraTabPage4.Controls.Add(this.panelControl2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(676, 490);
            this.xtraTabPage4.Text = "Journals";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.groupControl7);
            this.xtraTabPage5.Controls.Add(this.panelControl3);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(676, 490);
            this.xtraTabPage5.Text = "Analysis";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.groupControl8);
            this.xtraTabPage6.Controls.Add(this.groupControl5);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(676, 490);
            this.xtraTabPage6.Text = "Reports";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.groupControl9);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(676, 490);
            this.xtraTabPage7.Text = "GoCardless";
            // 
            // panelFoot
            // 
            this.panelFoot.Controls.Add(this.btnSave);
            this.panelFoot.Controls.Add(this.btnCancel);
            this.panelFoot.Controls.Add(this.btnExit);
            this.panelFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFoot.Location = new System.Drawing.Point(0, 516);
            this.panelFoot.Name = "panelFoot";
            this.panelFoot.Size = new System.Drawing.Size(640, 44);
            this.panelFoot.TabIndex = 148;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(391, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 145;
            this.btnSave.Text = "Edit";
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(472, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 146;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(553, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 147;
            this.btnExit.Text = "Exit";
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelControl49
            // 
            this.labelControl49.Location = new System.Drawing.Point(0, 0);
            this.labelControl49.Name = "labelControl49";
            this.labelControl49.Size = new System.Drawing.Size(10, 13);
            this.labelControl49.TabIndex = 149;
            this.labelControl49.Text = "";
            this.labelControl49.Visible = false;
            // 
            // NominalOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 560);
            this.Controls.Add(this.Gocardless);
            this.Controls.Add(this.panelFoot);
            this.Controls.Add(this.labelControl49);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.KeyPreview = true;
            this.Name = "NominalOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nominal Ledger Options";
            this.Load += new System.EventHandler(this.NominalOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Gocardless)).EndInit();
            this.Gocardless.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddr4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATRegNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompRegNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMultCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHostCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRetainedProfitAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetainedProfitAccDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookReceiptVATAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookReceiptVATAccDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookPayVATAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookPayVATAccDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForeignFluAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtForeignFluAccDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCurrPeriodYr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoOfPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateAsDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateLastTranDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPostingPrevYr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPostingFutureYr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPostingPrevPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllPostingFuturePeri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtLastJrnlNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMAxNoEntries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInclVATCodeinJournal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBrowseMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDefSerachColum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRefSearchScreen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkReqAnal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPrim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFinSumm6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboDefReportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintToDotMatrix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReqThousondSep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsLandScape.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNlAccCurrBal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnablePaging.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHideDeleteOption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtGCAccessToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGCAccountDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateGCcreatedAfter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostDoc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl9)).EndInit();
            this.groupControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelFoot)).EndInit();
            this.panelFoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.PanelControl panelFoot;
    }
}
