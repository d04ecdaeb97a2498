using System;



namespace ZalmeNia 
{
    /// <summary> 
    /// Summary description for Dashboard. 
    /// </summary> 
    public partial class Dashboard 
    { 
        private void brbtnCreditNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnCreditNote_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading credit note form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnPayments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnPayments_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading payment form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnCustSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barLargeButtonItem2_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading option form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnNewCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barLarBtnNew_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form to add new account.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barLarBtnRecord_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnReciepts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnPayments_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading payment form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnPlFcReval_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ZalmeNia.Presentation_Layar.RevalueFCAccounts frm = new Presentation_Layar.RevalueFCAccounts();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnSlFcReval_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ZalmeNia.Presentation_Layar.RevalueFCAccounts frm = new Presentation_Layar.RevalueFCAccounts();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnBatchInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnBatchInv_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading batch invoice entry form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnDetailedInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnDetailedInv_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading detailed invoice entry form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnCashInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnCashInv_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading cash invoice entry form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnPostHoldInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnPostHoldInv_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading post hold invoice form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnBatchCr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnBatchCrNote_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading batch credit note form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnDetailedCr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnDetailCrNote_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading credit note form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnPostHoldCr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnPostCreditNote_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnPaymentMade_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnPaytMade_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading payment form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnRefunds_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnAdjstRefunds_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading payment adjustment form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnReallocatePay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.batBtnReallocPayment_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading reallocate payment form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnSupplierNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barLarBtnNew_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnSupplierRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barLarBtnRecord_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnAutomaticPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnSelectPay_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading auto select payment form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnAmendPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnAmendPay_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading amend payment list form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnSelectPay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnPrintList_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading payment filter form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnPrintAdvice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnRemitanceAdvice_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading remittance advice form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnBacs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenCustList != null)
                {
                    DataAccess.GlobalVeriables.objOpenCustList.barBtnBacsTrans_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading BACS payment filter form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnNewAcc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenNominalList != null)
                {
                    DataAccess.GlobalVeriables.objOpenNominalList.btnLargeNew_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnAccRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenNominalList != null)
                {
                    DataAccess.GlobalVeriables.objOpenNominalList.barLargeButtonRecord_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnJournal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenNominalList != null)
                {
                    DataAccess.GlobalVeriables.objOpenNominalList.BtnJournalEntry_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading journal entry form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenNominalList != null)
                {
                    DataAccess.GlobalVeriables.objOpenNominalList.barbtnTemplate_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading journal template form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnVATJournal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenNominalList != null)
                {
                    DataAccess.GlobalVeriables.objOpenNominalList.barbtnVATJournal_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading VAT journal entry form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnNLPayments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenNominalList != null)
                {
                    DataAccess.GlobalVeriables.objOpenNominalList.barLargeButPayment_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading payments form.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnNLReceipts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenNominalList != null)
                {
                    DataAccess.GlobalVeriables.objOpenNominalList.barLargeButReciepts_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading receipts.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnNLFcReval_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ZalmeNia.Presentation_Layar.RevalueFCAccounts frm = new Presentation_Layar.RevalueFCAccounts();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
   
        }

        private void brbtnNewBank_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenBankList != null)
                {
                    DataAccess.GlobalVeriables.objOpenBankList.barBtnAdd_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnBankRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenBankList != null)
                {
                    RestrictAccessLevel();
                    DataAccess.GlobalVeriables.objOpenBankList.barBtnRecord_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank details.", DataAccess.GlobalVeriables.CompanyName);
            }

        }

        private void brbtnReconcile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenBankList != null)
                {
                    DataAccess.GlobalVeriables.objOpenBankList.barbtnBankReconcilation_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank reconcilation form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnBankPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenBankList != null)
                {
                    DataAccess.GlobalVeriables.objOpenBankList.barbtnBankPayments_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Bank Payments.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnBankReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenBankList != null)
                {

                    DataAccess.GlobalVeriables.objOpenBankList.barbtnBankReceipts_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank receipts.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenBankList != null)
                {
                    DataAccess.GlobalVeriables.objOpenBankList.barbtnBankTransfer_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank transfer form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnStatements_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenBankList != null)
                {
                    DataAccess.GlobalVeriables.objOpenBankList.barbtnBankStatements_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank statement.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnInvDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barbuttDesign_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing document design settings.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnInvEnter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnEnter_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading document entry form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnInvProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnProduct1_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading product.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnInvCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnCustomer_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                if (DataAccess.GlobalVeriables.ModuleType == "PO")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while opening supplier details.", DataAccess.GlobalVeriables.CompanyName);
                }
                else if (DataAccess.GlobalVeriables.ModuleType == "SO" || DataAccess.GlobalVeriables.ModuleType == "IN")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading customer details.", DataAccess.GlobalVeriables.CompanyName);
                }

            }

        }

        private void brbtnInvSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnOptions_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Options form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnInvPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.brbtnPrint_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading print filter form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnInvEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barButtEdit_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barbuttDesign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barButtEdit_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnSOEnter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnEnter_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnSOPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.brbtnPrint_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barButtEdit_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brbtnSOProduct_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnProduct1_ItemClick(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

    }
}
