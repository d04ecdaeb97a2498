/*
 * Handles the dashboard's ribbon clicks for setup, ledger, stock, cashbook and report screens, and
 * most of them open a modal dialog. Many handlers pass parameters to the dialog through static
 * fields rather than constructor arguments: report type, sub-report name, form name and aged type
 * on GlobalVeriables, or SLPLAnalysisCodes.SLPLFormName. These values must be in place before
 * ShowDialog, and several handlers clear them once it returns. After some dialogs close,
 * CallActivteEvent finds an already open list form by name and hides and reshows it. Two handlers
 * read ledger settings and rename the secondary analysis buttons, and most handlers turn any
 * exception into a generic message box titled with the company name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {
    
    #region Setup

        /// <summary>
        /// Opens the sales/purchase order options dialog in purchase mode by setting the shared
        /// module type before the form is created and shown.
        /// </summary>
        private void barButSetUpPOPOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // ModuleType is not reset afterwards, so it stays "PO" after the dialog closes.
                // Report handlers in this class copy it into ReportType; for example, the profit
                // and loss report opened next would run with ReportType "PO" until something else
                // changes ModuleType.
                GlobalVeriables.ModuleType = "PO";
                // ShowDialog is modal, so the try block stays here until the user closes the
                // options form. Only exceptions raised while creating or running the dialog reach
                // the catch below.
                OptionFormSOPO salesSOPOptions = new OptionFormSOPO();
                salesSOPOptions.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
    #endregion

    #region Nominal Ledger

        #region Reports

        /// <summary>
        /// Opens the shared P&amp;L/balance sheet/management options form configured for profit and
        /// loss. The same form class serves three reports, told apart only by FormName and
        /// subReportName.
        /// </summary>
        private void barButProfitAndLossRpt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The form is created before the globals below are set, so its constructor cannot
                // see them. Only code that runs once ShowDialog starts sees the values for this
                // report.
                rptProfitAndLossOptionForm DataFrm = new rptProfitAndLossOptionForm();
                // FormName "rptProfitAndLoss" paired with subReportName "ProfitAndLoss" picks this
                // report. The balance sheet handler uses "rptBalanceSheet"/"BalanceSheet" and the
                // management handler uses "rptNLACCManagement"/"NLACCManagement" with the same
                // form class.
                GlobalVeriables.FormName = "rptProfitAndLoss";
                // Copies the current module type so the report knows which ledger context it runs
                // in; its value is whatever the last handler that set ModuleType left there.
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                GlobalVeriables.subReportName = "ProfitAndLoss";
                // Blocks until the options form closes; any report previewing or printing the form
                // starts happens before control returns here.
                DataFrm.ShowDialog();
                // Refreshes an open nominal account list after the report form closes, in case the
                // user changed something from within it. If no form by that name is open, nothing
                // happens.
                CallActivteEvent("NominalAccountList");
                // Clears the report globals, including ReportPart and ChildReportName which the
                // form may have set, so the next report does not inherit them. These resets run
                // only when the dialog and the refresh both finish without throwing.
                GlobalVeriables.ReportType = "";
                GlobalVeriables.subReportName = "";
                GlobalVeriables.ReportPart = "";
                GlobalVeriables.ChildReportName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the nominal transaction listing filter in its plain nominal mode, then refreshes
        /// the nominal account list.
        /// </summary>
        private void barButTransactionListRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NLTranReportFilter nominal = new NLTranReportFilter();
                // Set explicitly to false so the filter runs as the ordinary nominal listing
                // rather than the listing reached through the foreign currency path. The cashbook
                // handler further down leaves this flag at the form's own default.
                nominal.isFromFCTransactionListing = false;
                nominal.ShowDialog();
                CallActivteEvent("NominalAccountList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the trial balance options dialog; it takes no globals, and the nominal account
        /// list is refreshed after it closes.
        /// </summary>
        private void barButTrialBalanceRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                rptgrdTrailBalanceOptionForm trailForm = new rptgrdTrailBalanceOptionForm();
                trailForm.ShowDialog();
                CallActivteEvent("NominalAccountList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the sales/purchase transaction listing filter without grouping. The list refreshed
        /// afterwards is the customer list.
        /// </summary>
        private void barButtWithoutGr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLTranListingFilter SLPLFrom = new SLPLTranListingFilter();
                // Isgroupwise false asks for a flat listing; barButGroupWise_ItemClick sets it
                // true on an otherwise identical path.
                SLPLFrom.Isgroupwise = false;
                SLPLFrom.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Follows the same steps as barButtWithoutGr_ItemClick: ungrouped transaction listing
        /// filter, then a refresh of the form named "CustList".
        /// </summary>
        private void barButWithoutGrTranPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLTranListingFilter SLPLFrom = new SLPLTranListingFilter();
                SLPLFrom.Isgroupwise = false;
                SLPLFrom.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the transaction listing filter with grouping on, then refreshes the customer list.
        /// </summary>
        private void barButGroupWise_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLTranListingFilter SLPLFrom = new SLPLTranListingFilter();
                SLPLFrom.Isgroupwise = true;
                SLPLFrom.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the customer/supplier activity filter dialog and afterwards refreshes the open
        /// customer list, if any.
        /// </summary>
        private void barButtCustActivity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                rptCustSuppActivityFilter statisFrm = new rptCustSuppActivityFilter();
                statisFrm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the nominal accounts report filter for account details in the nominal context and
        /// clears the report globals it set once the dialog closes.
        /// </summary>
        private void barButAccountsRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Here the globals are set before the form is constructed, so, unlike the profit
                // and loss handler, the constructor can already read them.
                GlobalVeriables.subReportName = "AccountsDetails";
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                rptNLAccountsFilterForm newFormForNLAccount = new rptNLAccountsFilterForm();
                // False selects the plain nominal accounts path rather than the foreign currency
                // accounts one; barButAccountsRptBank_ItemClick leaves this flag at the form's
                // default.
                newFormForNLAccount.isFromFCAccounts = false;
                newFormForNLAccount.ShowDialog();
                CallActivteEvent("NominalAccountList");
                // Only subReportName and ReportType are cleared here; FormName, ReportPart and
                // ChildReportName are left as they are.
                GlobalVeriables.subReportName = "";
                GlobalVeriables.ReportType = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the VAT report filter and then refreshes the nominal account list.
        /// </summary>
        private void barButNLVATRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                VATReportFilter vRpt = new VATReportFilter();
                vRpt.ShowDialog();
                CallActivteEvent("NominalAccountList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the shared profit-and-loss options form configured for the balance sheet; the
        /// sequence matches barButProfitAndLossRpt_ItemClick except for the two report keys.
        /// </summary>
        private void barButBalanceSheetRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                rptProfitAndLossOptionForm DataFrm = new rptProfitAndLossOptionForm();
                // FormName and subReportName together select the balance sheet inside
                // rptProfitAndLossOptionForm.
                GlobalVeriables.FormName = "rptBalanceSheet";
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                GlobalVeriables.subReportName = "BalanceSheet";
                DataFrm.ShowDialog();
                CallActivteEvent("NominalAccountList");
                GlobalVeriables.ReportType = "";
                GlobalVeriables.subReportName = "";
                GlobalVeriables.ReportPart = "";
                GlobalVeriables.ChildReportName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Finds an already open form whose Name equals strfrm and hides then shows it, so that
        /// form can bring its display up to date after a dialog launched from here has closed.
        /// Matching is an exact, case-sensitive string comparison on Form.Name; when no open form
        /// matches, nothing happens.
        /// </summary>
        private void CallActivteEvent(string strfrm)
        {
            try
            {
                // Application.OpenForms holds the application's currently open forms, including
                // this dashboard and any other list windows.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name == strfrm)
                    {
                        // Hiding then showing brings the form back visible and active rather than
                        // creating a new instance. Any refresh it performs runs from its own
                        // visibility or activation handlers.
                        frm.Hide();
                        frm.Show();
                        // Stops at the first match, so only one form is touched and the collection
                        // is not enumerated again after the form's visibility changed.
                        break;
                    }
                }
            }
            catch (Exception)
            {
                 // Rethrows unchanged, so a failure here reaches the caller's catch and shows that
                 // caller's generic message even though its dialog already ran.
                 throw;
            }
        }
        #endregion
        #region Set Ups
        /// <summary>
        /// Opens the period mapping setup dialog; no globals are passed and no list is refreshed.
        /// </summary>
        private void barButPeriodMapping_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PeriodMapping NlpMapping = new PeriodMapping();
                NlpMapping.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the close period dialog only for users who pass the permission check.
        /// </summary>
        private void barButClosePeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // setUserAccessPerms decides whether the current user may continue; when it
                // returns false the dialog is not created and the click does nothing.
                if (setUserAccessPerms())
                {
                    ClosePeriod nlpPeriod = new ClosePeriod();
                    nlpPeriod.ShowDialog();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion


    #region Stock

        #region Report

        /// <summary>
        /// Opens the BOM report options form for the product issue summary; the form reads FormName
        /// to decide which report it builds.
        /// </summary>
        private void barButProdIssueSummRptDorrevik_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BOMReportsOptionsForm DataFrm = new BOMReportsOptionsForm();
                // Each BOM report handler sets a different key on the same options form:
                // "ProductIssueSumm", "ProductIssueDetl", "ProductReturned",
                // "FinishedProductSumm", "FinishedProductDetl" or "GoodsBreakUp".
                GlobalVeriables.FormName = "ProductIssueSumm";
                DataFrm.ShowDialog();
                // Cleared after the dialog closes so the next screen that reads FormName does not
                // see this report key.
                GlobalVeriables.FormName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same BOM options form, keyed for the detailed product issue report.
        /// </summary>
        private void barButProdIssueDetRptDorrevik_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BOMReportsOptionsForm DataFrm = new BOMReportsOptionsForm();
                GlobalVeriables.FormName = "ProductIssueDetl";
                DataFrm.ShowDialog();
                GlobalVeriables.FormName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same BOM options form, keyed for the products returned report.
        /// </summary>
        private void barBtnProdReturned_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BOMReportsOptionsForm DataFrm = new BOMReportsOptionsForm();
                GlobalVeriables.FormName = "ProductReturned";
                DataFrm.ShowDialog();
                GlobalVeriables.FormName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same BOM options form, keyed for the finished product summary.
        /// </summary>
        private void barButProducedItmSummRpt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BOMReportsOptionsForm DataFrm = new BOMReportsOptionsForm();
                GlobalVeriables.FormName = "FinishedProductSumm";
                DataFrm.ShowDialog();
                GlobalVeriables.FormName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same BOM options form, keyed for the finished product detail report.
        /// </summary>
        private void barButProducedItmDetRpt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BOMReportsOptionsForm DataFrm = new BOMReportsOptionsForm();
                GlobalVeriables.FormName = "FinishedProductDetl";
                DataFrm.ShowDialog();
                GlobalVeriables.FormName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same BOM options form, keyed for the finished goods break-up report.
        /// </summary>
        private void barButFinishedGoodsBreakUpsRpt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BOMReportsOptionsForm DataFrm = new BOMReportsOptionsForm();
                GlobalVeriables.FormName = "GoodsBreakUp";
                DataFrm.ShowDialog();
                GlobalVeriables.FormName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion
    #region Nominal Ledger
        #region Report

        /// <summary>
        /// Opens the financial summary options form with the nominal report globals set and clears
        /// them afterwards. This handler has no try/catch of its own, so an exception here is not
        /// caught in this method.
        /// </summary>
        private void barButFinSummRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            rptFinancialSummaryOption FS_Rpt = new rptFinancialSummaryOption();
            // FormName here is a descriptive text rather than a short report key; subReportName
            // "FinancialSummary" sets the report.
            GlobalVeriables.FormName = "Financial Summary - Options";
            GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
            GlobalVeriables.subReportName = "FinancialSummary";
            FS_Rpt.ShowDialog();
            GlobalVeriables.FormName = "";
            GlobalVeriables.subReportName = "";
            GlobalVeriables.ReportType = "";
        }
        #endregion

        #region Set Ups

        /// <summary>
        /// Opens the nominal analysis code setup and refreshes the nominal account list afterwards,
        /// so the list can show any codes added or changed.
        /// </summary>
        private void barButAnalysisCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                AnalysisCode nomAnalysis = new AnalysisCode();
                nomAnalysis.ShowDialog();
                CallActivteEvent("NominalAccountList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the nominal ledger options dialog and then refreshes the nominal account list so
        /// it can reflect changed options.
        /// </summary>
        private void barButNominalOption_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NominalOptions nomOptions = new NominalOptions();
                nomOptions.ShowDialog();
                CallActivteEvent("NominalAccountList");
            }

            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading NL options.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Clicking the nominal setup submenu runs EnableDisableButton before its items are used.
        /// </summary>
        private void barSubIsetUPNominal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EnableDisableButton();
        }
        #endregion
    #endregion

    #region Cashbook

        #region Report
        /// <summary>
        /// Opens the cashbook listing options dialog; barBtnCashListingBank_ItemClick opens the
        /// same form from another button.
        /// </summary>
        private void barButCashListRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CashbookListingOptions cshListPrint = new CashbookListingOptions();
                cshListPrint.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the same transaction listing filter as the nominal button, but without setting
        /// isFromFCTransactionListing and without refreshing any list afterwards.
        /// </summary>
        private void barButTransactionListRptBank_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NLTranReportFilter TranView = new NLTranReportFilter();
                TranView.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report  form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same steps as barButCashListRptNom_ItemClick: the cashbook listing options dialog with
        /// no globals and no refresh.
        /// </summary>
        private void barBtnCashListingBank_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CashbookListingOptions cshListPrint = new CashbookListingOptions();
                cshListPrint.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while ;loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the nominal accounts filter form from the bank side without setting subReportName,
        /// ReportType or the foreign currency flag, so the form sees whatever those hold at this
        /// point.
        /// </summary>
        private void barButAccountsRptBank_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                rptNLAccountsFilterForm frmAccount = new rptNLAccountsFilterForm();
                frmAccount.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Set ups

        /// <summary>
        /// Opens the VAT reconciliation dialog.
        /// </summary>
        private void brbtnVAT100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                VatReconcile vatRecon = new VatReconcile();
                vatRecon.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion

    #region Sales Ledger
      
        #region Set Ups
        /// <summary>
        /// Opens the shared analysis code form for the sales ledger secondary analysis list. The
        /// caption of this button can be renamed by barSubSetting_ItemClick.
        /// </summary>
        private void barButSLSecAnalysisCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLAnalysisCodes daObj = new SLPLAnalysisCodes();
                // SLPLFormName is static on the form class and is set after construction but
                // before ShowDialog; the value chooses which of the six code lists this one form
                // edits ("SLSecAnalysis", "SLProductGroups", "SLCustClass", "PLSecAnalysis",
                // "PLProductGroups", "PLSuppClass").
                SLPLAnalysisCodes.SLPLFormName = "SLSecAnalysis";
                daObj.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same shared analysis code form, keyed for sales ledger product groups.
        /// </summary>
        private void barBtnProductGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLAnalysisCodes daObj = new SLPLAnalysisCodes();
                SLPLAnalysisCodes.SLPLFormName = "SLProductGroups";
                daObj.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same shared analysis code form, keyed for customer classification.
        /// </summary>
        private void barButCustClassification_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLAnalysisCodes daObj = new SLPLAnalysisCodes();
                SLPLAnalysisCodes.SLPLFormName = "SLCustClass";
                daObj.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion

    #region Purchase Ledger

        #region Set Ups
        /// <summary>
        /// Same shared analysis code form, keyed for purchase ledger secondary analysis. The
        /// caption of this button can be renamed by barSubISetUp_ItemClick.
        /// </summary>
        private void barBtnPLSecAnalysisCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLAnalysisCodes daObj = new SLPLAnalysisCodes();
                SLPLAnalysisCodes.SLPLFormName = "PLSecAnalysis";
                daObj.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same shared analysis code form, keyed for purchase ledger product groups.
        /// </summary>
        private void barBtnPLProductGroup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLAnalysisCodes daObj = new SLPLAnalysisCodes();
                SLPLAnalysisCodes.SLPLFormName = "PLProductGroups";
                daObj.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same shared analysis code form, keyed for supplier classification.
        /// </summary>
        private void barButSupClassification_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLAnalysisCodes daObj = new SLPLAnalysisCodes();
                SLPLAnalysisCodes.SLPLFormName = "PLSuppClass";
                daObj.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion
        /// <summary>
        /// Reads sales ledger settings and, when secondary analysis is required and a local name is
        /// set, uses that name as the caption of the sales secondary analysis button. The caption
        /// is left unchanged in every other case, so a name applied by an earlier click stays.
        /// </summary>
        private void barSubSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StockProperties objPurchaseProperties = new StockProperties();
            // Settings come back as a DataSet, and only the first row of the first table is used.
            DataSet objPurchaseSettings = objPurchaseProperties.getSLSettings();
            // With no settings row, the button keeps its current caption.
            if (objPurchaseSettings.Tables[0].Rows.Count > 0)
            {
                // The && short-circuits, so the local name is read only when fIsReqSecAnal is
                // true. For example, true with "Region" renames the button to "Region", while true
                // with "" or false with any name leaves it unchanged.
                if ( Convert.ToBoolean(objPurchaseSettings.Tables[0].Rows[0]["fIsReqSecAnal"]) 
                        && objPurchaseSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString() != "")
                {
                    barButSLSecAnalysisCode.Caption = objPurchaseSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                }
            }
        }

        /// <summary>
        /// Purchase ledger counterpart of barSubSetting_ItemClick: reads the purchase settings and
        /// renames the purchase secondary analysis button under the same rule.
        /// </summary>
        private void barSubISetUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                POPProperties objPurchaseProperties = new POPProperties();
                // getPLSettings supplies the purchase ledger's flag and local name; only the first
                // row of the first table is examined.
                DataSet objPurchaseSettings = objPurchaseProperties.getPLSettings();
                if (objPurchaseSettings.Tables[0].Rows.Count > 0)
                {
                    if (Convert.ToBoolean(objPurchaseSettings.Tables[0].Rows[0]["fIsReqSecAnal"])
                            && objPurchaseSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString() != "")
                    {
                        barBtnPLSecAnalysisCode.Caption = objPurchaseSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                    }
                }
            }
            catch (Exception)
            { throw; }
        }

    #region Customers

        #region Reports
        /// <summary>
        /// Opens the ledger card filter in base currency for the current module type, then clears
        /// the two globals. The inner catch shows the message box; the outer catch rethrows.
        /// </summary>
        private void barButLegderCards_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                try
                {
                    
                    // Set before the form is created, so the form sees the module type and
                    // "LedgerCardBaseCurr" from construction onward.
                    GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                    GlobalVeriables.subReportName = "LedgerCardBaseCurr";
                    LedgerCardFilterForm ledgercardFrom = new LedgerCardFilterForm();
                    ledgercardFrom.ShowDialog();
                    GlobalVeriables.ReportType = "";
                    GlobalVeriables.subReportName = "";
                }
                catch (Exception)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            { throw; }
            }
        #endregion
    #endregion

    #region Supplier
        #region Reports
        /// <summary>
        /// Supplier-side ledger card button, following the same steps and using the same sub-report
        /// key as the customer one. The two differ only by what ModuleType holds when clicked.
        /// </summary>
        private void barButLedgerCardsPur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                GlobalVeriables.subReportName = "LedgerCardBaseCurr";
                LedgerCardFilterForm ledgercardFrom = new LedgerCardFilterForm();
                ledgercardFrom.ShowDialog();
                GlobalVeriables.ReportType = "";
                GlobalVeriables.subReportName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion
    #region Product
        #region Set ups

        /// <summary>
        /// Opens the stock options dialog and then refreshes the open product list so it can
        /// reflect changed options.
        /// </summary>
        private void barButStockOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                StockOptions stockOptions = new StockOptions();
                stockOptions.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion

    #region Ageded Analysis

        #region Report

        /// <summary>
        /// Sets the aged analysis mode to retrospective and opens the aged analysis filter, then
        /// refreshes the customer list. The supplier and customer buttons run the same steps.
        /// </summary>
        private void barButAgedRectrospPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // AgedType is not cleared after the dialog, so it stays "Retrospective" for any
                // later reader until another handler sets it.
                GlobalVeriables.AgedType = "Retrospective";
                AgedAnalysisFilter agedFrm = new AgedAnalysisFilter();
                agedFrm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Customer-side retrospective aged analysis, following the same steps as
        /// barButAgedRectrospPurchase_ItemClick.
        /// </summary>
        private void barButAgedRetrospective_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.AgedType = "Retrospective";
                AgedAnalysisFilter agedFrm = new AgedAnalysisFilter();
                agedFrm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion

    #region Transaction

        #region Report

        /// <summary>
        /// Opens the transaction listing filter in detailed mode and then refreshes the customer
        /// list.
        /// </summary>
        private void barButtTranDetailed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SLPLTranListingFilter SLPLFrom = new SLPLTranListingFilter();
                // Only isDetailed is set here; Isgroupwise keeps whatever value the new form
                // starts with.
                SLPLFrom.isDetailed = true;
                SLPLFrom.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion

    #region Stock

        #region Transaction
        /// <summary>
        /// Opens the stock adjustments dialog.
        /// </summary>
        private void barButAdjStock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                stockAdjustments form = new stockAdjustments();
                form.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion
    #region system

        /// <summary>
        /// Opens the restore database dialog. The catch covers only exceptions that escape the
        /// dialog while it is created or shown.
        /// </summary>
        private void brbtnRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RestoreDatabase restoreDB = new RestoreDatabase();
                restoreDB.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while restoring data.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

    #region Management

        #region Report
        /// <summary>
        /// Opens the shared profit-and-loss options form configured for the management report, then
        /// refreshes the nominal account list and clears the same four globals as the P&amp;L
        /// handler.
        /// </summary>
        private void barButMagmntRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                rptProfitAndLossOptionForm DataFrm = new rptProfitAndLossOptionForm();
                // FormName "rptNLACCManagement" with subReportName "NLACCManagement" selects the
                // management report in the shared form.
                GlobalVeriables.FormName = "rptNLACCManagement";
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                GlobalVeriables.subReportName = "NLACCManagement";
                DataFrm.ShowDialog();
                CallActivteEvent("NominalAccountList");
                GlobalVeriables.ReportType = "";
                GlobalVeriables.subReportName = "";
                GlobalVeriables.ReportPart = "";
                GlobalVeriables.ChildReportName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report options form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    #endregion
        #region Reports
        /// <summary>
        /// Opens the pending document list options dialog; no globals are set and no list is
        /// refreshed.
        /// </summary>
        private void barButPendingDocListRptSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                rptPendingDocListOptions subledger = new rptPendingDocListOptions();
                subledger.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    }
}
