/*
 * Opens the Dashboard's ribbon dialogs for stock, sales, purchase, analysis, VAT, audit and setup
 * work, each as a modal filter or option form. Most handlers follow one sequence: set any shared
 * static values the dialog reads (GlobalVeriables fields, or a static FormName on the options
 * forms), create the form, set its caption, and block on ShowDialog. Report handlers then call
 * CallActivteEvent with "CustList" or "ProductList" after the dialog closes. Every handler catches
 * all exceptions and shows a generic message titled with GlobalVeriables.CompanyName, so failures
 * in the dialog never reach the ribbon.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars.Ribbon;
using System.Net.Mail;

namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
        /// <summary>
        /// Opens the aged analysis filter in summary mode. AgedType is a shared static, so it has
        /// to be set before the dialog opens. ShowDialog blocks until the user closes the filter,
        /// and only then does CallActivteEvent("CustList") run. Any exception from construction,
        /// the dialog or the follow-up call ends in the same generic message, and the exception
        /// details are not shown.
        /// </summary>
        private void barButAgedALSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // This value stays in GlobalVeriables after the dialog closes. It is only replaced
                // when the next aged handler sets "summury" or "detail".
                GlobalVeriables.AgedType = "summury";
                AgedAnalysisFilter frmAgedAnalaysis = new AgedAnalysisFilter();
                frmAgedAnalaysis.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs the same steps as the sales aged summary handler: same dialog, same "summury"
        /// value, same "CustList" key. Nothing passed here tells the purchase button apart from the
        /// sales one.
        /// </summary>
        private void barButAgedSummPurchase_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.AgedType = "summury";
                AgedAnalysisFilter frmAgedAnalaysis = new AgedAnalysisFilter();
                frmAgedAnalaysis.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Purchase-ribbon counterpart of the detailed aged handler. It sets AgedType to "detail"
        /// before the shared AgedAnalysisFilter dialog opens.
        /// </summary>
        private void barButAgedDetPurchase_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.AgedType = "detail";
                AgedAnalysisFilter frmAgedAnalaysis = new AgedAnalysisFilter();
                frmAgedAnalaysis.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Detailed aged analysis. It differs from the summary handler only in the "detail" value
        /// written to AgedType before the filter opens.
        /// </summary>
        private void barButAgedDetailed_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.AgedType = "detail";
                AgedAnalysisFilter frmAgedAnalaysis = new AgedAnalysisFilter();
                frmAgedAnalaysis.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the control account option dialog without setting any shared value first, then
        /// calls CallActivteEvent("CustList") once it closes.
        /// </summary>
        private void barButControlAccPurchse_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ControlAccountOptionForm ObjformControlOption = new ControlAccountOptionForm();
                ObjformControlOption.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading control account filter form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// MovementRptFilter backs six handlers in this class. From here it receives nothing but
        /// its window caption, so the caption is the only input that differs between those buttons.
        /// </summary>
        private void barButMovListNumRptDorrevik_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovementRptFilter frmMovementRptFilter = new MovementRptFilter();
                // For example, this button sets the caption "Movement List By Number"; the by-code
                // and by-period handlers below differ only in this string.
                frmMovementRptFilter.Text = "Movement List By Number";
                frmMovementRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same MovementRptFilter as the by-number handler, with the caption "Movement List By
        /// Code".
        /// </summary>
        private void barButMovListCodeRptDorrevik_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovementRptFilter frmMovementRptFilter = new MovementRptFilter();
                frmMovementRptFilter.Text = "Movement List By Code";
                frmMovementRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same MovementRptFilter again, with the caption "Movement List By Period". Afterwards
        /// "ProductList" is passed to CallActivteEvent.
        /// </summary>
        private void barButMovListPerDateRptDorrevik_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovementRptFilter frmMovementRptFilter = new MovementRptFilter();
                frmMovementRptFilter.Text = "Movement List By Period";
                frmMovementRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Batch movement uses its own MovBatchReportFilter. No caption is assigned here, so the
        /// form keeps whatever Text it sets itself.
        /// </summary>
        private void barButMovListBatchRptDorrevik_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovBatchReportFilter frmMovmentRptFilter = new MovBatchReportFilter();
                frmMovmentRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The summary stock-value report reuses MovementRptFilter, with a "Stock Value by
        /// Period(Summary)" caption.
        /// </summary>
        private void barButDorrevikValuePerSummRpt_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovementRptFilter frmMovementRptFilter = new MovementRptFilter();
                frmMovementRptFilter.Text = "Stock Value by Period(Summary)";
                frmMovementRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Detailed stock-value variant. Like its summary sibling it uses MovementRptFilter and
        /// changes only the caption.
        /// </summary>
        private void barButDorrevikValuePerDetRpt_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovementRptFilter frmMovementRptFilter = new MovementRptFilter();
                frmMovementRptFilter.Text = "Stock Value by Period(Detailed)";
                frmMovementRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Physical stock movement list. It is another MovementRptFilter caption, followed by the
        /// "ProductList" call.
        /// </summary>
        private void barButPhyDorrevikMovListRpt_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovementRptFilter frmMovementRptFilter = new MovementRptFilter();
                frmMovementRptFilter.Text = "Physical Stock Movement List";
                frmMovementRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// MovmentAnalysisFilter serves both this movement analysis button and the adjustment
        /// analysis button below. The caption assigned before ShowDialog is the only difference.
        /// </summary>
        private void barButMovAnalReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                MovmentAnalysisFilter frmMovmentAnalysisFilter = new MovmentAnalysisFilter();
                frmMovmentAnalysisFilter.Text = "Movement Analysis-Options";
                frmMovmentAnalysisFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
   
        /// <summary>
        /// Adjustment analysis opens the same MovmentAnalysisFilter as movement analysis, captioned
        /// "Adjustment Analysis-Options".
        /// </summary>
        private void barButAdjustmentAnal_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                MovmentAnalysisFilter frmMovmentAnalysisFilter = new MovmentAnalysisFilter();
                frmMovmentAnalysisFilter.Text = "Adjustment Analysis-Options";
                frmMovmentAnalysisFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// ProfitPurSalesAnalysisFilter is shared by the profit, sales and purchase analysis
        /// buttons. Each sets only the caption before the modal dialog and then calls
        /// CallActivteEvent("ProductList").
        /// </summary>
        private void barButtonIProfitAnal_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProfitPurSalesAnalysisFilter frmProfitPurSalesAnalysisFilter = new ProfitPurSalesAnalysisFilter();
                frmProfitPurSalesAnalysisFilter.Text = "Profit Analysis-Options";
                frmProfitPurSalesAnalysisFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sales analysis caption on the shared ProfitPurSalesAnalysisFilter.
        /// </summary>
        private void barButtonISaleAnalysisRpt_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProfitPurSalesAnalysisFilter frmProfitPurSalesAnalysisFilter = new ProfitPurSalesAnalysisFilter();
                frmProfitPurSalesAnalysisFilter.Text = "Sales Analysis-Options";
                frmProfitPurSalesAnalysisFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Purchase analysis caption on the shared ProfitPurSalesAnalysisFilter.
        /// </summary>
        private void barButtonIPurchaseAnalRpt_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ProfitPurSalesAnalysisFilter frmProfitPurSalesAnalysisFilter = new ProfitPurSalesAnalysisFilter();
                frmProfitPurSalesAnalysisFilter.Text = "Purchase Analysis-Options";
                frmProfitPurSalesAnalysisFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Movement code analysis has its own MovCodeAnalFilter form, captioned before it is shown
        /// modally.
        /// </summary>
        private void barButtonIMovCodeAnlysisRpt_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                MovCodeAnalFilter frmMovCodeAnalFilter = new MovCodeAnalFilter();
                frmMovCodeAnalFilter.Text = "Movement Code Analysis Options";
                frmMovCodeAnalFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        
        /// <summary>
        /// Serves several ribbon items and picks the dialog by the clicked item's Caption. Matching
        /// is an exact, case-sensitive string comparison. A caption that matches no case falls to
        /// default, opens nothing, and still reaches CallActivteEvent("ProductList"). For example,
        /// clicking "Stock Summary" calls ShowFilterStock("Stock Summary"), which opens
        /// rptFilterStock titled "Stock Summary".
        /// </summary>
        private void barButProdListRptDorrevik_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                switch (e.Item.Caption)
                {
                    // The list-style reports (Stock Record, Product List, Price List, and the two
                    // Extended lists further down) all go to StockReportFilter through
                    // ShowReportFilterStock.
                    case "Stock Record":
                        ShowReportFilterStock("Stock Record-Options");
                        break;

                    case "Product List":
                        ShowReportFilterStock("Product List-Options");
                        break;

                    case "Price List":
                        ShowReportFilterStock("Price List-Options");
                        break;

                    // From here the value, movement and level reports go to rptFilterStock. The
                    // dialog title need not equal the caption: "Excess Stock List" opens a dialog
                    // titled "Excess Stock Listing".
                    case "Stock Value List":
                        ShowFilterStock("Stock Value List-Options");
                        break;

                    case "Slow Moving Items":
                        ShowFilterStock("Slow Moving Items List-Options");
                        break;

                    case "Excess Stock List":
                        ShowFilterStock("Excess Stock Listing");
                        break;

                    case "Below Min. Level Stock List ":
                        ShowFilterStock("Below Min. Level Stock List");
                        break;

                    case "Quantity Detail List":
                        ShowFilterStock("Quantity Detail List-Options");
                        break;

                    case "Obsolete Stock List":
                        ShowFilterStock("Obsolete Stock List-Options");
                        break;
                    case "Stock Summary":
                        ShowFilterStock("Stock Summary");
                        break;
                    case "Extended Product List":
                        ShowReportFilterStock("Extended Product List-Options");
                        break;
                    case "Extended Price List":
                        ShowReportFilterStock("Extended Price List-Options");
                        break;
                    default:
                        break;
                }
                // Runs once after whichever case was taken, including default.
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens StockReportFilter titled with formName. The bare throw rethrows with the original
        /// stack, so the calling handler's catch shows the error message.
        /// </summary>
        private void ShowReportFilterStock(string formName)
        {
            try
            {
                StockReportFilter ObjStockReportFilter = new StockReportFilter();
                ObjStockReportFilter.Text = formName;
                ObjStockReportFilter.ShowDialog();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same helper shape for rptFilterStock: the title is set before the modal show, and any
        /// exception is rethrown to the caller's catch.
        /// </summary>
        private void ShowFilterStock(string formName)
        {
            try
            {
                rptFilterStock objrptFilterStock = new rptFilterStock();
                objrptFilterStock.Text = formName;
                objrptFilterStock.ShowDialog();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// PurchaseReccStockRptFilter serves both purchase recommendation buttons. Only the caption
        /// differs between them.
        /// </summary>
        private void barButPurrecommRptDorrevik_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PurchaseReccStockRptFilter frmMovmentRptFilter = new PurchaseReccStockRptFilter();
                frmMovmentRptFilter.Text = "Purchase Recommendation-Options";
                frmMovmentRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Min/max quantity variant of purchase recommendation, on the same
        /// PurchaseReccStockRptFilter.
        /// </summary>
        private void barButtPurRecMinMaxQty_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PurchaseReccStockRptFilter frmMovmentRptFilter = new PurchaseReccStockRptFilter();
                frmMovmentRptFilter.Text = "Purchase Recommendation by Min/Max Qty-Options";
                frmMovmentRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }


        /// <summary>
        /// PendingSalesPurOrderRptFilter is shared by the pending sales order and pending purchase
        /// order buttons. The caption is the only input set here.
        /// </summary>
        private void barButPenddingSalesOrderRptDorrevik_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PendingSalesPurOrderRptFilter frmPendingOrderRptFilter = new PendingSalesPurOrderRptFilter();
                frmPendingOrderRptFilter.Text = "Pending Sales Order List-Options";
                frmPendingOrderRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Pending purchase order list, using the same shared filter with a purchase caption.
        /// </summary>
        private void barButPenddingPurOrderRptDorrevik_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PendingSalesPurOrderRptFilter frmPendingOrderRptFilter = new PendingSalesPurOrderRptFilter();
                frmPendingOrderRptFilter.Text = "Pending Purchase Order List-Options";
                frmPendingOrderRptFilter.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Switches the shared module type to "IN" and loads the "INVSALES" form through LoadForm.
        /// </summary>
        private void barButDocListInv_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The old ModuleType is saved before it is overwritten. Reversing these two lines
                // would store "IN" as the previous module.
                GlobalVeriables.PrevModuleType = GlobalVeriables.ModuleType;
                GlobalVeriables.ModuleType = "IN";
                this.LoadForm("INVSALES");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Setup lists such as country codes open modally with no CallActivteEvent afterwards,
        /// unlike the report handlers.
        /// </summary>
        private void barButCountryCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                CountryCodes ObjformCountry = new CountryCodes();
                ObjformCountry.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButProductGr_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Currency maintenance dialog. It follows the setup-list pattern, with no refresh call
        /// after it closes.
        /// </summary>
        private void barButCurrencyCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Currencies ObjformCurrency = new Currencies();
                ObjformCurrency.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButDeptCode_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// VAT code maintenance dialog, shown modally with no refresh call afterwards.
        /// </summary>
        private void barButVatCode_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                VATCodes ObjformVatCode = new VATCodes();
                ObjformVatCode.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Adjustment code maintenance dialog, shown modally with no refresh call afterwards.
        /// </summary>
        private void barButAdjCodes_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Adjusmentcodes frmAdjusmentcodes = new Adjusmentcodes();
                frmAdjusmentcodes.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Warehouse list. Unlike the other setup lists, it is followed by
        /// CallActivteEvent("ProductList").
        /// </summary>
        private void barButWarehouse_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                WarehouseLists objFrmWarehouseList = new WarehouseLists();
                objFrmWarehouseList.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the import dialog modally. Nothing runs after it closes.
        /// </summary>
        private void btnSystematicsImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SystematicsImport objformImport = new SystematicsImport();
                objformImport.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the account enquiry dialog modally, with no shared values set and no follow-up
        /// call.
        /// </summary>
        private void barBtnAccEnquiry_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AccountEnquiry frmAccEnquiry = new AccountEnquiry();
                frmAccEnquiry.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// FormName is a static on SalesAnalysisSummaryOption, not an instance property, and it is
        /// chosen by ModuleType rather than by which button was clicked. It is assigned after
        /// construction and before ShowDialog.
        /// </summary>
        private void barButSalesSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SalesAnalysisSummaryOption salesAnalysisSummaryOptionForm = new SalesAnalysisSummaryOption(); 
                // If ModuleType is neither "SL" nor "PL", FormName is left as it was. For example,
                // after a sales run in "SL", opening this while ModuleType is "ST" keeps "Sales
                // Analysis - Options".
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SalesAnalysisSummaryOption.FormName = "Sales Analysis - Options";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SalesAnalysisSummaryOption.FormName = "Purchase Analysis - Options";
                }
                salesAnalysisSummaryOptionForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Detailed counterpart of the summary handler, using the static
        /// SalesAnalysisOptions.FormName with the same SL/PL selection and the same keep-old-value
        /// behaviour for other module types.
        /// </summary>
        private void barBtnAnalysisDetailed_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SalesAnalysisOptions salesAnalysisOptionsForm = new SalesAnalysisOptions();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SalesAnalysisOptions.FormName = "Detailed Sales Analysis - Options";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SalesAnalysisOptions.FormName = "Detailed Purchase Analysis - Options";
                }
                salesAnalysisOptionsForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same body as the sales summary handler. The purchase caption appears only when
        /// ModuleType is "PL"; clicking this button does not choose it.
        /// </summary>
        private void barButPuchaseSummary_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SalesAnalysisSummaryOption salesAnalysisSummaryOptionForm = new SalesAnalysisSummaryOption(); 
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SalesAnalysisSummaryOption.FormName = "Sales Analysis - Options";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SalesAnalysisSummaryOption.FormName = "Purchase Analysis - Options";
                }
                salesAnalysisSummaryOptionForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same body as the detailed sales handler. The caption again follows ModuleType, not the
        /// button.
        /// </summary>
        private void barButPurchaseDetailed_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                SalesAnalysisOptions salesAnalysisOptionsForm = new SalesAnalysisOptions();
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SalesAnalysisOptions.FormName = "Detailed Sales Analysis - Options";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SalesAnalysisOptions.FormName = "Detailed Purchase Analysis - Options";
                }
                salesAnalysisOptionsForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// AuditTrailOptions takes FormName as an instance property, so each new dialog gets its
        /// own value.
        /// </summary>
        private void barBtnAuditTrail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AuditTrailOptions objFormAuditTrial = new AuditTrailOptions();
                objFormAuditTrial.FormName = "Audit Trail - Options";
                objFormAuditTrial.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Purchase-ribbon audit trail. It passes exactly the same FormName and "CustList" key as
        /// the sales one.
        /// </summary>
        private void barBtnPLAuditTrail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                AuditTrailOptions objFormAuditTrial = new AuditTrailOptions();
                objFormAuditTrial.FormName = "Audit Trail - Options";
                objFormAuditTrial.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Ledger cards pass their context through two shared statics. ReportType copies the
        /// current ModuleType, and subReportName is set to "LedgerCard", both before the filter
        /// dialog opens.
        /// </summary>
        private void barButLedgerCards_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                GlobalVeriables.subReportName = "LedgerCard";
                LedgerCardFilterForm frmLoadFilter = new LedgerCardFilterForm();
                frmLoadFilter.ShowDialog();
                // Both statics are cleared to "" after the dialog closes, so later reports do not
                // inherit ledger-card context. The clearing is reached only when ShowDialog
                // returns normally; an exception jumps straight to the catch.
                GlobalVeriables.ReportType = "";
                GlobalVeriables.subReportName = "";
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Purchase-ribbon ledger cards, with the same set, show, clear and refresh sequence. Which
        /// ledger is shown depends on the ModuleType copied into ReportType.
        /// </summary>
        private void barButLedgerCardsPurchase_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                GlobalVeriables.subReportName = "LedgerCard";
                LedgerCardFilterForm frmLoadFilter = new LedgerCardFilterForm();
                frmLoadFilter.ShowDialog();
                GlobalVeriables.ReportType = "";
                GlobalVeriables.subReportName = "";
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the VAT report filter, then calls CallActivteEvent("CustList").
        /// </summary>
        private void brbtnVATReports_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                VATReportFilter frmVatReportFilter = new VATReportFilter();
                frmVatReportFilter.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sales-ribbon VAT report entry, with a body identical to the handler above.
        /// </summary>
        private void brbtnSlVatReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                VATReportFilter frmVatReportFilter = new VATReportFilter();
                frmVatReportFilter.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The setup handlers write ModuleType before opening their options form and never restore
        /// it. The new module type stays in effect after the dialog closes and affects later
        /// handlers that read it, such as the analysis captions above.
        /// </summary>
        private void barButSetUpDorrevikOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.ModuleType = "ST";
                StockOptions frmStockOption = new StockOptions();
                frmStockOption.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButSetUpSalesOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Sales and purchase setup share SLPLOptions. The "SL" or "PL" written here is the
                // only thing that tells the two apart.
                GlobalVeriables.ModuleType = "SL";
                SLPLOptions frmSLOption = new SLPLOptions();
                frmSLOption.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButSetUpPurOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Purchase setup: the same SLPLOptions form as sales, distinguished only by "PL"
                // in ModuleType.
                GlobalVeriables.ModuleType = "PL";
                SLPLOptions frmSLOption = new SLPLOptions();
                frmSLOption.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButSetUpNLOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Nominal setup sets "NL" and opens NominalOptions.
                GlobalVeriables.ModuleType = "NL";
                NominalOptions frmSLOption = new NominalOptions();
                frmSLOption.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButSetUpSOPOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Sales order setup sets "SO" before opening OptionFormSOPO.
                GlobalVeriables.ModuleType = "SO";
                OptionFormSOPO frmSLOption = new OptionFormSOPO();
                frmSLOption.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        
    }
}
