using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.IO;
using System.Drawing;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Configuration;
using Microsoft.Win32;

namespace ZalmeNia
{
    public partial class Dashboard : RibbonForm
    {
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;

        /// <summary>
        /// Wires captions, Ids, images and click handlers for the purchase, SOP, POP, bank,
        /// period-close, import/export and ledger ribbon items. The popups' Manager is set to
        /// barManager1 so the drop-down buttons can open them.
        /// </summary>
        private void InitializeComponentPart7()
        {


            this.barSubISetUpPurchase.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpSupplier),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpSuppClass),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPurOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPurStatRptFile)});
            this.barSubISetUpPurchase.Name = "barSubISetUpPurchase";
            this.barSubISetUpPurchase.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            //
            // barButSetUpSupplier
            //
            this.barButSetUpSupplier.Caption = "Supplier";
            this.barButSetUpSupplier.Id = 500;
            this.barButSetUpSupplier.Name = "barButSetUpSupplier";
            this.barButSetUpSupplier.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barButSetUpSuppClass
            //
            this.barButSetUpSuppClass.Caption = "Supplier Classification";
            this.barButSetUpSuppClass.Id = 501;
            this.barButSetUpSuppClass.Name = "barButSetUpSuppClass";
            this.barButSetUpSuppClass.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barButSetUpPurOptions
            //
            this.barButSetUpPurOptions.Caption = "Purchases Ledger Options";
            this.barButSetUpPurOptions.Id = 502;
            this.barButSetUpPurOptions.Name = "barButSetUpPurOptions";
            this.barButSetUpPurOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButSetUpPurOptions_ItemClick);
            //
            // barButSetUpPurStatRptFile
            //
            this.barButSetUpPurStatRptFile.Caption = "Statement Report File";
            this.barButSetUpPurStatRptFile.Id = 503;
            this.barButSetUpPurStatRptFile.Name = "barButSetUpPurStatRptFile";
            this.barButSetUpPurStatRptFile.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            //
            // barSubISOP
            //
            this.barSubISOP.Caption = "SOP";
            this.barSubISOP.Id = 504;
            this.barSubISOP.ImageOptions.ImageIndex = 36;
            this.barSubISOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpDesignDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpSOPCust),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpSOPProd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpSOPSpcCustPric),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSEtUpSOPTemplates),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPeriodicDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpSOPOptions)});
            this.barSubISOP.Name = "barSubISOP";
            this.barSubISOP.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButSetUpDesignDoc
            // 
            this.barButSetUpDesignDoc.Caption = "Design Document";
            this.barButSetUpDesignDoc.Id = 505;
            this.barButSetUpDesignDoc.Name = "barButSetUpDesignDoc";
            this.barButSetUpDesignDoc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpSOPCust
            // 
            this.barButSetUpSOPCust.Caption = "Customers";
            this.barButSetUpSOPCust.Id = 506;
            this.barButSetUpSOPCust.Name = "barButSetUpSOPCust";
            this.barButSetUpSOPCust.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpSOPProd
            // 
            this.barButSetUpSOPProd.Caption = "Products";
            this.barButSetUpSOPProd.Id = 507;
            this.barButSetUpSOPProd.Name = "barButSetUpSOPProd";
            this.barButSetUpSOPProd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpSOPSpcCustPric
            // 
            this.barButSetUpSOPSpcCustPric.Caption = "Special Customer Prices";
            this.barButSetUpSOPSpcCustPric.Id = 508;
            this.barButSetUpSOPSpcCustPric.Name = "barButSetUpSOPSpcCustPric";
            this.barButSetUpSOPSpcCustPric.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSEtUpSOPTemplates
            // 
            this.barButSEtUpSOPTemplates.Caption = "Templates";
            this.barButSEtUpSOPTemplates.Id = 509;
            this.barButSEtUpSOPTemplates.Name = "barButSEtUpSOPTemplates";
            this.barButSEtUpSOPTemplates.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpPeriodicDoc
            // 
            this.barButSetUpPeriodicDoc.Caption = "Periodic Documents";
            this.barButSetUpPeriodicDoc.Id = 510;
            this.barButSetUpPeriodicDoc.Name = "barButSetUpPeriodicDoc";
            this.barButSetUpPeriodicDoc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpSOPOptions
            // 
            this.barButSetUpSOPOptions.Caption = "SOP Options";
            this.barButSetUpSOPOptions.Id = 511;
            this.barButSetUpSOPOptions.Name = "barButSetUpSOPOptions";
            this.barButSetUpSOPOptions.ItemClick += new ItemClickEventHandler(barButSetUpSOPOptions_ItemClick);
            // 
            // barSubIPOP
            // 
            this.barSubIPOP.Caption = "POP";
            this.barSubIPOP.Id = 512;
            this.barSubIPOP.ImageOptions.ImageIndex = 35;
            this.barSubIPOP.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPOPDesineDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPOPSupp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPOPProd),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPOPDiscMatrix),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPOPSpecSuppPric),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPOPTemplates),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPOPPeriodicDoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButSetUpPOPOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16)});
            this.barSubIPOP.Name = "barSubIPOP";
            this.barSubIPOP.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButSetUpPOPDesineDoc
            // 
            this.barButSetUpPOPDesineDoc.Caption = "Design Document";
            this.barButSetUpPOPDesineDoc.Id = 513;
            this.barButSetUpPOPDesineDoc.Name = "barButSetUpPOPDesineDoc";
            this.barButSetUpPOPDesineDoc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpPOPSupp
            // 
            this.barButSetUpPOPSupp.Caption = "Supplier";
            this.barButSetUpPOPSupp.Id = 514;
            this.barButSetUpPOPSupp.Name = "barButSetUpPOPSupp";
            this.barButSetUpPOPSupp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpPOPProd
            // 
            this.barButSetUpPOPProd.Caption = "Products";
            this.barButSetUpPOPProd.Id = 515;
            this.barButSetUpPOPProd.Name = "barButSetUpPOPProd";
            this.barButSetUpPOPProd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpPOPDiscMatrix
            // 
            this.barButSetUpPOPDiscMatrix.Caption = "Discount Matrix";
            this.barButSetUpPOPDiscMatrix.Id = 516;
            this.barButSetUpPOPDiscMatrix.Name = "barButSetUpPOPDiscMatrix";
            this.barButSetUpPOPDiscMatrix.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpPOPSpecSuppPric
            // 
            this.barButSetUpPOPSpecSuppPric.Caption = "Special Supplier Prices";
            this.barButSetUpPOPSpecSuppPric.Id = 517;
            this.barButSetUpPOPSpecSuppPric.Name = "barButSetUpPOPSpecSuppPric";
            this.barButSetUpPOPSpecSuppPric.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpPOPTemplates
            // 
            this.barButSetUpPOPTemplates.Caption = "Templates";
            this.barButSetUpPOPTemplates.Id = 518;
            this.barButSetUpPOPTemplates.Name = "barButSetUpPOPTemplates";
            this.barButSetUpPOPTemplates.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpPOPPeriodicDoc
            // 
            this.barButSetUpPOPPeriodicDoc.Caption = "Periodic Documents";
            this.barButSetUpPOPPeriodicDoc.Id = 519;
            this.barButSetUpPOPPeriodicDoc.Name = "barButSetUpPOPPeriodicDoc";
            this.barButSetUpPOPPeriodicDoc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButSetUpPOPOptions
            // 
            this.barButSetUpPOPOptions.Caption = "POP Options";
            this.barButSetUpPOPOptions.Id = 520;
            this.barButSetUpPOPOptions.Name = "barButSetUpPOPOptions";
            this.barButSetUpPOPOptions.ItemClick += new ItemClickEventHandler(barButSetUpPOPOptions_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "barButtonItem16";
            this.barButtonItem16.Id = 521;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnSystematicsImport
            // 
            this.btnSystematicsImport.Caption = "Systematics Import";
            this.btnSystematicsImport.Id = 523;
            this.btnSystematicsImport.Name = "btnSystematicsImport";
            btnSystematicsImport.ItemClick += new ItemClickEventHandler(btnSystematicsImport_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 525;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barBtnSalesAnalysisFixed
            // 
            this.barBtnSalesAnalysisFixed.Caption = "Fixed";
            this.barBtnSalesAnalysisFixed.Id = 526;
            this.barBtnSalesAnalysisFixed.Name = "barBtnSalesAnalysisFixed";
            // 
            // barBtnSalesAnlysCustomisable
            // 
            this.barBtnSalesAnlysCustomisable.Caption = "Customisable";
            this.barBtnSalesAnlysCustomisable.Id = 527;
            this.barBtnSalesAnlysCustomisable.Name = "barBtnSalesAnlysCustomisable";
            // 
            // barButSearch1
            //
            this.barButSearch1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButSearch1.Caption = "barButSearch";
            this.barButSearch1.Id = 541;
            this.barButSearch1.Name = "barButSearch1";
            // 
            // barButDelCurLine1
            // 
            this.barButDelCurLine1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButDelCurLine1.Caption = "barButDelCurLine";
            this.barButDelCurLine1.Id = 542;
            this.barButDelCurLine1.Name = "barButDelCurLine1";
            // 
            // barButRepPreLine1
            // 
            this.barButRepPreLine1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButRepPreLine1.Caption = "barButRepPreLine";
            this.barButRepPreLine1.Id = 543;
            this.barButRepPreLine1.Name = "barButRepPreLine1";
            // 
            // barButRepPreCell1
            // 
            this.barButRepPreCell1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButRepPreCell1.Caption = "barButRepPreCell";
            this.barButRepPreCell1.Id = 544;
            this.barButRepPreCell1.Name = "barButRepPreCell1";
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "Report";
            this.barSubItem8.Id = 545;
            this.barSubItem8.ImageOptions.ImageIndex = 16;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButTransactionListRptBank),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCashListingBank),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAccountsRptBank, true)});
            this.barSubItem8.Name = "barSubItem8";
            this.barSubItem8.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButTransactionListRptBank
            // 
            this.barButTransactionListRptBank.Caption = "Transaction Listing";
            this.barButTransactionListRptBank.Id = 546;
            this.barButTransactionListRptBank.Name = "barButTransactionListRptBank";
            this.barButTransactionListRptBank.ItemClick += new ItemClickEventHandler(barButTransactionListRptBank_ItemClick);
            // 
            // barBtnCashListingBank
            // 
            this.barBtnCashListingBank.Caption = "Cash Listing";
            this.barBtnCashListingBank.Id = 547;
            this.barBtnCashListingBank.Name = "barBtnCashListingBank";
            this.barBtnCashListingBank.ItemClick += new ItemClickEventHandler(barBtnCashListingBank_ItemClick);
            // 
            // barButAccountsRptBank
            // 
            this.barButAccountsRptBank.Caption = "Accounts";
            this.barButAccountsRptBank.Id = 548;
            this.barButAccountsRptBank.Name = "barButAccountsRptBank";
            this.barButAccountsRptBank.ItemClick += new ItemClickEventHandler(barButAccountsRptBank_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "barButtonItem15";
            this.barButtonItem15.Id = 558;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "barButtonItem19";
            this.barButtonItem19.Id = 559;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barBtnClosePeriod
            // 
            this.barBtnClosePeriod.Caption = "Close Period";
            this.barBtnClosePeriod.Id = 560;
            this.barBtnClosePeriod.ImageOptions.ImageIndex = 27;
            this.barBtnClosePeriod.Name = "barBtnClosePeriod";
            this.barBtnClosePeriod.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barBtnClosePeriod.ItemClick += new ItemClickEventHandler(barBtnClosePeriod_ItemClick);
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "barButtonItem20";
            this.barButtonItem20.Id = 561;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barBtnPLClosePeriod
            // 
            this.barBtnPLClosePeriod.Caption = "Close Period";
            this.barBtnPLClosePeriod.Id = 562;
            this.barBtnPLClosePeriod.ImageOptions.ImageIndex = 27;
            this.barBtnPLClosePeriod.Name = "barBtnPLClosePeriod";
            this.barBtnPLClosePeriod.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barBtnPLClosePeriod.ItemClick += new ItemClickEventHandler(barBtnPLClosePeriod_ItemClick);
            // 
            // barBtnBKClosePeriod
            // 
            this.barBtnBKClosePeriod.Caption = "Close Period";
            this.barBtnBKClosePeriod.Id = 564;
            this.barBtnBKClosePeriod.ImageOptions.ImageIndex = 27;
            this.barBtnBKClosePeriod.Name = "barBtnBKClosePeriod";
            this.barBtnBKClosePeriod.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barBtnBKClosePeriod.ItemClick += new ItemClickEventHandler(barBtnBKClosePeriod_ItemClick);
            // 
            // barBtnDORREVIKClosePeriod
            // 
            this.barBtnDORREVIKClosePeriod.Caption = "Close Period";
            this.barBtnDORREVIKClosePeriod.Id = 565;
            this.barBtnDORREVIKClosePeriod.ImageOptions.ImageIndex = 27;
            this.barBtnDORREVIKClosePeriod.Name = "barBtnDORREVIKClosePeriod";
            this.barBtnDORREVIKClosePeriod.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barBtnDORREVIKClosePeriod.ItemClick += new ItemClickEventHandler(barBtnDORREVIKClosePeriod_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem17.Caption = "barButtonItem17";
            this.barButtonItem17.Id = 566;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtExit1
            //
            this.barButtExit1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtExit1.Caption = "barButtExit";
            this.barButtExit1.Id = 567;
            this.barButtExit1.Name = "barButtExit1";
            // 
            // barBtnServerName
            // 
            this.barBtnServerName.Caption = "ServerName";
            this.barBtnServerName.Id = 569;
            this.barBtnServerName.Name = "barBtnServerName";
            // 
            // barBtnVersionNo
            // 
            this.barBtnVersionNo.Caption = "VersionNo";
            this.barBtnVersionNo.Id = 570;
            this.barBtnVersionNo.Name = "barBtnVersionNo";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem18.Caption = "barButtonItem18";
            this.barButtonItem18.Id = 572;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButSave1
            // 
            this.barButSave1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButSave1.AllowRightClickInMenu = false;
            this.barButSave1.Caption = "barButSave";
            this.barButSave1.Id = 1;
            this.barButSave1.Name = "barButSave1";
            // 
            // barBtnDatabase
            //
            this.barBtnDatabase.Caption = "Database";
            this.barBtnDatabase.Id = 2;
            this.barBtnDatabase.Name = "barBtnDatabase";
            // 
            // brbtnRecord
            // 
            this.brbtnRecord.Caption = "Record";
            this.brbtnRecord.Id = 4;
            this.brbtnRecord.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.folder_into;
            this.brbtnRecord.Name = "brbtnRecord";
            this.brbtnRecord.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.brbtnRecord.ItemClick += new ItemClickEventHandler(brbtnRecord_ItemClick);

            // 
            // brbtnAged
            // 
            this.brbtnAged.ActAsDropDown = true;
            this.brbtnAged.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnAged.Caption = "Aged";
            this.brbtnAged.Id = 5;
            this.brbtnAged.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_time;
            this.brbtnAged.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.document_time;
            this.brbtnAged.Name = "brbtnAged";
            this.brbtnAged.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "barSubItem9";
            this.barSubItem9.Id = 6;
            this.barSubItem9.Name = "barSubItem9";
            this.barSubItem9.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barSubItem10
            // 
            this.barSubItem10.AllowRightClickInMenu = false;
            this.barSubItem10.Caption = "barSubItem10";
            this.barSubItem10.Id = 7;
            this.barSubItem10.MultiColumn = DevExpress.Utils.DefaultBoolean.False;
            this.barSubItem10.Name = "barSubItem10";
            this.barSubItem10.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemButtonEdit1;
            this.barEditItem1.Id = 10;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // brbtnUser
            // 
            this.brbtnUser.Caption = "User";
            this.brbtnUser.Id = 11;
            this.brbtnUser.Name = "brbtnUser";
            // 
            // barButtonImport
            // 
            this.barButtonImport.Caption = "Import";
            this.barButtonImport.Id = 12;
            this.barButtonImport.ImageOptions.ImageIndex = 1;
            this.barButtonImport.Name = "barButtonImport";
            this.barButtonImport.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonImport.ItemClick += new ItemClickEventHandler(barButtonImport_ItemClick);
            // 
            // barButtonExport
            // 
            this.barButtonExport.Caption = "Export";
            this.barButtonExport.Id = 13;
            this.barButtonExport.ImageOptions.ImageIndex = 2;
            this.barButtonExport.Name = "barButtonExport";
            this.barButtonExport.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonExport.ItemClick += new ItemClickEventHandler(barButtonExport_ItemClick);
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem23.Id = 14;
            this.barButtonItem23.ImageOptions.ImageIndex = 0;
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem24.Caption = "barButtonItem24";
            this.barButtonItem24.Id = 15;
            this.barButtonItem24.ImageOptions.ImageIndex = 0;
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItem24.ItemClick += new ItemClickEventHandler(barButtonItem24_ItemClick);
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem25.Caption = "barButtonItem25";
            this.barButtonItem25.Id = 16;
            this.barButtonItem25.ImageOptions.ImageIndex = 4;
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.barButtonItem25.ItemClick += new ItemClickEventHandler(barButtonItem25_ItemClick);
            // 
            // brbtnNewCustomer
            // 
            this.brbtnNewCustomer.Caption = "New";
            this.brbtnNewCustomer.Id = 17;
            this.brbtnNewCustomer.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_add;
            this.brbtnNewCustomer.Name = "brbtnNewCustomer";
            this.brbtnNewCustomer.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.brbtnNewCustomer.ItemClick += new ItemClickEventHandler(brbtnNewCustomer_ItemClick);
            // 
            // brbtnAgeing
            // 
            this.brbtnAgeing.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnAgeing.Caption = "Aged";
            this.brbtnAgeing.Id = 18;
            this.brbtnAgeing.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_time;
            this.brbtnAgeing.Name = "brbtnAgeing";
            this.brbtnAgeing.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // brbtnCustInvoices
            // 
            this.brbtnCustInvoices.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnCustInvoices.Caption = "Invoices";
            this.brbtnCustInvoices.DropDownControl = this.popupMenuInvoices;
            this.brbtnCustInvoices.Id = 19;
            this.brbtnCustInvoices.ImageOptions.Image = global::ZalmeNia.Properties.Resources.invoice;
            this.brbtnCustInvoices.Name = "brbtnCustInvoices";
            this.brbtnCustInvoices.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.brbtnCustInvoices.ItemClick += new ItemClickEventHandler(brbtnCustInvoices_ItemClick);
            // 
            // popupMenuInvoices
            // 
            this.popupMenuInvoices.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnBatchInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnDetailedInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnCashInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnPostHoldInvoice)});
            this.popupMenuInvoices.Manager = this.barManager1;
            this.popupMenuInvoices.Name = "popupMenuInvoices";
            // 
            // brbtnBatchInvoice
            // 
            this.brbtnBatchInvoice.Caption = "Batch Invoice";
            this.brbtnBatchInvoice.Id = 4;
            this.brbtnBatchInvoice.Name = "brbtnBatchInvoice";
            this.brbtnBatchInvoice.ItemClick += new ItemClickEventHandler(brbtnBatchInvoice_ItemClick);
            // 
            // brbtnDetailedInvoice
            // 
            this.brbtnDetailedInvoice.Caption = "Detailed Invoice";
            this.brbtnDetailedInvoice.Id = 5;
            this.brbtnDetailedInvoice.Name = "brbtnDetailedInvoice";
            this.brbtnDetailedInvoice.ItemClick += new ItemClickEventHandler(brbtnDetailedInvoice_ItemClick);
            // 
            // brbtnCashInvoice
            // 
            this.brbtnCashInvoice.Caption = "Cash Invoice";
            this.brbtnCashInvoice.Id = 6;
            this.brbtnCashInvoice.Name = "brbtnCashInvoice";
            this.brbtnCashInvoice.ItemClick += new ItemClickEventHandler(brbtnCashInvoice_ItemClick);
            // 
            // brbtnPostHoldInvoice
            // 
            this.brbtnPostHoldInvoice.Caption = "Post Hold Invoice";
            this.brbtnPostHoldInvoice.Id = 7;
            this.brbtnPostHoldInvoice.Name = "brbtnPostHoldInvoice";
            this.brbtnPostHoldInvoice.ItemClick += new ItemClickEventHandler(brbtnPostHoldInvoice_ItemClick);
            // 
            // barManager1
            // 


            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem22,
            this.brbtnAgedSummary,
            this.brbtnAgedAnalysisDetail,
            this.brbtnAgedAnalysisRetro,
            this.brbtnBatchInvoice,
            this.brbtnDetailedInvoice,
            this.brbtnCashInvoice,
            this.brbtnPostHoldInvoice,
            this.brbtnBatchCr,
            this.brbtnDetailedCr,
            this.brbtnPostHoldCr,
            this.brbtnPaymentMade,
            this.brbtnRefunds,
            this.brbtnReallocatePay,
            this.brbtnAutomaticPay,
            this.brbtnAmendPay,
            this.brbtnSelectPay,
            this.brbtnPrintAdvice,
            this.brbtnBacs,
            this.brbtnOptions,
            this.brbtnSplCustomerPrice,
            this.brbtnSplSupplierPrice,
            this.brbtnBOMSetup,
            this.brbtnIssueToProduction,
            this.brbtnAdditionalIssues,
            this.brbtnReturnFromProduction,
            this.brbtnReceiveFinishedGoods,
            this.brbtnSingleBuild,
            this.brbtnRequirementList,
            this.brbtnBOMListing});
            this.barManager1.MaxItemId = 30;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1275, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 585);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1275, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 585);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1275, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 585);
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "barButtonItem22";
            this.barButtonItem22.Id = 0;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // brbtnAgedSummary
            // 
            this.brbtnAgedSummary.Caption = "Aged Analysis (Summary)";
            this.brbtnAgedSummary.Id = 1;
            this.brbtnAgedSummary.Name = "brbtnAgedSummary";
            // 
            // brbtnAgedAnalysisDetail
            // 
            this.brbtnAgedAnalysisDetail.Caption = "Aged Analysis (Detail)";
            this.brbtnAgedAnalysisDetail.Id = 2;
            this.brbtnAgedAnalysisDetail.Name = "brbtnAgedAnalysisDetail";
            // 
            // brbtnAgedAnalysisRetro
            // 
            this.brbtnAgedAnalysisRetro.Caption = "Aged Analysis (Retrospective)";
            this.brbtnAgedAnalysisRetro.Id = 3;
            this.brbtnAgedAnalysisRetro.Name = "brbtnAgedAnalysisRetro";
            // 
            // brbtnBatchCr
            // 
            this.brbtnBatchCr.Caption = "Batch Credit Note";
            this.brbtnBatchCr.Id = 8;
            this.brbtnBatchCr.Name = "brbtnBatchCr";
            this.brbtnBatchCr.ItemClick += new ItemClickEventHandler(brbtnBatchCr_ItemClick);
            // 
            // brbtnDetailedCr
            // 
            this.brbtnDetailedCr.Caption = "Detailed Credit Note";
            this.brbtnDetailedCr.Id = 9;
            this.brbtnDetailedCr.Name = "brbtnDetailedCr";
            this.brbtnDetailedCr.ItemClick += new ItemClickEventHandler(brbtnDetailedCr_ItemClick);
            // 
            // brbtnPostHoldCr
            // 
            this.brbtnPostHoldCr.Caption = "Post Hold Credit Note";
            this.brbtnPostHoldCr.Id = 10;
            this.brbtnPostHoldCr.Name = "brbtnPostHoldCr";
            this.brbtnPostHoldCr.ItemClick += new ItemClickEventHandler(brbtnPostHoldCr_ItemClick);
            // 
            // brbtnPaymentMade
            // 
            this.brbtnPaymentMade.Caption = "Payment Made";
            this.brbtnPaymentMade.Id = 11;
            this.brbtnPaymentMade.Name = "brbtnPaymentMade";
            this.brbtnPaymentMade.ItemClick += new ItemClickEventHandler(brbtnPaymentMade_ItemClick);
            // 
            // brbtnRefunds
            // 
            this.brbtnRefunds.Caption = "Refunds, Write-off and Adjustments";
            this.brbtnRefunds.Id = 12;
            this.brbtnRefunds.Name = "brbtnRefunds";
            this.brbtnRefunds.ItemClick += new ItemClickEventHandler(brbtnRefunds_ItemClick);
            // 
            // brbtnReallocatePay
            // 
            this.brbtnReallocatePay.Caption = "Reallocate Payments";
            this.brbtnReallocatePay.Id = 13;
            this.brbtnReallocatePay.Name = "brbtnReallocatePay";
            this.brbtnReallocatePay.ItemClick += new ItemClickEventHandler(brbtnReallocatePay_ItemClick);
            // 
            // brbtnAutomaticPay
            // 
            this.brbtnAutomaticPay.Caption = "Select Automatically for Payment";
            this.brbtnAutomaticPay.Id = 14;
            this.brbtnAutomaticPay.Name = "brbtnAutomaticPay";
            this.brbtnAutomaticPay.ItemClick += new ItemClickEventHandler(brbtnAutomaticPay_ItemClick);
            // 
            // brbtnAmendPay
            // 
            this.brbtnAmendPay.Caption = "Amend Selected Payment";
            this.brbtnAmendPay.Id = 15;
            this.brbtnAmendPay.Name = "brbtnAmendPay";
            this.brbtnAmendPay.ItemClick += new ItemClickEventHandler(brbtnAmendPay_ItemClick);
            // 
            // brbtnSelectPay
            // 
            this.brbtnSelectPay.Caption = "Print Selected Payment";
            this.brbtnSelectPay.Id = 16;
            this.brbtnSelectPay.Name = "brbtnSelectPay";
            this.brbtnSelectPay.ItemClick += new ItemClickEventHandler(brbtnSelectPay_ItemClick);
            // 
            // brbtnPrintAdvice
            // 
            this.brbtnPrintAdvice.Caption = "Print Remittance Advice Notes Only";
            this.brbtnPrintAdvice.Id = 17;
            this.brbtnPrintAdvice.Name = "brbtnPrintAdvice";
            this.brbtnPrintAdvice.ItemClick += new ItemClickEventHandler(brbtnPrintAdvice_ItemClick);
            // 
            // brbtnBacs
            // 
            this.brbtnBacs.Caption = "BACS Transfer and Remitaance Advice Notes";
            this.brbtnBacs.Id = 18;
            this.brbtnBacs.Name = "brbtnBacs";
            this.brbtnBacs.ItemClick += new ItemClickEventHandler(brbtnBacs_ItemClick);
            // 
            // brbtnOptions
            // 
            this.brbtnOptions.Caption = "Options";
            this.brbtnOptions.Id = 19;
            this.brbtnOptions.Name = "brbtnOptions";
            // 
            // brbtnSplCustomerPrice
            // 
            this.brbtnSplCustomerPrice.Caption = "Spl. Customer Price";
            this.brbtnSplCustomerPrice.Id = 20;
            this.brbtnSplCustomerPrice.Name = "brbtnSplCustomerPrice";
            this.brbtnSplCustomerPrice.ItemClick += new ItemClickEventHandler(brbtnSplCustomerPrice_ItemClick);
            // 
            // brbtnSplSupplierPrice
            // 
            this.brbtnSplSupplierPrice.Caption = "Spl. Supplier Price";
            this.brbtnSplSupplierPrice.Id = 21;
            this.brbtnSplSupplierPrice.Name = "brbtnSplSupplierPrice";
            this.brbtnSplSupplierPrice.ItemClick += new ItemClickEventHandler(brbtnSplSupplierPrice_ItemClick);
            // 
            // brbtnBOMSetup
            // 
            this.brbtnBOMSetup.Caption = "Bill Of Materials";
            this.brbtnBOMSetup.Id = 22;
            this.brbtnBOMSetup.Name = "brbtnBOMSetup";
            this.brbtnBOMSetup.ItemClick += new ItemClickEventHandler(brbtnBOMSetup_ItemClick);
            // 
            // brbtnIssueToProduction
            // 
            this.brbtnIssueToProduction.Caption = "Issue to Production";
            this.brbtnIssueToProduction.Id = 23;
            this.brbtnIssueToProduction.Name = "brbtnIssueToProduction";
            this.brbtnIssueToProduction.ItemClick += new ItemClickEventHandler(brbtnIssueToProduction_ItemClick);
            // 
            // brbtnAdditionalIssues
            // 
            this.brbtnAdditionalIssues.Caption = "Additional Issues";
            this.brbtnAdditionalIssues.Id = 24;
            this.brbtnAdditionalIssues.Name = "brbtnAdditionalIssues";
            this.brbtnAdditionalIssues.ItemClick += new ItemClickEventHandler(brbtnAdditionalIssues_ItemClick);
            // 
            // brbtnReturnFromProduction
            // 
            this.brbtnReturnFromProduction.Caption = "Returns from Production";
            this.brbtnReturnFromProduction.Id = 25;
            this.brbtnReturnFromProduction.Name = "brbtnReturnFromProduction";
            this.brbtnReturnFromProduction.ItemClick += new ItemClickEventHandler(brbtnReturnFromProduction_ItemClick);
            // 
            // brbtnReceiveFinishedGoods
            // 
            this.brbtnReceiveFinishedGoods.Caption = "Receive Finished Goods";
            this.brbtnReceiveFinishedGoods.Id = 26;
            this.brbtnReceiveFinishedGoods.Name = "brbtnReceiveFinishedGoods";
            this.brbtnReceiveFinishedGoods.ItemClick += new ItemClickEventHandler(brbtnReceiveFinishedGoods_ItemClick);
            // 
            // brbtnSingleBuild
            // 
            this.brbtnSingleBuild.Caption = "Single Build";
            this.brbtnSingleBuild.Id = 27;
            this.brbtnSingleBuild.Name = "brbtnSingleBuild";
            this.brbtnSingleBuild.ItemClick += new ItemClickEventHandler(brbtnSingleBuild_ItemClick);
            // 
            // brbtnRequirementList
            // 
            this.brbtnRequirementList.Caption = "Requirements List";
            this.brbtnRequirementList.Id = 28;
            this.brbtnRequirementList.Name = "brbtnRequirementList";
            this.brbtnRequirementList.ItemClick += new ItemClickEventHandler(brbtnRequirementList_ItemClick);
            // 
            // brbtnBOMListing
            // 
            this.brbtnBOMListing.Caption = "BOM Listing";
            this.brbtnBOMListing.Id = 29;
            this.brbtnBOMListing.Name = "brbtnBOMListing";
            this.brbtnBOMListing.ItemClick += new ItemClickEventHandler(brbtnBOMListing_ItemClick);
            // 
            // brbtnCreditNote
            // 
            this.brbtnCreditNote.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnCreditNote.Caption = "Credit Note";
            this.brbtnCreditNote.DropDownControl = this.popupMenuCreditNote;
            this.brbtnCreditNote.Id = 20;
            this.brbtnCreditNote.ImageOptions.Image = global::ZalmeNia.Properties.Resources.CrNote;
            this.brbtnCreditNote.Name = "brbtnCreditNote";
            this.brbtnCreditNote.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.brbtnCreditNote.ItemClick += new ItemClickEventHandler(brbtnCreditNote_ItemClick);
            // 
            // popupMenuCreditNote
            // 
            this.popupMenuCreditNote.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnBatchCr),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnDetailedCr),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnPostHoldCr)});
            this.popupMenuCreditNote.Manager = this.barManager1;
            this.popupMenuCreditNote.Name = "popupMenuCreditNote";
            // 
            // brbtnPayments
            // 
            this.brbtnPayments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnPayments.Caption = "Payments";
            this.brbtnPayments.DropDownControl = this.popupMenuPayments;
            this.brbtnPayments.Id = 21;
            this.brbtnPayments.ImageOptions.Image = global::ZalmeNia.Properties.Resources.money2_32x32;
            this.brbtnPayments.Name = "brbtnPayments";
            this.brbtnPayments.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.brbtnPayments.ItemClick += new ItemClickEventHandler(brbtnPayments_ItemClick);
            // 
            // popupMenuPayments
            // 
            this.popupMenuPayments.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnPaymentMade),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnRefunds),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnReallocatePay)});
            this.popupMenuPayments.Manager = this.barManager1;
            this.popupMenuPayments.Name = "popupMenuPayments";
            // 
            // brbtnAutoPay
            // 
            this.brbtnAutoPay.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnAutoPay.Caption = "Auto Pay";
            this.brbtnAutoPay.DropDownControl = this.popupMenuAutoPay;
            this.brbtnAutoPay.Id = 22;
            this.brbtnAutoPay.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Close_32x32;
            this.brbtnAutoPay.Name = "brbtnAutoPay";
            this.brbtnAutoPay.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // popupMenuAutoPay
            // 
            this.popupMenuAutoPay.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnAutomaticPay),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnAmendPay),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnSelectPay),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnPrintAdvice),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnBacs)});
            this.popupMenuAutoPay.Manager = this.barManager1;
            this.popupMenuAutoPay.Name = "popupMenuAutoPay";
            // 
            // brbtnCustReports
            // 
            this.brbtnCustReports.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnCustReports.Caption = "Reports";
            this.brbtnCustReports.Id = 23;
            this.brbtnCustReports.ImageOptions.Image = global::ZalmeNia.Properties.Resources.print_layout_continous;
            this.brbtnCustReports.Name = "brbtnCustReports";
            this.brbtnCustReports.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // brbtnCustSetup
            // 
            this.brbtnCustSetup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnCustSetup.Caption = "Setup";
            this.brbtnCustSetup.Id = 24;
            this.brbtnCustSetup.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Setting;
            this.brbtnCustSetup.Name = "brbtnCustSetup";
            this.brbtnCustSetup.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.brbtnCustSetup.ItemClick += new ItemClickEventHandler(brbtnCustSetup_ItemClick);
            // 
            // brbtnReciepts
            // 
            this.brbtnReciepts.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnReciepts.Caption = "Receipts";
            this.brbtnReciepts.DropDownControl = this.popupMenuPayments;
            this.brbtnReciepts.Id = 25;
            this.brbtnReciepts.ImageOptions.Image = global::ZalmeNia.Properties.Resources.money2_32x32;
            this.brbtnReciepts.Name = "brbtnReciepts";
            this.brbtnReciepts.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.brbtnReciepts.ItemClick += new ItemClickEventHandler(brbtnReciepts_ItemClick);
            // 
            // brbtnSupplierNew
            // 
            this.brbtnSupplierNew.Caption = "New";
            this.brbtnSupplierNew.Id = 26;
            this.brbtnSupplierNew.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_add;
            this.brbtnSupplierNew.Name = "brbtnSupplierNew";
            this.brbtnSupplierNew.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.brbtnSupplierNew.ItemClick += new ItemClickEventHandler(brbtnSupplierNew_ItemClick);
            // 
            // brbtnSupplierRecord
            // 
            this.brbtnSupplierRecord.Caption = "Record";
            this.brbtnSupplierRecord.Id = 27;
            this.brbtnSupplierRecord.ImageOptions.Image = global::ZalmeNia.Properties.Resources.folder_into;
            this.brbtnSupplierRecord.Name = "brbtnSupplierRecord";
            this.brbtnSupplierRecord.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            this.brbtnSupplierRecord.ItemClick += new ItemClickEventHandler(brbtnSupplierRecord_ItemClick);
            // 
            // brbtnPLAged
            // 
            this.brbtnPLAged.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnPLAged.Caption = "Aged";
            this.brbtnPLAged.Id = 28;
            this.brbtnPLAged.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_time;
            this.brbtnPLAged.Name = "brbtnPLAged";
            this.brbtnPLAged.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)(DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large));
            // 
            // brbtnPLInvoices
            // 
            this.brbtnPLInvoices.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnPLInvoices.Caption = "Invoices";
        }}
}
