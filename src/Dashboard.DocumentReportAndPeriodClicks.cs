/*
 * Ribbon click handlers for the dashboard, each opening one modal form for reports, report design,
 * period closing, currency revaluation, invoice and credit note entry, cashbook payments and
 * receipts, Excel import and export, or aged analysis. A typical handler creates the form, sets a
 * flag on it or a few static values, then calls ShowDialog, which blocks until the user closes the
 * form. Shared state passes through static members of GlobalVeriables and BankPayment, so the
 * value a form reads depends on which handler set it last. Most handlers show a generic message on
 * failure, a few rethrow, and the help handler ignores errors.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using ZalmeNia.Presentation_Layar;
using System.Diagnostics;
using System.Reflection;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using System.Dynamic;
using System.Data.SqlClient;

namespace ZalmeNia
{
    public partial class Dashboard : RibbonForm
    {
        #region Rpt Invoice Events

        ///<summary>
        /// This event is used to Show Report Document list
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButDocuListRptInv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // One options form serves the document-list buttons on the invoice, SOP and POP
                // ribbons; isRptDesign false opens it to run the report, and true opens it in
                // design mode.
                rptDocumentListOptions rptForm = new rptDocumentListOptions();
                // The flag is set after the constructor has run, so the form can only act on it
                // during load or show, not while being built.
                rptForm.isRptDesign = false;
                // ShowDialog is modal: the handler does not return until the options form is
                // closed.
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // The exception is caught but not shown or logged; the user sees only this fixed
                // text, with the company name as the caption.
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }

        
        ///<summary>
        /// This event is used to Show Report design for Document list
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButDocListReportDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                rptDocumentListOptions rptForm = new rptDocumentListOptions();
                // Same form as the previous handler, but isRptDesign true switches it to design
                // mode.
                rptForm.isRptDesign = true;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report design.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Rpt SOP  Events
        private void barButDocListRptSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Nothing module-specific is passed here, so the form opens exactly as it does
                // from the invoice ribbon.
                rptDocumentListOptions rptForm = new rptDocumentListOptions();
                rptForm.isRptDesign = false;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }


        private void btnDocListRptDesignSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Design mode again, set the same way as the invoice design button.
                rptDocumentListOptions rptForm = new rptDocumentListOptions();
                rptForm.isRptDesign = true;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report design.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Rpt POP Events
        private void barButDocListRptPOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The POP document-list button builds the form the same way as the invoice and SOP
                // buttons.
                rptDocumentListOptions rptForm = new rptDocumentListOptions();
                rptForm.isRptDesign = false;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }

        private void barButPendingDocListRptPOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The pending-document options form has no mode flag set, so it opens in whatever
                // state its constructor leaves it.
                rptPendingDocListOptions rptForm = new rptPendingDocListOptions();

                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }

        ///<summary>
        ///Description:Launch Report Design for Document Listings 
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void btnReportDesignDocListingPOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // POP design entry point: same form and same true flag as the other design
                // buttons.
                rptDocumentListOptions rptForm = new rptDocumentListOptions();
                rptForm.isRptDesign = true;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report design.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Rpt Invoice Events

        ///<summary>
        /// Description:This event is used to Show Report PendingDocument list
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButPendingDocuListRptInv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Shares the pending-document form with the POP handler above, again with no flag
                // set.
                rptPendingDocListOptions rptForm = new rptPendingDocListOptions();

                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Reports Sales Oder Processing Control
       
        ///<summary>
        /// This event is used to Show Sales Analysis By Qty Form
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButSalesAnalBByQtyRptSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The quantity analysis form is opened without any setup; the purchase button
                // below opens the same class the same way.
                SalesPurchaseAnalysisByQty rptForm = new SalesPurchaseAnalysisByQty();

                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace, so no message
                // is shown here and the error goes back to the ribbon's event dispatch.
                throw;
            }
        }

        ///<summary>
        /// This event is used to Show sales By Value Form
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButSalesAnalBByValueRptSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The value-based analysis form is shown without any flags or globals being set
                // first.
                SalesAnalysisByValue rptForm = new SalesAnalysisByValue();

                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Rethrows, like the quantity handler, instead of showing a message.
                throw;
            }
        }

        #endregion

        #region Reports Sales Oder Processing Control
        ///<summary>
        /// This event is used to Show Sales Analysis By Qty Form
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButPurchAnlByQtyRptPOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same class as the SOP quantity button; nothing set here tells the form it was
                // opened from the purchase ribbon.
                SalesPurchaseAnalysisByQty rptForm = new SalesPurchaseAnalysisByQty();

                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Rethrows to the caller, so a failure here is not turned into a message box.
                throw;
            }
        }
        #endregion

        #region Invoice Reports Event
        private void barButPeriodSummRptInv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The same options form serves two reports: isPeriodSummRpt true selects the
                // period summary, and false, in the purchase recommendation handler, selects the
                // other.
                rptPeriodSummANDPurchaseRecommOptions rptForm = new rptPeriodSummANDPurchaseRecommOptions();
                rptForm.isPeriodSummRpt = true;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Reports SOP Event
        private void barButPeriodSummRptSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                rptPeriodSummANDPurchaseRecommOptions rptForm = new rptPeriodSummANDPurchaseRecommOptions();
                // The SOP period summary is set up the same way as the invoice one: new form, flag
                // true, modal show.
                rptForm.isPeriodSummRpt = true;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Reports POP Event
        ///<summary>
        /// This event is used to open Periodic Supplier Summary Form
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButPeriodicSummRptPOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                rptPeriodSummANDPurchaseRecommOptions rptForm = new rptPeriodSummANDPurchaseRecommOptions();
                // The POP periodic summary also uses true, so all three period summary buttons
                // open the form in the same mode.
                rptForm.isPeriodSummRpt = true;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }
        ///<summary>
        /// This event is used to open Supplier Purch Recom Form
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButtPurchRecommRptPOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                rptPeriodSummANDPurchaseRecommOptions rptForm = new rptPeriodSummANDPurchaseRecommOptions();
                // false is the only difference from the period summary handlers and makes the
                // shared form open for purchase recommendations.
                rptForm.isPeriodSummRpt = false;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report filter.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region SLMaster Reports Events
      
        private void barButSalesAnlRptSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The customisable analysis form is opened in run mode; the design buttons use the
                // same class with isRptDesign true.
                SalesPurchaseAnalysisCustomize rptForm = new SalesPurchaseAnalysisCustomize();
                rptForm.isRptDesign = false;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        ///<summary>
        /// This event is used to launch Sales Anaylsis Customize Form for Design
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButSalesAnlReportDesignSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SalesPurchaseAnalysisCustomize rptForm = new SalesPurchaseAnalysisCustomize();
                // true opens the same customisable analysis form for report design instead of
                // running it.
                rptForm.isRptDesign = true;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        #region SL Invoice Report Events
        ///<summary>
        /// This event is used to launch Sales Anaylsis Customize Form
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButtSalesAnlRptInv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SalesPurchaseAnalysisCustomize rptForm = new SalesPurchaseAnalysisCustomize();
                // The invoice ribbon opens the customisable analysis form in run mode, matching
                // the SOP handler.
                rptForm.isRptDesign = false;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }

        }

        ///<summary>
        /// This event is used to launch Sales Anaylsis Customize Form for Design
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButSalesAnlReportDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SalesPurchaseAnalysisCustomize rptForm = new SalesPurchaseAnalysisCustomize();
                // Design mode from the invoice ribbon, with the same true flag as the SOP design
                // button.
                rptForm.isRptDesign = true;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Purchase Invoice Report Event
        ///<summary>
        /// This event is used to launch Sales Anaylsis Customize Form
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButPurchaseAnlRptPOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The purchase analysis button opens the same class in run mode; only isRptDesign
                // is set.
                SalesPurchaseAnalysisCustomize rptForm = new SalesPurchaseAnalysisCustomize();
                rptForm.isRptDesign = false;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        ///<summary>
        /// This event is used to launch sales Analysis Customize Form for Report Design
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void btnReportDesignPurchAnlPOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                SalesPurchaseAnalysisCustomize rptForm = new SalesPurchaseAnalysisCustomize();
                // Design mode from the POP ribbon, set up the same way as the other design
                // buttons.
                rptForm.isRptDesign = true;
                rptForm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
       
        #endregion
        #region Help Invoice Event
        private void barButContents_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any exception in this block is caught and ignored, so a failure to open the file
            // shows nothing to the user.
            try
            {


                // The path points to a fixed file name in the folder the application was started
                // from.
                string fileName = Application.StartupPath + "\\Release notes.txt";
                // If the file is missing the click does nothing and no message is shown.
                if (File.Exists(fileName))
                {
                    // Passing a document path to Process.Start asks the shell to open it with its
                    // associated program.
                    Process.Start(fileName);
                }
            }
            catch (Exception ex)
            {
            }

        }
        #endregion

        #region Close Period 
        private void barBtnSalesClosePeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                // The form opens only when setUserAccessPerms returns true; on false this handler
                // shows nothing itself.
                if (setUserAccessPerms())
                {
                    // Every close-period button in this region opens the same ClosePeriod form
                    // with no module value passed to it.
                    ClosePeriod closeProd = new ClosePeriod();
                    closeProd.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnClosePeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                // Same permission gate as the sales close-period handler above.
                if (setUserAccessPerms())
                {
                    ClosePeriod closeProd = new ClosePeriod();
                    closeProd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnPLClosePeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                // The purchase ledger button uses the same permission check and form.
                if (setUserAccessPerms())
                {
                    ClosePeriod closeProd = new ClosePeriod();
                    closeProd.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        private void barBtnClosePeriodNL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                // The nominal ledger button uses the same permission check and form.
                if (setUserAccessPerms())
                {
                    ClosePeriod closeProd = new ClosePeriod();
                    closeProd.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        private void barBtnBKClosePeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                // The cashbook button uses the same permission check and form.
                if (setUserAccessPerms())
                {
                    ClosePeriod closeProd = new ClosePeriod();
                    closeProd.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }   
        private void barBtnDORREVIKClosePeriod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                
                // This button uses the same permission check and the same ClosePeriod form as the
                // ledger buttons.
                if (setUserAccessPerms())
                {
                    ClosePeriod closeProd = new ClosePeriod();
                    closeProd.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Revalue Account
        public void barButRevalueAcc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The revaluation form is opened with no setup; the purchase and nominal buttons
                // below build it the same way.
                RevalueFCAccounts frmRevAcc = new RevalueFCAccounts();
                frmRevAcc.ShowDialog();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        public void barButRevalueFCAccPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same as the sales revaluation handler, with nothing set to mark the purchase
                // ribbon.
                RevalueFCAccounts frmRevAcc = new RevalueFCAccounts();
                frmRevAcc.ShowDialog();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButRevalueFCAccNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Nominal ledger entry point to the same revaluation form.
                RevalueFCAccounts frmRevAcc = new RevalueFCAccounts();
                frmRevAcc.ShowDialog();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region NL Transaction DE
        private void barButDetailInv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // DetailedInvoice serves detailed invoices, cash invoices and credit notes; the
                // document comes from IsSales and the two globals set below.
                DetailedInvoice frm = new DetailedInvoice();
                SearchCustList frmSEarch = new SearchCustList();

                // IsSales is set on the instance, while FormName and curDocType are static globals
                // shared by every form that reads them.
                frm.IsSales = true;
                // The globals are set after the constructor has run but before ShowDialog, so only
                // code running at load or show sees these values.
                GlobalVeriables.FormName = "DetailInvoice";
                // "INV" with "DetailInvoice" marks a detailed invoice; the cash handler uses "CSN"
                // with "CashInvoice", and credit notes use "CRN" with "CreditNote".
                GlobalVeriables.curDocType = "INV";
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading form", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region NL Transaction BE
        private void barButBatchInv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // BatchInvoice has no IsSales flag set here; the document is chosen only through
                // FormName and curDocType.
                BatchInvoice frm = new BatchInvoice();
                SearchCustList frmSearch = new SearchCustList();
                // "BatchInvoice" with "INV" opens batch invoices; the credit note batch handler
                // uses "BatchCreditNotes" with "CRN".
                GlobalVeriables.FormName = "BatchInvoice";
                GlobalVeriables.curDocType = "INV";
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading form", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region NL Transaction CI
        private void barButCashInv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DetailedInvoice frm = new DetailedInvoice();
                SearchCustList frmSearch = new SearchCustList();
                // IsSales is not set for cash invoices, so it keeps whatever value DetailedInvoice
                // gives it by default.
                GlobalVeriables.curDocType = "CSN";
                GlobalVeriables.FormName = "CashInvoice";
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading form", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region NL Credit Note Forms
        private void barButCreditNoteDet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DetailedInvoice frm = new DetailedInvoice();
                SearchCustList frmSearch = new SearchCustList();
                frm.IsSales = true;
                // "CreditNote" with "CRN" reuses DetailedInvoice for credit notes, with IsSales
                // true like the detailed invoice handler.
                GlobalVeriables.FormName = "CreditNote";
                GlobalVeriables.curDocType = "CRN";
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading credit note form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButCrNoteBatch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BatchInvoice frm = new BatchInvoice();
                SearchCustList frmSearch = new SearchCustList();
                // Batch credit notes reuse BatchInvoice and differ from batch invoices only in
                // these two globals.
                GlobalVeriables.FormName = "BatchCreditNotes";
                GlobalVeriables.curDocType = "CRN";
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region SL Transactions (DE,BE,CSH)
        private void barButDeatiledInvPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DetailedInvoice frm = new DetailedInvoice();
                SearchCustList frmSearch = new SearchCustList();
                // Sets the same IsSales, FormName and curDocType values as
                // barButDetailInv_ItemClick.
                frm.IsSales = true;
                GlobalVeriables.FormName = "DetailInvoice";
                GlobalVeriables.curDocType = "INV";
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading form", GlobalVeriables.CompanyName);
            }
        }

        private void barButtBatchInvPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BatchInvoice frm = new BatchInvoice();
                SearchCustList frmSearch = new SearchCustList();
                // Same globals as the sales batch invoice handler.
                GlobalVeriables.FormName = "BatchInvoice";
                GlobalVeriables.curDocType = "INV";
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading form", GlobalVeriables.CompanyName);
            }
        }

        private void barButCashInvPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DetailedInvoice frm = new DetailedInvoice();
                SearchCustList frmSearch = new SearchCustList();

                // Cash invoice settings here match barButCashInv_ItemClick, and IsSales is again
                // left at its default.
                GlobalVeriables.curDocType = "CSN";
                GlobalVeriables.FormName = "CashInvoice";
                frm.ShowDialog();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading form", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region SL Report Design
        private void brbtnSLEmailTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The email template form is shared by the SL and PL ribbons and is set up only
                // through these two globals.
                GlobalVeriables.subReportName = "EmailTemplate";
                // ReportType takes whatever ModuleType holds at click time; the cashbook handlers
                // below set ModuleType to "NL", so its value depends on which handler ran last.
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                EmailTemplate frmEmailTemplate = new EmailTemplate();
                frmEmailTemplate.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error ocurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region PL Report Design
        private void brbtnPLEmailTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                GlobalVeriables.subReportName = "EmailTemplate";
                // Same setup as the SL template button; the two differ only in which ribbon they
                // sit on.
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                EmailTemplate frmEmailTemplate = new EmailTemplate();
                frmEmailTemplate.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error ocurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region SL Transaction Credit Note
        private void barButCrNoteDetPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DetailedInvoice frm = new DetailedInvoice();
                SearchCustList frmSearch = new SearchCustList();
                // Sets the same values as the sales credit note handler: IsSales true,
                // "CreditNote", "CRN".
                frm.IsSales = true;
                GlobalVeriables.FormName = "CreditNote";
                GlobalVeriables.curDocType = "CRN";
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void barButCrNoteBatchPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BatchInvoice frm = new BatchInvoice();
                SearchCustList frmSearch = new SearchCustList();

                // Same globals as the sales credit note batch handler.
                GlobalVeriables.FormName = "BatchCreditNotes";
                GlobalVeriables.curDocType = "CRN";
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Unlike the sales credit note batch handler, a failure here is rethrown rather
                // than shown as a message.
                throw;
            }
        }
        #endregion

        #region NL Journal, Payments ,Receipts

        private void barButJournalEntryNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The journal form is shown with no flags or globals set first.
                Journal frmJournal = new Journal();
                frmJournal.ShowDialog();
            }
            catch (Exception ex)
            {
                // Rethrows the original exception to the caller.
                throw;
            }
        }


        private void barButCashBookPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The wait cursor is set before the form is built, so it stays while the
                // constructor runs.
                Cursor.Current = Cursors.WaitCursor;
                BankPayment frm = new BankPayment();
                GlobalVeriables.FormName = "Bank";
                // selectedBankCode, ModuleName and TranForm are accessed through the type, so they
                // are static; clearing the bank code keeps a bank chosen earlier from carrying
                // into this session.
                BankPayment.selectedBankCode = "";
                // This also changes the global ModuleType that the email template handlers later
                // copy into ReportType.
                GlobalVeriables.ModuleType = "NL";
                BankPayment.ModuleName = "Cashbook Payment";
                // "BBP" selects payments; the receipt handler sets "BBR" and a different
                // ModuleName on the same BankPayment form.
                BankPayment.TranForm = "BBP";
                frm.ShowDialog();

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading payments.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // finally puts the cursor back whether the dialog closed normally or threw.
                Cursor.Current = Cursors.Default;
            }

        }

        private void barButCashBookReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Same sequence as the payment handler; only ModuleName and TranForm differ.
                Cursor.Current = Cursors.WaitCursor;
                BankPayment frm = new BankPayment();
                BankPayment.selectedBankCode = "";
                GlobalVeriables.FormName = "Bank";
                GlobalVeriables.ModuleType = "NL";
                BankPayment.ModuleName = "Cashbook Receipts";
                // "BBR" is the one value that makes BankPayment handle receipts instead of
                // payments.
                BankPayment.TranForm = "BBR";
                frm.ShowDialog();

            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading payments.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The cursor is restored on every path, including after a failure.
                Cursor.Current = Cursors.Default;
            }

        }

        #endregion

        #region Excel Bulk Import & Export Events
        ///<summary>
        ///This function is used to launch import excel file form.
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButtonImport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The import form is shown with no setup; the export button below does the same
                // with its own form.
                SystematicsImport frm = new SystematicsImport();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while Loading form.", GlobalVeriables.CompanyName);
            }

        }

        ///<summary>
        ///This event is used to launch excel file export form.
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void barButtonExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The export form is also shown with no values set beforehand.
                SystematicsExport frmExport = new SystematicsExport();
                frmExport.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region SL AgeAnalysisReports
        private void barButForCurrAgedAnlSummPur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // AgedType is a static string set before the filter form is built, so even its
                // constructor sees "summury"; the spelling is the exact value stored.
                GlobalVeriables.AgedType = "summury";
                AgedAnalysisFilter frmAgedAnlFilter = new AgedAnalysisFilter();
                // isFCReport true asks the filter form for the foreign-currency version of the
                // aged analysis.
                frmAgedAnlFilter.isFCReport = true;
                frmAgedAnlFilter.ShowDialog();
                // Because ShowDialog is modal, this call runs only after the filter form has
                // closed.
                CallActivteEvent("CustList");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
        
        private void barButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                MessageBox.Show("Test");
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        private void barButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("Test");
        }

        ///<summary>
        ///  Description:Launch Invoice Control from Customer Module
        ///<param name="sender"></param>
        ///<param name="e"></param>
        ///</summary>
        private void brbtnCustInvoices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // With no open customer list, the click does nothing and no message is shown.
                if (GlobalVeriables.objOpenCustList != null)
                {
                    // Passes the dashboard's own sender and event args on to the customer list's
                    // invoice handler.
                    GlobalVeriables.objOpenCustList.barBtnInvoices_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                // Any exception from the forwarded handler ends here as a generic message.
                XtraMessageBox.Show("An error occurred while loading invoice entry form.", GlobalVeriables.CompanyName);
            }
        }

        
    }
}
