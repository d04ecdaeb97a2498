using FastReport;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;

namespace ZalmeNia
{
    public partial class Dashboard
    {
        /// <summary>
        /// Builds Nominal, Financials and SOP menus; BeginInit batches control setup.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dashboard));
            this.imgFormsImages = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenuSetup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuReports = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.barBtnFcGainOrLoss = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuCreditNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAutoPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFormsImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuReports)).BeginInit();
            this.SuspendLayout();
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.FloatLocation = new System.Drawing.Point(401, 160);
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // ribbonPageNominal
            // 
            this.ribbonPageNominal.Appearance.Options.UseBackColor = true;
            this.ribbonPageNominal.Appearance.Options.UseBorderColor = true;
            this.ribbonPageNominal.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPGClosePeriodNL});
            this.ribbonPageNominal.Name = "ribbonPageNominal";
            this.ribbonPageNominal.Text = "Nominal";
            // 
            // ribbonPGClosePeriodNL
            // 
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.barBtnNominalAcc);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.brbtnNewAcc, true);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.brbtnAccRecord);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.barBtnGroups);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.brbtnTemplate);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.brbtnJournal);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.brbtnVATJournal);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.brbtnNLPayments);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.brbtnNLReceipts);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.barSubIReportNominal, true);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.barSubIViewNominal, true);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.barBtnClosePeriodNL, true);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.brbtnNLFcReval);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.barSubIsetUPNominal, true);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.barbtnCloseCompNominal);
            this.ribbonPGClosePeriodNL.ItemLinks.Add(this.barSubITransactionNominal);
            this.ribbonPGClosePeriodNL.Name = "ribbonPGClosePeriodNL";
            this.ribbonPGClosePeriodNL.ShowCaptionButton = false;
            this.ribbonPGClosePeriodNL.Text = "Nominal Menu";
            // 
            // barBtnNominalAcc
            // 
            this.barBtnNominalAcc.Caption = "Nominal Account List";
            this.barBtnNominalAcc.Id = 23;
            this.barBtnNominalAcc.ImageOptions.ImageIndex = 0;
            this.barBtnNominalAcc.Name = "barBtnNominalAcc";
            this.barBtnNominalAcc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnNominalAcc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnNominalAcc_ItemClick);
            // 
            // brbtnNewAcc
            // 
            this.brbtnNewAcc.Caption = "New";
            this.brbtnNewAcc.Id = 35;
            this.brbtnNewAcc.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_add;
            this.brbtnNewAcc.Name = "brbtnNewAcc";
            this.brbtnNewAcc.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnNewAcc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnNewAcc_ItemClick);
            // 
            // brbtnAccRecord
            // 
            this.brbtnAccRecord.Caption = "Record";
            this.brbtnAccRecord.Id = 36;
            this.brbtnAccRecord.ImageOptions.Image = global::ZalmeNia.Properties.Resources.folder_into;
            this.brbtnAccRecord.Name = "brbtnAccRecord";
            this.brbtnAccRecord.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnAccRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnAccRecord_ItemClick);
            // 
            // barBtnGroups
            // 
            this.barBtnGroups.Caption = "Groups";
            this.barBtnGroups.Id = 110;
            this.barBtnGroups.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barBtnGroups.ImageOptions.LargeImage")));
            this.barBtnGroups.Name = "barBtnGroups";
            this.barBtnGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnGroups_ItemClick);
            // 
            // brbtnTemplate
            // 
            this.brbtnTemplate.Caption = "Template";
            this.brbtnTemplate.Id = 37;
            this.brbtnTemplate.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_text;
            this.brbtnTemplate.Name = "brbtnTemplate";
            this.brbtnTemplate.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnTemplate_ItemClick);
            // 
            // brbtnJournal
            // 
            this.brbtnJournal.Caption = "Journal";
            this.brbtnJournal.Id = 38;
            this.brbtnJournal.ImageOptions.Image = global::ZalmeNia.Properties.Resources.notebook3;
            this.brbtnJournal.Name = "brbtnJournal";
            this.brbtnJournal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnJournal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnJournal_ItemClick);
            // 
            // brbtnVATJournal
            // 
            this.brbtnVATJournal.Caption = "VAT Journal";
            this.brbtnVATJournal.Id = 39;
            this.brbtnVATJournal.ImageOptions.Image = global::ZalmeNia.Properties.Resources.notebook_edit;
            this.brbtnVATJournal.Name = "brbtnVATJournal";
            this.brbtnVATJournal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnVATJournal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnVATJournal_ItemClick);
            // 
            // brbtnNLPayments
            // 
            this.brbtnNLPayments.Caption = "Payments";
            this.brbtnNLPayments.Id = 40;
            this.brbtnNLPayments.ImageOptions.Image = global::ZalmeNia.Properties.Resources.money2_32x32;
            this.brbtnNLPayments.Name = "brbtnNLPayments";
            this.brbtnNLPayments.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnNLPayments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnNLPayments_ItemClick);
            // 
            // brbtnNLReceipts
            // 
            this.brbtnNLReceipts.Caption = "Receipts";
            this.brbtnNLReceipts.Id = 41;
            this.brbtnNLReceipts.ImageOptions.Image = global::ZalmeNia.Properties.Resources.receipt_32x32;
            this.brbtnNLReceipts.Name = "brbtnNLReceipts";
            this.brbtnNLReceipts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnNLReceipts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnNLReceipts_ItemClick);
            // 
            // barSubIReportNominal
            // 
            this.barSubIReportNominal.Caption = "Report";
            this.barSubIReportNominal.Id = 238;
            this.barSubIReportNominal.ImageOptions.ImageIndex = 16;
            this.barSubIReportNominal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTransactionListRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCashListRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCashAccRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAccountsRptNom, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTrialBalanceRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButProfitAndLossRpt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPLAnlDetRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButBalanceSheetRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFinSummRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButMagmntRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIDesignReportNom, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFCTransactionListing, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFCNLAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButGrTransRptNom, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButNLVATRptNom, true)});
            this.barSubIReportNominal.Name = "barSubIReportNominal";
            this.barSubIReportNominal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButTransactionListRptNom
            // 
            this.barButTransactionListRptNom.Caption = "Transaction Listing";
            this.barButTransactionListRptNom.Id = 239;
            this.barButTransactionListRptNom.Name = "barButTransactionListRptNom";
            this.barButTransactionListRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButTransactionListRptNom_ItemClick);
            // 
            // barButCashListRptNom
            // 
            this.barButCashListRptNom.Caption = "Cash Listing";
            this.barButCashListRptNom.Id = 240;
            this.barButCashListRptNom.Name = "barButCashListRptNom";
            this.barButCashListRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCashListRptNom_ItemClick);
            // 
            // barButCashAccRptNom
            // 
            this.barButCashAccRptNom.Caption = "Cash Accounts";
            this.barButCashAccRptNom.Enabled = false;
            this.barButCashAccRptNom.Id = 241;
            this.barButCashAccRptNom.Name = "barButCashAccRptNom";
            this.barButCashAccRptNom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButAccountsRptNom
            // 
            this.barButAccountsRptNom.Caption = "Accounts";
            this.barButAccountsRptNom.Id = 242;
            this.barButAccountsRptNom.Name = "barButAccountsRptNom";
            this.barButAccountsRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAccountsRptNom_ItemClick);
            // 
            // barButTrialBalanceRptNom
            // 
            this.barButTrialBalanceRptNom.Caption = "Trial Balance";
            this.barButTrialBalanceRptNom.Id = 243;
            this.barButTrialBalanceRptNom.Name = "barButTrialBalanceRptNom";
            this.barButTrialBalanceRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButTrialBalanceRptNom_ItemClick);
            // 
            // barButProfitAndLossRpt
            // 
            this.barButProfitAndLossRpt.Caption = "Profit && Loss";
            this.barButProfitAndLossRpt.Id = 244;
            this.barButProfitAndLossRpt.Name = "barButProfitAndLossRpt";
            this.barButProfitAndLossRpt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButProfitAndLossRpt_ItemClick);
            // 
            // barButPLAnlDetRptNom
            // 
            this.barButPLAnlDetRptNom.Caption = "P&&L(Analysis Detail Report)";
            this.barButPLAnlDetRptNom.Enabled = false;
            this.barButPLAnlDetRptNom.Id = 250;
            this.barButPLAnlDetRptNom.Name = "barButPLAnlDetRptNom";
            this.barButPLAnlDetRptNom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButBalanceSheetRptNom
            // 
            this.barButBalanceSheetRptNom.Caption = "Balance Sheet";
            this.barButBalanceSheetRptNom.Id = 247;
            this.barButBalanceSheetRptNom.Name = "barButBalanceSheetRptNom";
            this.barButBalanceSheetRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButBalanceSheetRptNom_ItemClick);
            // 
            // barButFinSummRptNom
            // 
            this.barButFinSummRptNom.Caption = "Financial Summary";
            this.barButFinSummRptNom.Id = 248;
            this.barButFinSummRptNom.Name = "barButFinSummRptNom";
            this.barButFinSummRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButFinSummRptNom_ItemClick);
            // 
            // barButMagmntRptNom
            // 
            this.barButMagmntRptNom.Caption = "Management Reports";
            this.barButMagmntRptNom.Id = 249;
            this.barButMagmntRptNom.Name = "barButMagmntRptNom";
            this.barButMagmntRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButMagmntRptNom_ItemClick);
            // 
            // barSubIDesignReportNom
            // 
            this.barSubIDesignReportNom.Caption = "Design Report";
            this.barSubIDesignReportNom.Id = 251;
            this.barSubIDesignReportNom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDesignBalSheetRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDesignPLRptNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDesignMngmntRptNom)});
            this.barSubIDesignReportNom.Name = "barSubIDesignReportNom";
            // 
            // barButDesignBalSheetRptNom
            // 
            this.barButDesignBalSheetRptNom.Caption = "Balance Sheet";
            this.barButDesignBalSheetRptNom.Id = 252;
            this.barButDesignBalSheetRptNom.Name = "barButDesignBalSheetRptNom";
            this.barButDesignBalSheetRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDesignBalSheetRptNom_ItemClick);
            // 
            // barButDesignPLRptNom
            // 
            this.barButDesignPLRptNom.Caption = "Profit && Loss";
            this.barButDesignPLRptNom.Id = 253;
            this.barButDesignPLRptNom.Name = "barButDesignPLRptNom";
            this.barButDesignPLRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDesignPLRptNom_ItemClick);
            // 
            // barButDesignMngmntRptNom
            // 
            this.barButDesignMngmntRptNom.Caption = "Managment Report";
            this.barButDesignMngmntRptNom.Id = 255;
            this.barButDesignMngmntRptNom.Name = "barButDesignMngmntRptNom";
            this.barButDesignMngmntRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDesignMngmntRptNom_ItemClick);
            // 
            // barBtnFCTransactionListing
            // 
            this.barBtnFCTransactionListing.Caption = "FC Transaction Listing";
            this.barBtnFCTransactionListing.Id = 256;
            this.barBtnFCTransactionListing.Name = "barBtnFCTransactionListing";
            this.barBtnFCTransactionListing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFCTransactionListing_ItemClick);
            // 
            // barBtnFCNLAccount
            // 
            this.barBtnFCNLAccount.Caption = "FC Accounts";
            this.barBtnFCNLAccount.Id = 257;
            this.barBtnFCNLAccount.Name = "barBtnFCNLAccount";
            this.barBtnFCNLAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFCNLAccount_ItemClick);
            // 
            // barButGrTransRptNom
            // 
            this.barButGrTransRptNom.Caption = "Group Transaction";
            this.barButGrTransRptNom.Id = 258;
            this.barButGrTransRptNom.Name = "barButGrTransRptNom";
            this.barButGrTransRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButGrTransRptNom_ItemClick);
            // 
            // barButNLVATRptNom
            // 
            this.barButNLVATRptNom.Caption = "NL VAT Report";
            this.barButNLVATRptNom.Id = 259;
            this.barButNLVATRptNom.Name = "barButNLVATRptNom";
            this.barButNLVATRptNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButNLVATRptNom_ItemClick);
            // 
            // barSubIViewNominal
            // 
            this.barSubIViewNominal.Caption = "View";
            this.barSubIViewNominal.Id = 215;
            this.barSubIViewNominal.ImageOptions.ImageIndex = 13;
            this.barSubIViewNominal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButToolbarNominal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAccList),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButBankAcc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAccEnquiry, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileUsageNominal, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButFileStatNominal)});
            this.barSubIViewNominal.Name = "barSubIViewNominal";
            this.barSubIViewNominal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButToolbarNominal
            // 
            this.barButToolbarNominal.Caption = "Toolbar";
            this.barButToolbarNominal.Enabled = false;
            this.barButToolbarNominal.Id = 216;
            this.barButToolbarNominal.Name = "barButToolbarNominal";
            this.barButToolbarNominal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButAccList
            // 
            this.barButAccList.Caption = "Account List";
            this.barButAccList.Enabled = false;
            this.barButAccList.Id = 217;
            this.barButAccList.Name = "barButAccList";
            this.barButAccList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButBankAcc
            // 
            this.barButBankAcc.Caption = "Bank Account";
            this.barButBankAcc.Enabled = false;
            this.barButBankAcc.Id = 218;
            this.barButBankAcc.Name = "barButBankAcc";
            this.barButBankAcc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnAccEnquiry
            // 
            this.barBtnAccEnquiry.Caption = "Account Enquiry";
            this.barBtnAccEnquiry.Id = 219;
            this.barBtnAccEnquiry.Name = "barBtnAccEnquiry";
            this.barBtnAccEnquiry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAccEnquiry_ItemClick);
            // 
            // barButFileUsageNominal
            // 
            this.barButFileUsageNominal.Caption = "File Usage";
            this.barButFileUsageNominal.Enabled = false;
            this.barButFileUsageNominal.Id = 220;
            this.barButFileUsageNominal.Name = "barButFileUsageNominal";
            this.barButFileUsageNominal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButFileStatNominal
            // 
            this.barButFileStatNominal.Caption = "File Statastics";
            this.barButFileStatNominal.Enabled = false;
            this.barButFileStatNominal.Id = 221;
            this.barButFileStatNominal.Name = "barButFileStatNominal";
            this.barButFileStatNominal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnClosePeriodNL
            // 
            this.barBtnClosePeriodNL.Caption = "Close Period";
            this.barBtnClosePeriodNL.Id = 563;
            this.barBtnClosePeriodNL.ImageOptions.ImageIndex = 27;
            this.barBtnClosePeriodNL.Name = "barBtnClosePeriodNL";
            this.barBtnClosePeriodNL.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnClosePeriodNL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnClosePeriodNL_ItemClick);
            // 
            // brbtnNLFcReval
            // 
            this.brbtnNLFcReval.Caption = "Revalue FC Account";
            this.brbtnNLFcReval.Id = 42;
            this.brbtnNLFcReval.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Transfer_32x32;
            this.brbtnNLFcReval.Name = "brbtnNLFcReval";
            this.brbtnNLFcReval.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnNLFcReval.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnNLFcReval_ItemClick);
            // 
            // barSubIsetUPNominal
            // 
            this.barSubIsetUPNominal.Caption = "Setup";
            this.barSubIsetUPNominal.Id = 222;
            this.barSubIsetUPNominal.ImageOptions.ImageIndex = 14;
            this.barSubIsetUPNominal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButAccGroups, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAnalysisCode),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButJnrlTemplate, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButBudgets, false),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButNominalOption, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, false, this.barButOLVATInfo, true)});
            this.barSubIsetUPNominal.Name = "barSubIsetUPNominal";
            this.barSubIsetUPNominal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barSubIsetUPNominal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubIsetUPNominal_ItemClick);
            // 
            // barButAccGroups
            // 
            this.barButAccGroups.Caption = "Account Groups";
            this.barButAccGroups.Id = 223;
            this.barButAccGroups.Name = "barButAccGroups";
            this.barButAccGroups.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButAnalysisCode
            // 
            this.barButAnalysisCode.Caption = "Analysis Code";
            this.barButAnalysisCode.Id = 224;
            this.barButAnalysisCode.Name = "barButAnalysisCode";
            this.barButAnalysisCode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAnalysisCode_ItemClick);
            // 
            // barButJnrlTemplate
            // 
            this.barButJnrlTemplate.Caption = "Journal Templates";
            this.barButJnrlTemplate.Id = 225;
            this.barButJnrlTemplate.Name = "barButJnrlTemplate";
            this.barButJnrlTemplate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButBudgets
            // 
            this.barButBudgets.Caption = "Budgets";
            this.barButBudgets.Id = 226;
            this.barButBudgets.Name = "barButBudgets";
            this.barButBudgets.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButNominalOption
            // 
            this.barButNominalOption.Caption = "Nominal Option";
            this.barButNominalOption.Id = 227;
            this.barButNominalOption.Name = "barButNominalOption";
            this.barButNominalOption.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButNominalOption_ItemClick);
            // 
            // barButOLVATInfo
            // 
            this.barButOLVATInfo.Caption = "Online VAT Information";
            this.barButOLVATInfo.Id = 228;
            this.barButOLVATInfo.Name = "barButOLVATInfo";
            this.barButOLVATInfo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barbtnCloseCompNominal
            // 
            this.barbtnCloseCompNominal.Caption = "Close Company";
            this.barbtnCloseCompNominal.Id = 83;
            this.barbtnCloseCompNominal.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barbtnCloseCompNominal.Name = "barbtnCloseCompNominal";
            this.barbtnCloseCompNominal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnCloseCompNominal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseCompNominal_ItemClick);
            // 
            // barSubITransactionNominal
            // 
            this.barSubITransactionNominal.Caption = "Transaction";
            this.barSubITransactionNominal.Id = 230;
            this.barSubITransactionNominal.ImageOptions.ImageIndex = 15;
            this.barSubITransactionNominal.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButJournalEntryNom),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCashBookPay, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButCashBookReceipt),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButRevalueFCAccNom, true)});
            this.barSubITransactionNominal.Name = "barSubITransactionNominal";
            this.barSubITransactionNominal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barSubITransactionNominal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButJournalEntryNom
            // 
            this.barButJournalEntryNom.Caption = "Journal Entry";
            this.barButJournalEntryNom.Id = 231;
            this.barButJournalEntryNom.Name = "barButJournalEntryNom";
            this.barButJournalEntryNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButJournalEntryNom_ItemClick);
            // 
            // barButCashBookPay
            // 
            this.barButCashBookPay.Caption = "Cash Book Payment";
            this.barButCashBookPay.Id = 232;
            this.barButCashBookPay.Name = "barButCashBookPay";
            this.barButCashBookPay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCashBookPay_ItemClick);
            // 
            // barButCashBookReceipt
            // 
            this.barButCashBookReceipt.Caption = "Cash Book Receipts";
            this.barButCashBookReceipt.Id = 233;
            this.barButCashBookReceipt.Name = "barButCashBookReceipt";
            this.barButCashBookReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButCashBookReceipt_ItemClick);
            // 
            // barButRevalueFCAccNom
            // 
            this.barButRevalueFCAccNom.Caption = "Revalue FC Account";
            this.barButRevalueFCAccNom.Id = 237;
            this.barButRevalueFCAccNom.Name = "barButRevalueFCAccNom";
            this.barButRevalueFCAccNom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButRevalueFCAccNom_ItemClick);
            // 
            // barButPLMonthlyAnlRpt
            // 
            this.barButPLMonthlyAnlRpt.Caption = "P&&L(Monthly Analysis)";
            this.barButPLMonthlyAnlRpt.Enabled = false;
            this.barButPLMonthlyAnlRpt.Id = 245;
            this.barButPLMonthlyAnlRpt.Name = "barButPLMonthlyAnlRpt";
            // 
            // barButPLCostCetreAnlRptNom
            // 
            this.barButPLCostCetreAnlRptNom.Caption = "P&&L-(Cost Centre Analysis)";
            this.barButPLCostCetreAnlRptNom.Enabled = false;
            this.barButPLCostCetreAnlRptNom.Id = 246;
            this.barButPLCostCetreAnlRptNom.Name = "barButPLCostCetreAnlRptNom";
            // 
            // barBtnSales
            // 
            this.barBtnSales.Caption = "Sales List";
            this.barBtnSales.Description = "Sales";
            this.barBtnSales.Id = 28;
            this.barBtnSales.ImageOptions.ImageIndex = 1;
            this.barBtnSales.Name = "barBtnSales";
            this.barBtnSales.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSales_ItemClick);
            // 
            // barBtnPurchase
            // 
            this.barBtnPurchase.Caption = "Purchase List";
            this.barBtnPurchase.Id = 30;
            this.barBtnPurchase.ImageOptions.ImageIndex = 2;
            this.barBtnPurchase.Name = "barBtnPurchase";
            this.barBtnPurchase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPurchase_ItemClick);
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.brbtnFinancials);
            this.ribbonPageGroup4.ItemLinks.Add(this.barBtnAudit, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.barBtnTB, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.barBtnPL);
            this.ribbonPageGroup4.ItemLinks.Add(this.barBtnBalance);
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItemCOA, true);
            this.ribbonPageGroup4.ItemLinks.Add(this.barBtnBudget);
            this.ribbonPageGroup4.ItemLinks.Add(this.brbtnVAT100);
            this.ribbonPageGroup4.ItemLinks.Add(this.barBtnFinSumm);
            this.ribbonPageGroup4.ItemLinks.Add(this.barbtnVatMerge);
            this.ribbonPageGroup4.ItemLinks.Add(this.barbtnCloseCompFin);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Financials";
            // 
            // brbtnFinancials
            // 
            this.brbtnFinancials.Caption = "Financials";
            this.brbtnFinancials.Id = 33;
            this.brbtnFinancials.ImageOptions.ImageIndex = 6;
            this.brbtnFinancials.Name = "brbtnFinancials";
            this.brbtnFinancials.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnFinancials.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnFinancials_ItemClick);
            // 
            // barBtnAudit
            // 
            this.barBtnAudit.Caption = "Audit";
            this.barBtnAudit.Id = 120;
            this.barBtnAudit.ImageOptions.ImageIndex = 18;
            this.barBtnAudit.Name = "barBtnAudit";
            this.barBtnAudit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnAudit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAudit_ItemClick);
            // 
            // barBtnTB
            // 
            this.barBtnTB.Caption = "TB";
            this.barBtnTB.Id = 115;
            this.barBtnTB.ImageOptions.ImageIndex = 4;
            this.barBtnTB.Name = "barBtnTB";
            this.barBtnTB.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnTB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnTB_ItemClick);
            // 
            // barBtnPL
            // 
            this.barBtnPL.Caption = "P&&L";
            this.barBtnPL.Id = 116;
            this.barBtnPL.ImageOptions.ImageIndex = 24;
            this.barBtnPL.Name = "barBtnPL";
            this.barBtnPL.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnPL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPL_ItemClick);
            // 
            // barBtnBalance
            // 
            this.barBtnBalance.Caption = "Balance";
            this.barBtnBalance.Id = 117;
            this.barBtnBalance.ImageOptions.ImageIndex = 37;
            this.barBtnBalance.Name = "barBtnBalance";
            this.barBtnBalance.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBalance_ItemClick);
            // 
            // barSubItemCOA
            // 
            this.barSubItemCOA.Caption = "COA";
            this.barSubItemCOA.Id = 121;
            this.barSubItemCOA.ImageOptions.ImageIndex = 38;
            this.barSubItemCOA.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPnL),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBalSheet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnMIS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnAccGroups, true)});
            this.barSubItemCOA.Name = "barSubItemCOA";
            this.barSubItemCOA.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barBtnPnL
            // 
            this.barBtnPnL.Caption = "P&&L";
            this.barBtnPnL.Id = 122;
            this.barBtnPnL.Name = "barBtnPnL";
            this.barBtnPnL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPnL_ItemClick);
            // 
            // barBtnBalSheet
            // 
            this.barBtnBalSheet.Caption = "BS";
            this.barBtnBalSheet.Id = 123;
            this.barBtnBalSheet.Name = "barBtnBalSheet";
            this.barBtnBalSheet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBalSheet_ItemClick);
            // 
            // barBtnMIS
            // 
            this.barBtnMIS.Caption = "MIS";
            this.barBtnMIS.Id = 124;
            this.barBtnMIS.Name = "barBtnMIS";
            this.barBtnMIS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMIS_ItemClick);
            // 
            // barBtnAccGroups
            // 
            this.barBtnAccGroups.Caption = "Account Groups";
            this.barBtnAccGroups.Id = 125;
            this.barBtnAccGroups.Name = "barBtnAccGroups";
            this.barBtnAccGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAccGroups_ItemClick);
            // 
            // barBtnBudget
            // 
            this.barBtnBudget.Caption = "Budget";
            this.barBtnBudget.Id = 118;
            this.barBtnBudget.ImageOptions.ImageIndex = 15;
            this.barBtnBudget.Name = "barBtnBudget";
            this.barBtnBudget.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnBudget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBudget_ItemClick);
            // 
            // brbtnVAT100
            // 
            this.brbtnVAT100.Caption = "VAT 100";
            this.brbtnVAT100.Id = 549;
            this.brbtnVAT100.ImageOptions.ImageIndex = 6;
            this.brbtnVAT100.Name = "brbtnVAT100";
            this.brbtnVAT100.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnVAT100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnVAT100_ItemClick);
            // 
            // barBtnFinSumm
            // 
            this.barBtnFinSumm.Caption = "Fin. summ.";
            this.barBtnFinSumm.Id = 126;
            this.barBtnFinSumm.ImageOptions.ImageIndex = 21;
            this.barBtnFinSumm.Name = "barBtnFinSumm";
            this.barBtnFinSumm.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnFinSumm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnFinSumm_ItemClick);
            // 
            // barbtnVatMerge
            // 
            this.barbtnVatMerge.Caption = "VAT100 Merge";
            this.barbtnVatMerge.Id = 381;
            this.barbtnVatMerge.ImageOptions.Image = global::ZalmeNia.Properties.Resources.data_transfer;
            this.barbtnVatMerge.Name = "barbtnVatMerge";
            this.barbtnVatMerge.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnVatMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnVatMerge_ItemClick);
            // 
            // barbtnCloseCompFin
            // 
            this.barbtnCloseCompFin.Caption = "Close Company";
            this.barbtnCloseCompFin.Id = 85;
            this.barbtnCloseCompFin.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barbtnCloseCompFin.Name = "barbtnCloseCompFin";
            this.barbtnCloseCompFin.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnCloseCompFin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseCompFin_ItemClick);
            // 
            // barBtnBank
            // 
            this.barBtnBank.Caption = "Bank";
            this.barBtnBank.Id = 40;
            this.barBtnBank.ImageOptions.ImageIndex = 6;
            this.barBtnBank.Name = "barBtnBank";
            this.barBtnBank.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnBank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBank_ItemClick);
            // 
            // barBtnStock
            // 
            this.barBtnStock.Caption = "Product List";
            this.barBtnStock.Id = 32;
            this.barBtnStock.ImageOptions.ImageIndex = 3;
            this.barBtnStock.Name = "barBtnStock";
            this.barBtnStock.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnStock_ItemClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnSop);
            this.ribbonPageGroup1.ItemLinks.Add(this.brbtnSODesign, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.brbtnSOEnter);
            this.ribbonPageGroup1.ItemLinks.Add(this.brbtnSOPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.brbtnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.brbtnSOProduct, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.brbtnSOCustomer);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubIReportSOP, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSOPDiscountMatrix, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.barBtnDeleteDocumentSOP);
            this.ribbonPageGroup1.ItemLinks.Add(this.brbtnSOSetup);
            this.ribbonPageGroup1.ItemLinks.Add(this.barbtnCloseCompSOP);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "SOP Menu";
            // 
            // barbtnSop
            // 
            this.barbtnSop.Caption = "Document List";
            this.barbtnSop.Id = 29;
            this.barbtnSop.ImageOptions.ImageIndex = 4;
            this.barbtnSop.Name = "barbtnSop";
            this.barbtnSop.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnSop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnSop_ItemClick);
            // 
            // brbtnSODesign
            // 
            this.brbtnSODesign.Caption = "Design";
            this.brbtnSODesign.Id = 57;
            this.brbtnSODesign.ImageOptions.Image = global::ZalmeNia.Properties.Resources.notebook_edit1;
            this.brbtnSODesign.Name = "brbtnSODesign";
            this.brbtnSODesign.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnSODesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSODesign_ItemClick);
            // 
            // brbtnSOEnter
            // 
            this.brbtnSOEnter.Caption = "Enter";
            this.brbtnSOEnter.Id = 58;
            this.brbtnSOEnter.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_add;
            this.brbtnSOEnter.Name = "brbtnSOEnter";
            this.brbtnSOEnter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnSOEnter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSOEnter_ItemClick);
            // 
            // brbtnSOPrint
            // 
            this.brbtnSOPrint.Caption = "Print";
            this.brbtnSOPrint.Id = 59;
            this.brbtnSOPrint.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer21;
            this.brbtnSOPrint.Name = "brbtnSOPrint";
            this.brbtnSOPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnSOPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSOPrint_ItemClick);
            // 
            // brbtnEdit
            // 
            this.brbtnEdit.Caption = "Edit";
            this.brbtnEdit.Id = 60;
            this.brbtnEdit.ImageOptions.Image = global::ZalmeNia.Properties.Resources.edit1;
            this.brbtnEdit.Name = "brbtnEdit";
            this.brbtnEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnEdit_ItemClick);
            // 
            // brbtnSOProduct
            // 
            this.brbtnSOProduct.Caption = "Product";
            this.brbtnSOProduct.Id = 61;
            this.brbtnSOProduct.ImageOptions.Image = global::ZalmeNia.Properties.Resources.product_blue;
            this.brbtnSOProduct.Name = "brbtnSOProduct";
            this.brbtnSOProduct.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnSOProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSOProduct_ItemClick);
            // 
            // brbtnSOCustomer
            // 
            this.brbtnSOCustomer.Caption = "Customer";
            this.brbtnSOCustomer.Id = 62;
            this.brbtnSOCustomer.ImageOptions.Image = global::ZalmeNia.Properties.Resources.businessman;
            this.brbtnSOCustomer.Name = "brbtnSOCustomer";
            this.brbtnSOCustomer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnSOCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSOCustomer_ItemClick);
            // 
            // barSubIReportSOP
            // 
            this.barSubIReportSOP.Caption = "Report";
            this.barSubIReportSOP.Id = 372;
            this.barSubIReportSOP.ImageOptions.ImageIndex = 16;
            this.barSubIReportSOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDocListRptSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPendingDocListRptSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesAnlRptSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButPeriodSummRptSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubIReportDesignSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesAnalBByQtyRptSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSalesAnalBByValueRptSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTrackChangesRptSOP),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnDocumentReport)});
            this.barSubIReportSOP.Name = "barSubIReportSOP";
            this.barSubIReportSOP.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            // 
            // barButDocListRptSOP
            // 
            this.barButDocListRptSOP.Caption = "Document List";
            this.barButDocListRptSOP.Id = 413;
            this.barButDocListRptSOP.Name = "barButDocListRptSOP";
            this.barButDocListRptSOP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDocListRptSOP_ItemClick);
        }
    }
}
