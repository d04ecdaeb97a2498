using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Reflection;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Mask;
using System.Data.Entity;
using ZalmeNia;
using System.Security.Cryptography;

namespace ZalmeNia
{
    public partial class Dashboard : RibbonForm
    {
        /// <summary>
        /// Sets up ribbon buttons, drop-down menus and page groups; link order fixes display order,
        /// and a true second argument starts a new separated group.
        /// </summary>
        void InitializeComponentPart8()
        {
            // 
            // brbtnPLInvoices
            // 
            this.brbtnPLInvoices.DropDownControl = this.popupMenuInvoices;
            this.brbtnPLInvoices.Id = 29;
            this.brbtnPLInvoices.ImageOptions.Image = global::ZalmeNia.Properties.Resources.invoice;
            this.brbtnPLInvoices.Name = "brbtnPLInvoices";
            this.brbtnPLInvoices.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // brbtnPLCreditNote
            // 
            this.brbtnPLCreditNote.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnPLCreditNote.Caption = "Credit Note";
            this.brbtnPLCreditNote.DropDownControl = this.popupMenuCreditNote;
            this.brbtnPLCreditNote.Id = 30;
            this.brbtnPLCreditNote.ImageOptions.Image = global::ZalmeNia.Properties.Resources.CrNote;
            this.brbtnPLCreditNote.Name = "brbtnPLCreditNote";
            this.brbtnPLCreditNote.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // brbtnPLReports
            // 
            this.brbtnPLReports.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnPLReports.Caption = "Reports";
            this.brbtnPLReports.Id = 31;
            this.brbtnPLReports.ImageOptions.Image = global::ZalmeNia.Properties.Resources.print_layout_continous;
            this.brbtnPLReports.Name = "brbtnPLReports";
            this.brbtnPLReports.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // brbtnPLSetup
            // 
            this.brbtnPLSetup.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnPLSetup.Caption = "Setup";
            this.brbtnPLSetup.Id = 32;
            this.brbtnPLSetup.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Setting;
            this.brbtnPLSetup.Name = "brbtnPLSetup";
            this.brbtnPLSetup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // brbtnSlFcReval
            // 
            this.brbtnSlFcReval.Caption = "Revalue FC Account";
            this.brbtnSlFcReval.Id = 33;
            this.brbtnSlFcReval.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Transfer_32x32;
            this.brbtnSlFcReval.Name = "brbtnSlFcReval";
            this.brbtnSlFcReval.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnSlFcReval.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSlFcReval_ItemClick);
            // 
            // brbtnPlFcReval
            // 
            this.brbtnPlFcReval.Caption = "Revalue FC Account";
            this.brbtnPlFcReval.Id = 34;
            this.brbtnPlFcReval.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Transfer_32x32;
            this.brbtnPlFcReval.Name = "brbtnPlFcReval";
            this.brbtnPlFcReval.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnPlFcReval.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnPlFcReval_ItemClick);
            // 
            // brbtnNewBank
            // 
            this.brbtnNewBank.Caption = "New";
            this.brbtnNewBank.Id = 43;
            this.brbtnNewBank.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_add;
            this.brbtnNewBank.Name = "brbtnNewBank";
            this.brbtnNewBank.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnNewBank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnNewBank_ItemClick);
            // 
            // brbtnBankRecord
            // 
            this.brbtnBankRecord.Caption = "Record";
            this.brbtnBankRecord.Id = 44;
            this.brbtnBankRecord.ImageOptions.Image = global::ZalmeNia.Properties.Resources.folder_into;
            this.brbtnBankRecord.Name = "brbtnBankRecord";
            this.brbtnBankRecord.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnBankRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnBankRecord_ItemClick);
            // 
            // brbtnReconcile
            // 
            this.brbtnReconcile.Caption = "Reconcile";
            this.brbtnReconcile.Id = 45;
            this.brbtnReconcile.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_dirty_32x32;
            this.brbtnReconcile.Name = "brbtnReconcile";
            this.brbtnReconcile.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnReconcile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnReconcile_ItemClick);
            // 
            // brbtnBankPayment
            // 
            this.brbtnBankPayment.Caption = "Payments";
            this.brbtnBankPayment.Id = 46;
            this.brbtnBankPayment.ImageOptions.Image = global::ZalmeNia.Properties.Resources.money;
            this.brbtnBankPayment.Name = "brbtnBankPayment";
            this.brbtnBankPayment.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnBankPayment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnBankPayment_ItemClick);
            // 
            // brbtnBankReceipt
            // 
            this.brbtnBankReceipt.Caption = "Receipts";
            this.brbtnBankReceipt.Id = 47;
            this.brbtnBankReceipt.ImageOptions.Image = global::ZalmeNia.Properties.Resources.receipt_32x32;
            this.brbtnBankReceipt.Name = "brbtnBankReceipt";
            this.brbtnBankReceipt.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnBankReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnBankReceipt_ItemClick);
            // 
            // brbtnTransfer
            // 
            this.brbtnTransfer.Caption = "Transfer";
            this.brbtnTransfer.Id = 48;
            this.brbtnTransfer.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Transfer_32x32;
            this.brbtnTransfer.Name = "brbtnTransfer";
            this.brbtnTransfer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnTransfer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnTransfer_ItemClick);
            // 
            // brbtnStatements
            // 
            this.brbtnStatements.Caption = "Statements";
            this.brbtnStatements.Id = 49;
            this.brbtnStatements.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Statement_32x32;
            this.brbtnStatements.Name = "brbtnStatements";
            this.brbtnStatements.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnStatements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnStatements_ItemClick);
            // 
            // brbtnInvDesign
            // 
            this.brbtnInvDesign.Caption = "Design";
            this.brbtnInvDesign.Id = 50;
            this.brbtnInvDesign.ImageOptions.Image = global::ZalmeNia.Properties.Resources.notebook_edit1;
            this.brbtnInvDesign.Name = "brbtnInvDesign";
            this.brbtnInvDesign.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnInvDesign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnInvDesign_ItemClick);
            // 
            // brbtnInvEnter
            // 
            this.brbtnInvEnter.Caption = "Enter";
            this.brbtnInvEnter.Id = 51;
            this.brbtnInvEnter.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_add;
            this.brbtnInvEnter.Name = "brbtnInvEnter";
            this.brbtnInvEnter.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnInvEnter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnInvEnter_ItemClick);
            // 
            // brbtnInvProduct
            // 
            this.brbtnInvProduct.Caption = "Product";
            this.brbtnInvProduct.Id = 52;
            this.brbtnInvProduct.ImageOptions.Image = global::ZalmeNia.Properties.Resources.product_blue1;
            this.brbtnInvProduct.Name = "brbtnInvProduct";
            this.brbtnInvProduct.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnInvProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnInvProduct_ItemClick);
            // 
            // brbtnInvCustomer
            // 
            this.brbtnInvCustomer.Caption = "Customer";
            this.brbtnInvCustomer.Id = 53;
            this.brbtnInvCustomer.ImageOptions.Image = global::ZalmeNia.Properties.Resources.businessman;
            this.brbtnInvCustomer.Name = "brbtnInvCustomer";
            this.brbtnInvCustomer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnInvCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnInvCustomer_ItemClick);
            // 
            // brbtnInvSetup
            // 
            this.brbtnInvSetup.Caption = "Invoicing Options";
            this.brbtnInvSetup.Id = 54;
            this.brbtnInvSetup.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Setting;
            this.brbtnInvSetup.Name = "brbtnInvSetup";
            this.brbtnInvSetup.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnInvSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnInvSetup_ItemClick);
            // 
            // brbtnInvPrint
            // 
            this.brbtnInvPrint.Caption = "Print";
            this.brbtnInvPrint.Id = 55;
            this.brbtnInvPrint.ImageOptions.Image = global::ZalmeNia.Properties.Resources.printer2_24;
            this.brbtnInvPrint.Name = "brbtnInvPrint";
            this.brbtnInvPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnInvPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnInvPrint_ItemClick);
            // 
            // brbtnInvEdit
            // 
            this.brbtnInvEdit.Caption = "Edit";
            this.brbtnInvEdit.Id = 56;
            this.brbtnInvEdit.ImageOptions.Image = global::ZalmeNia.Properties.Resources.edit;
            this.brbtnInvEdit.Name = "brbtnInvEdit";
            this.brbtnInvEdit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnInvEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnInvEdit_ItemClick);
            // 
            // brbtnNewProduct
            // 
            this.brbtnNewProduct.Caption = "New";
            this.brbtnNewProduct.Id = 71;
            this.brbtnNewProduct.ImageOptions.Image = global::ZalmeNia.Properties.Resources.document_add;
            this.brbtnNewProduct.Name = "brbtnNewProduct";
            this.brbtnNewProduct.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnNewProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnNewProduct_ItemClick);
            // 
            // brbtnDorrevikRecord
            // 
            this.brbtnDorrevikRecord.Caption = "Record";
            this.brbtnDorrevikRecord.Id = 72;
            this.brbtnDorrevikRecord.ImageOptions.Image = global::ZalmeNia.Properties.Resources.folder_into;
            this.brbtnDorrevikRecord.Name = "brbtnDorrevikRecord";
            this.brbtnDorrevikRecord.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnDorrevikRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnDorrevikRecord_ItemClick);
            // 
            // brbtnDorrevikPrice
            // 
            this.brbtnDorrevikPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnDorrevikPrice.Caption = "Price";
            this.brbtnDorrevikPrice.DropDownControl = this.menuPrice;
            this.brbtnDorrevikPrice.Id = 73;
            this.brbtnDorrevikPrice.ImageOptions.Image = global::ZalmeNia.Properties.Resources.money;
            this.brbtnDorrevikPrice.Name = "brbtnDorrevikPrice";
            this.brbtnDorrevikPrice.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnDorrevikPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnDorrevikPrice_ItemClick);
            // 
            // menuPrice
            // 
            this.menuPrice.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnSplCustomerPrice),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnSplSupplierPrice)});
            this.menuPrice.Manager = this.barManager1;
            this.menuPrice.Name = "menuPrice";
            // 
            // brbtnDorrevikBOM
            // 
            this.brbtnDorrevikBOM.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.brbtnDorrevikBOM.Caption = "BOM";
            this.brbtnDorrevikBOM.DropDownControl = this.menuBOM;
            this.brbtnDorrevikBOM.Id = 74;
            this.brbtnDorrevikBOM.ImageOptions.Image = global::ZalmeNia.Properties.Resources.factory;
            this.brbtnDorrevikBOM.Name = "brbtnDorrevikBOM";
            this.brbtnDorrevikBOM.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brbtnDorrevikBOM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnDorrevikBOM_ItemClick);
            // 
            // menuBOM
            // 
            this.menuBOM.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnBOMSetup, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnIssueToProduction, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnAdditionalIssues),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnReturnFromProduction),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnReceiveFinishedGoods),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnSingleBuild, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnRequirementList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.brbtnBOMListing)});
            this.menuBOM.Manager = this.barManager1;
            this.menuBOM.Name = "menuBOM";
            // 
            // brbtnSplCustPrice
            // 
            this.brbtnSplCustPrice.Caption = "Spl. Customer Price";
            this.brbtnSplCustPrice.Id = 75;
            this.brbtnSplCustPrice.Name = "brbtnSplCustPrice";
            // 
            // rbtnSplSupplierPrice
            // 
            this.rbtnSplSupplierPrice.Caption = "Spl. Supplier Price";
            this.rbtnSplSupplierPrice.Id = 76;
            this.rbtnSplSupplierPrice.Name = "rbtnSplSupplierPrice";
            // 
            // barLargeButDorrevikTake
            // 
            this.barLargeButDorrevikTake.Caption = "Dorrevik. Take";
            this.barLargeButDorrevikTake.Id = 80;
            this.barLargeButDorrevikTake.ImageOptions.Image = global::ZalmeNia.Properties.Resources.data_into;
            this.barLargeButDorrevikTake.Name = "barLargeButDorrevikTake";
            this.barLargeButDorrevikTake.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barLargeButDorrevikTake.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButDorrevikTake_ItemClick);
            // 
            // barbtnCloseCompSales
            // 
            this.barbtnCloseCompSales.Caption = "Close Company";
            this.barbtnCloseCompSales.Id = 81;
            this.barbtnCloseCompSales.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barbtnCloseCompSales.Name = "barbtnCloseCompSales";
            this.barbtnCloseCompSales.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnCloseCompSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseCompSales_ItemClick);
            // 
            // barbtnCloseCompPurchase
            // 
            this.barbtnCloseCompPurchase.Caption = "Close Company";
            this.barbtnCloseCompPurchase.Id = 82;
            this.barbtnCloseCompPurchase.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barbtnCloseCompPurchase.Name = "barbtnCloseCompPurchase";
            this.barbtnCloseCompPurchase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnCloseCompPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseCompPurchase_ItemClick);
            // 
            // barbtnCloseCompBank
            // 
            this.barbtnCloseCompBank.Caption = "Close Company";
            this.barbtnCloseCompBank.Id = 84;
            this.barbtnCloseCompBank.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barbtnCloseCompBank.Name = "barbtnCloseCompBank";
            this.barbtnCloseCompBank.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnCloseCompBank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseCompBank_ItemClick);
            // 
            // barbtnCloseCompStock
            // 
            this.barbtnCloseCompStock.Caption = "Close Company";
            this.barbtnCloseCompStock.Id = 86;
            this.barbtnCloseCompStock.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barbtnCloseCompStock.Name = "barbtnCloseCompStock";
            this.barbtnCloseCompStock.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnCloseCompStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseCompStock_ItemClick);
            // 
            // barbtnCloseCompInv
            // 
            this.barbtnCloseCompInv.Caption = "Close Company";
            this.barbtnCloseCompInv.Id = 87;
            this.barbtnCloseCompInv.ImageOptions.Image = global::ZalmeNia.Properties.Resources.Ribbon_Exit_32x32;
            this.barbtnCloseCompInv.Name = "barbtnCloseCompInv";
            this.barbtnCloseCompInv.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnCloseCompInv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnCloseCompInv_ItemClick);
            // 
            // brbtnSingleBackup
            // 
            this.brbtnSingleBackup.Caption = "Backup Data";
            this.brbtnSingleBackup.Id = 90;
            this.brbtnSingleBackup.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.folder_into;
            this.brbtnSingleBackup.Name = "brbtnSingleBackup";
            this.brbtnSingleBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brbtnSingleBackup_ItemClick);
            // 
            // barBtnRunQuery
            // 
            this.barBtnRunQuery.Caption = "Run Query";
            this.barBtnRunQuery.Id = 91;
            this.barBtnRunQuery.ImageOptions.ImageIndex = 3;
            this.barBtnRunQuery.Name = "barBtnRunQuery";
            this.barBtnRunQuery.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnRunQuery.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnRunQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnRunQuery_ItemClick);
            // 
            // barBtnPrintRemitAdvice
            // 
            this.barBtnPrintRemitAdvice.Caption = "Remittance\r\nAdvice";
            this.barBtnPrintRemitAdvice.Id = 92;
            this.barBtnPrintRemitAdvice.ImageOptions.ImageIndex = 20;
            this.barBtnPrintRemitAdvice.Name = "barBtnPrintRemitAdvice";
            this.barBtnPrintRemitAdvice.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnPrintRemitAdvice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintRemitAdvice_ItemClick);
            // 
            // barBtnStatement
            // 
            this.barBtnStatement.Caption = "Statements";
            this.barBtnStatement.Id = 93;
            this.barBtnStatement.ImageOptions.ImageIndex = 34;
            this.barBtnStatement.Name = "barBtnStatement";
            this.barBtnStatement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnStatement_ItemClick);
            // 
            // barBtnSalesStatement
            // 
            this.barBtnSalesStatement.Caption = "Statements";
            this.barBtnSalesStatement.Id = 94;
            this.barBtnSalesStatement.ImageOptions.ImageIndex = 34;
            this.barBtnSalesStatement.Name = "barBtnSalesStatement";
            this.barBtnSalesStatement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnSalesStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSalesStatement_ItemClick);
            // 
            // barBtnMasterEmailSetting
            // 
            this.barBtnMasterEmailSetting.Caption = "Master\r\nEmail Setting";
            this.barBtnMasterEmailSetting.Id = 96;
            this.barBtnMasterEmailSetting.ImageOptions.ImageIndex = 7;
            this.barBtnMasterEmailSetting.Name = "barBtnMasterEmailSetting";
            this.barBtnMasterEmailSetting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnMasterEmailSetting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMasterEmailSetting_ItemClick);
            // 
            // barBtnControlTB
            // 
            this.barBtnControlTB.Caption = "Control TB Report";
            this.barBtnControlTB.Id = 101;
            this.barBtnControlTB.ImageOptions.ImageIndex = 8;
            this.barBtnControlTB.Name = "barBtnControlTB";
            this.barBtnControlTB.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnControlTB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnControlTB_ItemClick);
            // 
            // barBtnDeleteDocumentIN
            // 
            this.barBtnDeleteDocumentIN.Caption = "Delete Documents";
            this.barBtnDeleteDocumentIN.Id = 104;
            this.barBtnDeleteDocumentIN.ImageOptions.ImageIndex = 17;
            this.barBtnDeleteDocumentIN.Name = "barBtnDeleteDocumentIN";
            this.barBtnDeleteDocumentIN.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDeleteDocumentIN.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDeleteDocumentIN_ItemClick);
            // 
            // barBtnSalesDiscountMatrix
            // 
            this.barBtnSalesDiscountMatrix.Caption = "Discount Matrix";
            this.barBtnSalesDiscountMatrix.Id = 106;
            this.barBtnSalesDiscountMatrix.Name = "barBtnSalesDiscountMatrix";
            // 
            // barBtnINDiscountMatrix
            // 
            this.barBtnINDiscountMatrix.Caption = "Discount Matrix";
            this.barBtnINDiscountMatrix.Id = 108;
            this.barBtnINDiscountMatrix.ImageOptions.ImageIndex = 20;
            this.barBtnINDiscountMatrix.Name = "barBtnINDiscountMatrix";
            this.barBtnINDiscountMatrix.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnINDiscountMatrix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnINDiscountMatrix_ItemClick);
            // 
            // barbtnBankReconileIntegration
            // 
            this.barbtnBankReconileIntegration.Caption = "Bank Reconcile Integration";
            this.barbtnBankReconileIntegration.Id = 127;
            this.barbtnBankReconileIntegration.ImageOptions.ImageIndex = 31;
            this.barbtnBankReconileIntegration.Name = "barbtnBankReconileIntegration";
            this.barbtnBankReconileIntegration.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnBankReconileIntegration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnBankReconileIntegration_ItemClick);
            // 
            // brBtnDisputeItem
            // 
            this.brBtnDisputeItem.Caption = "Dispute Items";
            this.brBtnDisputeItem.Id = 256;
            this.brBtnDisputeItem.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.edit;
            this.brBtnDisputeItem.Name = "brBtnDisputeItem";
            this.brBtnDisputeItem.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.brBtnDisputeItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.brBtnDisputeItem_ItemClick);
            // 
            // barBtnDisputeItems
            // 
            this.barBtnDisputeItems.Caption = "Dispute Items";
            this.barBtnDisputeItems.Id = 257;
            this.barBtnDisputeItems.ImageOptions.LargeImage = global::ZalmeNia.Properties.Resources.edit;
            this.barBtnDisputeItems.Name = "barBtnDisputeItems";
            this.barBtnDisputeItems.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnDisputeItems.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDisputeItems_ItemClick);
            // 
            // barBtnSage100ToSys
            // 
            this.barBtnSage100ToSys.Caption = "Sage100 To Systematics";
            this.barBtnSage100ToSys.Id = 258;
            this.barBtnSage100ToSys.ImageOptions.ImageIndex = 0;
            this.barBtnSage100ToSys.Name = "barBtnSage100ToSys";
            this.barBtnSage100ToSys.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnSage100ToSys.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnSage100ToSys.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSage100ToSys_ItemClick);
            // 
            // barBtnBankRule
            // 
            this.barBtnBankRule.Caption = "Bank Integration Rule";
            this.barBtnBankRule.Id = 378;
            this.barBtnBankRule.ImageOptions.Image = global::ZalmeNia.Properties.Resources.briefcase_into;
            this.barBtnBankRule.Name = "barBtnBankRule";
            this.barBtnBankRule.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barBtnBankRule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBankRule_ItemClick);
            // 
            // barSubMenuDataCorrection
            // 
            this.barSubMenuDataCorrection.Caption = "Data Correction";
            this.barSubMenuDataCorrection.Id = 385;
            this.barSubMenuDataCorrection.ImageOptions.ImageIndex = 12;
            this.barSubMenuDataCorrection.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPeriodSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDateSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCustomerBal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnControlTable),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCalculateDueDate),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDiffTBandControlReport),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCorrectPeriodSummary),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnMissingPaymentToNL),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnFcGainOrLoss)});
            this.barSubMenuDataCorrection.Name = "barSubMenuDataCorrection";
            this.barSubMenuDataCorrection.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            // 
            // barBtnPeriodSummary
            // 
            this.barBtnPeriodSummary.Caption = "Correct Period Summary";
            this.barBtnPeriodSummary.Id = 386;
            this.barBtnPeriodSummary.Name = "barBtnPeriodSummary";
            this.barBtnPeriodSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPeriodSummary_ItemClick);
            // 
            // barBtnDateSummary
            // 
            this.barBtnDateSummary.Caption = "Correct Date Summary ";
            this.barBtnDateSummary.Id = 387;
            this.barBtnDateSummary.Name = "barBtnDateSummary";
            this.barBtnDateSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDateSummary_ItemClick);
            // 
            // barBtnCustomerBal
            // 
            this.barBtnCustomerBal.Caption = "Correct Customer Balance";
            this.barBtnCustomerBal.Id = 388;
            this.barBtnCustomerBal.Name = "barBtnCustomerBal";
            this.barBtnCustomerBal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCustomerBal_ItemClick);
            // 
            // barBtnControlTable
            // 
            this.barBtnControlTable.Caption = "Correct Control Table ";
            this.barBtnControlTable.Id = 389;
            this.barBtnControlTable.Name = "barBtnControlTable";
            this.barBtnControlTable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnControlTable_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Posting adjustment in stock";
            this.barButtonItem6.Id = 391;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barBtnCalculateDueDate
            // 
            this.barBtnCalculateDueDate.Caption = "Calculate due date for SL and PL";
            this.barBtnCalculateDueDate.Id = 392;
            this.barBtnCalculateDueDate.Name = "barBtnCalculateDueDate";
            this.barBtnCalculateDueDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCalculateDueDate_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Correct sales Order Document ";
            this.barButtonItem5.Id = 393;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "Update WH details from Stksummary ";
            this.barButtonItem7.Id = 394;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barBtnDiffTBandControlReport
            // 
            this.barBtnDiffTBandControlReport.Caption = "Diff of TB and Control Report ";
            this.barBtnDiffTBandControlReport.Id = 395;
            this.barBtnDiffTBandControlReport.Name = "barBtnDiffTBandControlReport";
            this.barBtnDiffTBandControlReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDiffTBandControlReport_ItemClick);
            // 
            // barBtnCorrectPeriodSummary
            // 
            this.barBtnCorrectPeriodSummary.Caption = "Correct Period Summary Table";
            this.barBtnCorrectPeriodSummary.Id = 409;
            this.barBtnCorrectPeriodSummary.Name = "barBtnCorrectPeriodSummary";
            this.barBtnCorrectPeriodSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCorrectPeriodSummary_ItemClick);
            // 
            // barBtnMissingPaymentToNL
            // 
            this.barBtnMissingPaymentToNL.Caption = "Add Missing Payment to NL";
            this.barBtnMissingPaymentToNL.Id = 410;
            this.barBtnMissingPaymentToNL.Name = "barBtnMissingPaymentToNL";
            this.barBtnMissingPaymentToNL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnMissingPaymentToNL_ItemClick);
            // 
            // barBtnAccountSummary
            // 
            this.barBtnAccountSummary.Caption = "Calculate Account Summary table ";
            this.barBtnAccountSummary.Id = 390;
            this.barBtnAccountSummary.Name = "barBtnAccountSummary";
            this.barBtnAccountSummary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnAccountSummary_ItemClick);
            // 
            // barBtnGetTranDetailData
            // 
            this.barBtnGetTranDetailData.Id = 397;
            this.barBtnGetTranDetailData.Name = "barBtnGetTranDetailData";
            // 
            // barbtnImportRules
            // 
            this.barbtnImportRules.Caption = "Import Rules";
            this.barbtnImportRules.Id = 398;
            this.barbtnImportRules.ImageOptions.ImageIndex = 38;
            this.barbtnImportRules.Name = "barbtnImportRules";
            this.barbtnImportRules.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barbtnImportRules.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnImportRules_ItemClick);
            // 
            // barbtnPLDetailsReport
            // 
            this.barbtnPLDetailsReport.Id = 403;
            this.barbtnPLDetailsReport.Name = "barbtnPLDetailsReport";
            // 
            // barBtnExportCustomer
            // 
            this.barBtnExportCustomer.Caption = "Export Customer List";
            this.barBtnExportCustomer.Id = 402;
            this.barBtnExportCustomer.Name = "barBtnExportCustomer";
            this.barBtnExportCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnSLDetailsReport_ItemClick);
            // 
            // ribbonPageFile
            // 
            this.ribbonPageFile.Appearance.BackColor = System.Drawing.Color.White;
            this.ribbonPageFile.Appearance.Options.UseBackColor = true;
            this.ribbonPageFile.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGFile,
            this.ribbonPageGroup2});
            this.ribbonPageFile.Name = "ribbonPageFile";
            this.ribbonPageFile.Text = "File";
            // 
            // ribbonPageGFile
            // 
            this.ribbonPageGFile.ItemLinks.Add(this.brbtnRestore);
            this.ribbonPageGFile.ItemLinks.Add(this.barButOptData);
            this.ribbonPageGFile.ItemLinks.Add(this.barButChanging);
            this.ribbonPageGFile.ItemLinks.Add(this.barButFileMain);
            this.ribbonPageGFile.ItemLinks.Add(this.barButConsolidate);
            this.ribbonPageGFile.Name = "ribbonPageGFile";
            this.ribbonPageGFile.ShowCaptionButton = false;
            this.ribbonPageGFile.Text = "File";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.brbtnSingleBackup);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            // 
            // ribbonPMasterSetting
            // 
            this.ribbonPMasterSetting.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGMasterSettings,
            this.ribbonPageGrModuleSetup});
            this.ribbonPMasterSetting.Name = "ribbonPMasterSetting";
            this.ribbonPMasterSetting.Text = "Master Settings";
            // 
            // ribbonPageGMasterSettings
            // 
            this.ribbonPageGMasterSettings.ItemLinks.Add(this.barButCountryCode);
            this.ribbonPageGMasterSettings.ItemLinks.Add(this.barButProductGr);
            this.ribbonPageGMasterSettings.ItemLinks.Add(this.barButCurrencyCode);
            this.ribbonPageGMasterSettings.ItemLinks.Add(this.barButDeptCode);
            this.ribbonPageGMasterSettings.ItemLinks.Add(this.barButPeriodMapping);
            this.ribbonPageGMasterSettings.ItemLinks.Add(this.barButVatCode);
            this.ribbonPageGMasterSettings.ItemLinks.Add(this.barButClosePeriod);
            this.ribbonPageGMasterSettings.ItemLinks.Add(this.barBtnMasterEmailSetting);
            this.ribbonPageGMasterSettings.Name = "ribbonPageGMasterSettings";
            this.ribbonPageGMasterSettings.ShowCaptionButton = false;
            this.ribbonPageGMasterSettings.Text = "Settings";
            // 
            // ribbonPageGrModuleSetup
            // 
            this.ribbonPageGrModuleSetup.ItemLinks.Add(this.barSubIStockSetUP);
            this.ribbonPageGrModuleSetup.ItemLinks.Add(this.barSubISales);
            this.ribbonPageGrModuleSetup.ItemLinks.Add(this.barSubISetUpPurchase);
            this.ribbonPageGrModuleSetup.ItemLinks.Add(this.barSubNLSetUP);
            this.ribbonPageGrModuleSetup.ItemLinks.Add(this.barSubISOP);
            this.ribbonPageGrModuleSetup.ItemLinks.Add(this.barSubIPOP);
            this.ribbonPageGrModuleSetup.Name = "ribbonPageGrModuleSetup";
            this.ribbonPageGrModuleSetup.ShowCaptionButton = false;
            this.ribbonPageGrModuleSetup.Text = "Module Setting";
            // 
            // ribbonPageSales
            // 
            this.ribbonPageSales.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPgGrpSales});
            this.ribbonPageSales.Name = "ribbonPageSales";
            this.ribbonPageSales.Text = "Sales";
            // 
            // ribbonPgGrpSales
            // 
            this.ribbonPgGrpSales.AllowMinimize = false;
            this.ribbonPgGrpSales.AllowTextClipping = false;
            this.ribbonPgGrpSales.ItemLinks.Add(this.barBtnSales);
            this.ribbonPgGrpSales.ItemLinks.Add(this.brbtnNewCustomer, true);
            this.ribbonPgGrpSales.ItemLinks.Add(this.brbtnRecord);
            this.ribbonPgGrpSales.ItemLinks.Add(this.brbtnCustInvoices, true);
            this.ribbonPgGrpSales.ItemLinks.Add(this.brbtnCreditNote);
            this.ribbonPgGrpSales.ItemLinks.Add(this.brbtnReciepts);
            this.ribbonPgGrpSales.ItemLinks.Add(this.barBtnDisputeItems);
            this.ribbonPgGrpSales.ItemLinks.Add(this.barSubIReports, true);
            this.ribbonPgGrpSales.ItemLinks.Add(this.barBtnSalesStatement);
            this.ribbonPgGrpSales.ItemLinks.Add(this.barSubIView, true);
            this.ribbonPgGrpSales.ItemLinks.Add(this.brbtnSlFcReval, true);
            this.ribbonPgGrpSales.ItemLinks.Add(this.barBtnClosePeriod);
            this.ribbonPgGrpSales.ItemLinks.Add(this.barSubSetting, true);
            this.ribbonPgGrpSales.ItemLinks.Add(this.barbtnCloseCompSales);
            this.ribbonPgGrpSales.ItemLinks.Add(this.barSubIException);
            this.ribbonPgGrpSales.ItemLinks.Add(this.barSubITransaction);
            this.ribbonPgGrpSales.Name = "ribbonPgGrpSales";
            this.ribbonPgGrpSales.ShowCaptionButton = false;
            this.ribbonPgGrpSales.Text = "Sales Menu";
            // 
            // ribbonPagePurchase
            // 
            this.ribbonPagePurchase.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup13});
            this.ribbonPagePurchase.Name = "ribbonPagePurchase";
            this.ribbonPagePurchase.Text = "Purchase";
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.AllowMinimize = false;
            this.ribbonPageGroup13.AllowTextClipping = false;
            this.ribbonPageGroup13.ItemLinks.Add(this.barBtnPurchase);
            this.ribbonPageGroup13.ItemLinks.Add(this.brbtnSupplierNew, true);
            this.ribbonPageGroup13.ItemLinks.Add(this.brbtnSupplierRecord);
            this.ribbonPageGroup13.ItemLinks.Add(this.brbtnPLInvoices, true);
            this.ribbonPageGroup13.ItemLinks.Add(this.brbtnPLCreditNote);
            this.ribbonPageGroup13.ItemLinks.Add(this.brbtnPayments);
            this.ribbonPageGroup13.ItemLinks.Add(this.brBtnDisputeItem);
            this.ribbonPageGroup13.ItemLinks.Add(this.brbtnAutoPay);
            this.ribbonPageGroup13.ItemLinks.Add(this.barBtnPrintRemitAdvice);
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubIReportsPurchase, true);
            this.ribbonPageGroup13.ItemLinks.Add(this.barBtnStatement);
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubIViewPur, true);
            this.ribbonPageGroup13.ItemLinks.Add(this.brbtnPlFcReval, true);
            this.ribbonPageGroup13.ItemLinks.Add(this.barBtnPLClosePeriod);
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubISetUp, true);
            this.ribbonPageGroup13.ItemLinks.Add(this.barbtnCloseCompPurchase);
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubItem2);
            this.ribbonPageGroup13.ItemLinks.Add(this.barSubITransactionPurchase);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.ShowCaptionButton = false;
            this.ribbonPageGroup13.Text = "Purchase Menu";
            // 
            // ribbonPageBank
            // 
            this.ribbonPageBank.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPGClosePeriodBK});
            this.ribbonPageBank.Name = "ribbonPageBank";
            this.ribbonPageBank.Text = "Bank";
            // 
            // ribbonPGClosePeriodBK
            // 
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.barBtnBank);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.brbtnNewBank, true);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.brbtnBankRecord);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.brbtnReconcile, true);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.barbtnBankReconileIntegration);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.barBtnBankRule);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.brbtnBankPayment);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.brbtnBankReceipt);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.brbtnTransfer, true);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.brbtnStatements);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.barSubItem8, true);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.barBtnBKClosePeriod, true);
            this.ribbonPGClosePeriodBK.ItemLinks.Add(this.barbtnCloseCompBank);
            this.ribbonPGClosePeriodBK.Name = "ribbonPGClosePeriodBK";
            this.ribbonPGClosePeriodBK.ShowCaptionButton = false;
            this.ribbonPGClosePeriodBK.Text = "Bank Menu";
            // 
            // ribbonPageFinanace
            // 
            this.ribbonPageFinanace.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPageFinanace.Name = "ribbonPageFinanace";
            this.ribbonPageFinanace.Text = "Finance";
            // 
            // ribbonPageStock
            // 
            this.ribbonPageStock.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPGClosePeriodDORREVIK,
            this.ribbonPageGViewStock,
            this.ribbonPageGExceptionStock});
            this.ribbonPageStock.Name = "ribbonPageStock";
            this.ribbonPageStock.Text = "Stock";

            // 
            // ribbonPGClosePeriodDORREVIK
            // 
            this.ribbonPGClosePeriodDORREVIK.AllowTextClipping = false;
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.barBtnStock);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.brbtnNewProduct, true);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.brbtnDorrevikRecord);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.brbtnDorrevikPrice, true);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.brbtnDorrevikBOM);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.barSubITrasactionStock);
            this.ribbonPGClosePeriodDORREVIK.ItemLinks.Add(this.barSubIExceptionStock);
        }
    }
}
