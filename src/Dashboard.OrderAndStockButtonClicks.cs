/*
 * Routes the dashboard's ribbon clicks to handlers on shared list forms, opens report and
 * maintenance dialogs, and returns to the main form when a company module is closed. Most handlers
 * read one of two static fields on DataAccess.GlobalVeriables, objOpenDocumentList or
 * objOpenProductList. If the field is set, they pass their own sender and event args on to a
 * public handler of that list. If it is null, they do nothing. Dialog handlers first set shared
 * static or instance values such as AgedType, ModuleType, isFCReport or FormName, then show the
 * dialog modally, and may refresh a list once it closes. Exceptions in forwarding and dialog
 * handlers become a message box captioned with CompanyName, while the close handlers rethrow
 * theirs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Security.Principal;
using System.Diagnostics.Eventing.Reader;
using System.Management;

namespace ZalmeNia
{
    public partial class Dashboard : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region "Dasboard"
        //Sales & Orders       
        private void brbtnSOCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The try covers only the forwarding call. Anything thrown inside the document list's
            // own customer handler therefore surfaces here as the generic message, not in that
            // list.
            try
            {

                // objOpenDocumentList is shared static state. When no document list is set it is
                // null, and the click is ignored without any message to the user.
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    // Sender and args are passed through unchanged, so the target handler receives
                    // this ribbon item as its sender rather than one of its own buttons.
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnCustomer_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                // The caught exception is discarded. Only a fixed message is shown, with the
                // company name as the caption, so the original error details are not kept anywhere
                // here.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Forwards to the document list's barBtnOptions_ItemClick. brbtnPOPOptions_ItemClick calls
        /// the same method on the same object.
        /// </summary>
        private void brbtnSOSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    // When objOpenDocumentList is null the click does nothing, so the options
                    // screen opens only while a document list is set.
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnOptions_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sales design and purchase design (brbtnPODesign_ItemClick) both call
        /// barbuttDesign_ItemClick on the same objOpenDocumentList. The only thing that differs
        /// between the two calls is the sender passed.
        /// </summary>
        private void brbtnSODesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    // This uses the same null check and forwarding pattern as the other document
                    // list handlers.
                    DataAccess.GlobalVeriables.objOpenDocumentList.barbuttDesign_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                // The message text says "record" even though this opens a design action. The same
                // text is used by every objOpenDocumentList handler in this file.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }


        //Purchase & Orders
        private void brbtnPODesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This is the purchase counterpart of brbtnSODesign_ItemClick and has the same target.
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barbuttDesign_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards the purchase enter action to the document list's barBtnEnter_ItemClick.
        /// </summary>
        private void brbtnPOEnter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {


                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnEnter_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards the print action to brbtnPrint_ItemClick on the document list. Like the others,
        /// it is skipped silently when no list is set.
        /// </summary>
        private void brbtnPOPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.brbtnPrint_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards the edit action to barButtEdit_ItemClick on the document list.
        /// </summary>
        private void brbtnPOEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barButtEdit_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards to barBtnProduct1_ItemClick on the document list, not to the product list
        /// object used further down.
        /// </summary>
        private void brbtnPOProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnProduct1_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);

            }
        }
        /// <summary>
        /// Forwards to barBtnCustomer_ItemClick, the same target as brbtnSOCustomer_ItemClick. The
        /// two buttons differ only in the sender they pass.
        /// </summary>
        private void brbtnPOSupplier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnCustomer_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards to barBtnOptions_ItemClick, the same target as brbtnSOSetup_ItemClick.
        /// </summary>
        private void brbtnPOPOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnOptions_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// From here on, the handlers read objOpenProductList instead of objOpenDocumentList. The
        /// two fields are checked independently, so product actions run only while a product list
        /// is set, whatever the state of the document list.
        /// </summary>
        private void brbtnNewProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // A null product list makes the click a no-op with no feedback to the user.
                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnNew_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                // This message says "form" rather than "record". Each product list handler carries
                // its own message text.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        private void brbtnDorrevikRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    // This goes to barLargeButRecord_ItemClick. brbtnStockRecord_ItemClick below
                    // goes to barBtnDorrevikRec_ItemClick instead, with a different error message.
                    DataAccess.GlobalVeriables.objOpenProductList.barLargeButRecord_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                // The message names a stock record, matching the target described in the comment
                // above.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening stock record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Forwards to barBtnCustSplPrice_ItemClick, the same target as
        /// brbtnSplCustomerPrice_ItemClick, and shows the same message on failure.
        /// </summary>
        private void brbtnDorrevikPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnCustSplPrice_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Special Prices' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards to barBtnBOM_ItemClick. brbtnBOMSetup_ItemClick calls the same method and shows
        /// the same message.
        /// </summary>
        private void brbtnDorrevikBOM_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnBOM_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Bill Of Materials' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards to barBtnDorrevikRec_ItemClick. Its error text refers to a 'Stock List' report
        /// filter form, not to a record.
        /// </summary>
        private void brbtnStockRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnDorrevikRec_ItemClick(sender, e);
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Stock List' report filter form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// This is the customer special price entry. It calls the same product list method as
        /// brbtnDorrevikPrice_ItemClick.
        /// </summary>
        private void brbtnSplCustomerPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnCustSplPrice_ItemClick(sender, e);
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Special Prices' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// This is the supplier counterpart. It forwards to barBtnSuppSplPrice_ItemClick but shows
        /// the same 'Special Prices' message text as the customer version.
        /// </summary>
        private void brbtnSplSupplierPrice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnSuppSplPrice_ItemClick(sender, e);
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Special Prices' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        private void barButPurchaseOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Forwards the purchase receipt action to the product list's barBtnGRn_ItemClick.
        /// </summary>
        private void barButPurchaseReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnGRn_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Purchase Receipt' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Purchase returns forward to bartBtnStockOut_ItemClick on the product list. The error
        /// text names the 'Purchase Return' form.
        /// </summary>
        private void barButPurchaseReturns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.bartBtnStockOut_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Purchase Return' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButInternalIssues_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Forwards to barBtnSalesIssue_ItemClick on the product list.
        /// </summary>
        private void barButSalesIssue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnSalesIssue_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Sales Issues' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Forwards to barBtnSalesReturn_ItemClick on the product list.
        /// </summary>
        private void barButSalesReturns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnSalesReturn_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Sales Return' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Forwards to barLargeButtonTransfer_ItemClick on the product list.
        /// </summary>
        private void brbtnStockTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barLargeButtonTransfer_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Stock Transfer' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        private void brbtnStockTake_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    // Same target as the barLargeButDorrevikTake_ItemClick handler further down, but
                    // with a different error message.
                    DataAccess.GlobalVeriables.objOpenProductList.barLargeButDorrevikTake_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Stock Take' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// This is a second entry point to barBtnBOM_ItemClick, alongside
        /// brbtnDorrevikBOM_ItemClick.
        /// </summary>
        private void brbtnBOMSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnBOM_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Bill Of Materials' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards to barBtnIssueToProduction_ItemClick on the product list.
        /// </summary>
        private void brbtnIssueToProduction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnIssueToProduction_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Issue to Production' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards to barBtnAdditionalIssues_ItemClick on the product list.
        /// </summary>
        private void brbtnAdditionalIssues_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnAdditionalIssues_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Additional Issues' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards to barBtnReturnGoods_ItemClick. Its error text names a 'Return to Store' form.
        /// </summary>
        private void brbtnReturnFromProduction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnReturnGoods_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Return to Store' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards to barBtnFinishedGoods_ItemClick on the product list.
        /// </summary>
        private void brbtnReceiveFinishedGoods_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnFinishedGoods_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Receive Finished Goods' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// This is the single build button. It forwards to barBtnQuickFinish_ItemClick, and its
        /// error text names the 'Quick Finish' form.
        /// </summary>
        private void brbtnSingleBuild_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnQuickFinish_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Quick Finish' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Forwards to barBtnRequireList_ItemClick on the product list.
        /// </summary>
        private void brbtnRequirementList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnRequireList_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Requirement List' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Forwards to barBtnBOMListing_ItemClick. Its error text refers to a report filter form.
        /// </summary>
        private void brbtnBOMListing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barBtnBOMListing_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'BOM Listing' report filter form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the aged analysis filter in foreign currency mode with the summary type, then
        /// calls CallActivteEvent once the dialog closes.
        /// </summary>
        private void barButForAgedAnSumm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // AgedType is shared static state, stored exactly as spelled here. Setting it
                // before the form is constructed means the form can see it from its constructor
                // onward.
                DataAccess.GlobalVeriables.AgedType = "summury";
                Presentation_Layar.AgedAnalysisFilter objFrm = new Presentation_Layar.AgedAnalysisFilter();
                // isFCReport is set on the instance before ShowDialog, so it is already in place
                // when the dialog starts showing.
                objFrm.isFCReport = true;
                // ShowDialog blocks until the user closes the dialog. Because of that, the
                // CallActivteEvent call below runs only afterwards.
                objFrm.ShowDialog();
                // The key passed is "CustList". The two detailed aged handlers pass the same key.
                CallActivteEvent("CustList");
            }
            catch
            {
                // An exception from construction, the dialog or the CallActivteEvent call all end
                // up at this one message.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This differs from barButForAgedAnSumm_ItemClick only in the AgedType value it sets.
        /// </summary>
        private void barButForAgedAlDetailed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // "detail" replaces any earlier value of the static AgedType. Whichever aged
                // handler ran last therefore decides the value that later readers see.
                DataAccess.GlobalVeriables.AgedType = "detail";
                Presentation_Layar.AgedAnalysisFilter objFrm = new Presentation_Layar.AgedAnalysisFilter();
                objFrm.isFCReport = true;
                objFrm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This sets the same AgedType, isFCReport and CallActivteEvent key as
        /// barButForAgedAlDetailed_ItemClick. The two handlers behave identically.
        /// </summary>
        private void barButForCurrAgedAnlDetPur_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataAccess.GlobalVeriables.AgedType = "detail";
                Presentation_Layar.AgedAnalysisFilter objFrm = new Presentation_Layar.AgedAnalysisFilter();
                objFrm.isFCReport = true;
                objFrm.ShowDialog();
                // This also passes "CustList", the same key as the sales aged handlers.
                CallActivteEvent("CustList");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens the audit trail options dialog in foreign currency mode, with a fixed caption
        /// string, and then calls CallActivteEvent("CustList").
        /// </summary>
        private void barButForeignATrail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                Presentation_Layar.AuditTrailOptions objFrm = new Presentation_Layar.AuditTrailOptions();
                // FormName and isFCReport are both set on the instance before ShowDialog.
                objFrm.FormName = "FC Audit Trail - Options";
                objFrm.isFCReport = true;
                objFrm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// This performs the same steps with the same values as barButForeignATrail_ItemClick.
        /// </summary>
        private void barButAuditTrailForCurrPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.AuditTrailOptions objFrm = new Presentation_Layar.AuditTrailOptions();
                objFrm.FormName = "FC Audit Trail - Options";
                objFrm.isFCReport = true;
                objFrm.ShowDialog();

                // This runs only after the modal dialog has closed.
                CallActivteEvent("CustList");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shows the price change dialog modally, then rebuilds the product list if one is set.
        /// </summary>
        private void barButIncrDecPrices_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {

                // The dialog is created with no arguments. Nothing from this dashboard is passed
                // to it.
                Presentation_Layar.IncreaseDecreaseStockPrices objIncreaseDecreaseStockPrices = new Presentation_Layar.IncreaseDecreaseStockPrices();
                objIncreaseDecreaseStockPrices.ShowDialog();


                // This runs only after the modal dialog returns, so the list is rebuilt after
                // whatever the dialog changed. Like the forwarding handlers, this one checks
                // objOpenProductList for null, so with no product list open the refresh is skipped.
                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.bindProductList(true);
                }


            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Shows the product code change dialog, then rebuilds the product list, in the same order
        /// as the price change handler.
        /// </summary>
        private void barBtnChangeProdCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {

                // ProductCodeChange is not qualified with Presentation_Layar, so it resolves
                // within the ZalmeNia namespace or one of the imported namespaces.
                ProductCodeChange objProdCodeChange = new ProductCodeChange();
                objProdCodeChange.ShowDialog();


                // The refresh comes after the dialog closes, as in barButIncrDecPrices_ItemClick.
                // objOpenProductList is checked for null as well, so with no product list open
                // the refresh is skipped.
                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.bindProductList(true);
                }


            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        #endregion
        #region "ProductList.barManMainColumnMenu"
        /// <summary>
        /// Opens the shared options dialog after setting the module type. No list is refreshed
        /// afterwards.
        /// </summary>
        private void barButPurchaseOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // ModuleType is static. Setting it to "PL" before the dialog is created is the
                // only value this handler passes to SLPLOptions, and it stays set after the dialog
                // closes.
                DataAccess.GlobalVeriables.ModuleType = "PL";

                Presentation_Layar.SLPLOptions objFrm = new Presentation_Layar.SLPLOptions();
                objFrm.ShowDialog();
            }

            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }


        /// <summary>
        /// Shows the batch reference dialog, then calls CallActivteEvent with "ProductList" rather
        /// than the "CustList" key used by the report handlers.
        /// </summary>
        private void barBtnBatchRef_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {


                // The dialog is created with no arguments and no shared values are set beforehand.
                Presentation_Layar.StockBatchReference objStock = new Presentation_Layar.StockBatchReference();
                objStock.ShowDialog();
                // This runs only after the modal dialog has returned. It is skipped if the dialog
                // throws, because control then jumps to the catch.
                CallActivteEvent("ProductList");
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Batch Reference' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        #endregion


        #region "Stock UI Emty"
        //Stock
        private void barLargeButDorrevikTake_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This dashboard method and the product list method it calls share the same name. They
            // are different members on different objects.
            try
            {

                if (DataAccess.GlobalVeriables.objOpenProductList != null)
                {
                    DataAccess.GlobalVeriables.objOpenProductList.barLargeButDorrevikTake_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {

                // The message text differs from the one in brbtnStockTake_ItemClick, even though
                // both calls go to the same target.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening stock record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        #endregion


        #region "Close Window"
        /// <summary>
        /// Closes and disposes this dashboard, then shows every open form named "MainForm". If no
        /// such form exists, it creates a new MainForm and shows that instead.
        /// </summary>
        private void barbtnCloseCompSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Found records whether any open form matched by name. It decides whether a new
                // MainForm is created.
                bool Found = false;
                // The dashboard is closed and disposed before the search. The remaining steps use
                // only Application.OpenForms and local variables, not members of this form.
                this.Close();
                this.Dispose();
                // Forms are matched on their Name property, not their type. The loop does not stop
                // at the first match, so every form with that name is shown.
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen.Name == "MainForm")
                    {
                        Found = true;
                        // The cast requires any form named "MainForm" to be a
                        // Presentation_Layar.MainForm. Otherwise it throws InvalidCastException,
                        // which reaches the catch below.
                        Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)frmOpen;
                        frmOpen.Show();
                    }
                }
                // This branch runs only when no open form had the name "MainForm". In that case a
                // fresh instance is created so that the user has a main form to return to.
                if (Found == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception)
            {
                // throw without an operand rethrows the same exception with its stack intact.
                // Unlike the other handlers, no message is shown here, and the error goes to
                // whoever raised the click.
                throw;
            }
        }

        /// <summary>
        /// This follows the same close-and-return steps as barbtnCloseCompSales_ItemClick,
        /// including the name match and the rethrow.
        /// </summary>
        private void barbtnCloseCompPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool Found = false;
                this.Close();
                this.Dispose();
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen.Name == "MainForm")
                    {
                        Found = true;
                        Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)frmOpen;
                        frmOpen.Show();
                    }
                }
                if (Found == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This follows the same steps as barbtnCloseCompSales_ItemClick. Closing from the nominal
        /// tab returns to the same MainForm.
        /// </summary>
        private void barbtnCloseCompNominal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool Found = false;
                this.Close();
                this.Dispose();
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen.Name == "MainForm")
                    {
                        Found = true;
                        Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)frmOpen;
                        frmOpen.Show();
                    }
                }
                if (Found == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This follows the same steps as barbtnCloseCompSales_ItemClick, for the bank tab's close
        /// button.
        /// </summary>
        private void barbtnCloseCompBank_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool Found = false;
                this.Close();
                this.Dispose();
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen.Name == "MainForm")
                    {
                        Found = true;
                        Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)frmOpen;
                        frmOpen.Show();
                    }
                }
                if (Found == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This follows the same steps as barbtnCloseCompSales_ItemClick, for the finance tab's
        /// close button.
        /// </summary>
        private void barbtnCloseCompFin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool Found = false;
                this.Close();
                this.Dispose();
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen.Name == "MainForm")
                    {
                        Found = true;
                        Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)frmOpen;
                        frmOpen.Show();
                    }
                }
                if (Found == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This follows the same steps as barbtnCloseCompSales_ItemClick, for the invoicing tab's
        /// close button.
        /// </summary>
        private void barbtnCloseCompInv_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool Found = false;
                this.Close();
                this.Dispose();
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen.Name == "MainForm")
                    {
                        Found = true;
                        Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)frmOpen;
                        frmOpen.Show();
                    }
                }
                if (Found == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This follows the same steps as barbtnCloseCompSales_ItemClick, for the SOP tab's close
        /// button.
        /// </summary>
        private void barbtnCloseCompSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool Found = false;
                this.Close();
                this.Dispose();
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen.Name == "MainForm")
                    {
                        Found = true;
                        Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)frmOpen;
                        frmOpen.Show();
                    }
                }
                if (Found == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This follows the same steps as barbtnCloseCompSales_ItemClick, for the POP tab's close
        /// button.
        /// </summary>
        private void barbtnCloseCompPOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool Found = false;
                this.Close();
                this.Dispose();
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen.Name == "MainForm")
                    {
                        Found = true;
                        Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)frmOpen;
                        frmOpen.Show();
                    }
                }
                if (Found == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// This follows the same steps as barbtnCloseCompSales_ItemClick, for the stock tab's close
        /// button.
        /// </summary>
        private void barbtnCloseCompStock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                bool Found = false;
                this.Close();
                this.Dispose();
                foreach (Form frmOpen in Application.OpenForms)
                {
                    if (frmOpen.Name == "MainForm")
                    {
                        Found = true;
                        Presentation_Layar.MainForm objMainForm = (Presentation_Layar.MainForm)frmOpen;
                        frmOpen.Show();
                    }
                }
                if (Found == false)
                {
                    Presentation_Layar.MainForm objMainForm = new Presentation_Layar.MainForm();
                    objMainForm.Show();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Shows the nominal report designer with the layout identifier "BS", under a wait cursor
        /// that is always reset.
        /// </summary>
        private void barButDesignBalSheetRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {

                // The wait cursor is set before the designer form is constructed, so the cursor
                // also covers construction time.
                Cursor.Current = Cursors.WaitCursor;
                Presentation_Layar.NLDesignReports objNLDesignReports = new Presentation_Layar.NLDesignReports();
                // strLayoutID is set on the instance before ShowDialog, so the designer already
                // has the value when it starts showing.
                objNLDesignReports.strLayoutID = "BS";
                objNLDesignReports.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                // The finally block restores the default cursor whether the dialog closed normally
                // or an exception was caught above.
                Cursor.Current = Cursors.Default;
            }

        }
    }

}
