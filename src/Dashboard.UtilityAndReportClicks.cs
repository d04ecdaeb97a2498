using System;
using System.Windows.Forms;

namespace ZalmeNia
{
    public partial class Dashboard
    {
        #region Button Events

        void barButDesignPLRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
               
                Presentation_Layar.NLDesignReports frmt = new Presentation_Layar.NLDesignReports();
                frmt.strLayoutID = "PL";
                frmt.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        void barButDesignMngmntRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Presentation_Layar.NLDesignReports frmt = new Presentation_Layar.NLDesignReports();
                frmt.strLayoutID = "MN";
                frmt.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void brbtnSingleBackup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.BackupAndRestore objForm = new Presentation_Layar.BackupAndRestore();
                objForm.IsSingleBackup = true;
                objForm.ShowDialog();
                objForm.IsSingleBackup = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while taking company backup.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        #region Run Query

        void barBtnRunQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Data.SqlClient.SqlConnection objConn = new System.Data.SqlClient.SqlConnection(DataAccess.Connection.conn);
                DevExpress.XtraEditors.XtraMessageBox.Show("Query executed successfully.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while executing query." + ex, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally 
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        private void barBtnPrintRemitAdvice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("This will not allow you to print cheques afterwords.\nDo you want to continue?", DataAccess.GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    Presentation_Layar.RemittanceAdviceOptionForm objForm = new Presentation_Layar.RemittanceAdviceOptionForm();
                    objForm.ReportName = "RemittanceAdviceOnly";
                    objForm.ShowDialog();
                }
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading remittance advice form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnStatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.StatementFilter objForm = new Presentation_Layar.StatementFilter();
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barBtnSalesStatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.StatementFilter objForm = new Presentation_Layar.StatementFilter();
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barBtnInvPaytAnalysis_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.InvoicePaymentAnlysisOption objForm = new Presentation_Layar.InvoicePaymentAnlysisOption();
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barButInvPayAnlPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.InvoicePaymentAnlysisOption objForm = new Presentation_Layar.InvoicePaymentAnlysisOption();
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barBtnMasterEmailSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.MasterEmailSetting objForm = new Presentation_Layar.MasterEmailSetting();
                objForm.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barBtnSalesAged_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataAccess.GlobalVeriables.AgedType = "summury";
                Presentation_Layar.AgedAnalysisFilter objForm = new Presentation_Layar.AgedAnalysisFilter();
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnPurchaseAged_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataAccess.GlobalVeriables.AgedType = "summury";
                Presentation_Layar.AgedAnalysisFilter objForm = new Presentation_Layar.AgedAnalysisFilter();
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnFCSalesAged_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataAccess.GlobalVeriables.AgedType = "summury";
                Presentation_Layar.AgedAnalysisFilter objForm = new Presentation_Layar.AgedAnalysisFilter();
                objForm.isFCReport = true;
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnFCPurchaseAged_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataAccess.GlobalVeriables.AgedType = "summury";
                Presentation_Layar.AgedAnalysisFilter objForm = new Presentation_Layar.AgedAnalysisFilter();
                objForm.isFCReport = true;
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnControlTB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.ControlTBFilter frmCntrlTB = new Presentation_Layar.ControlTBFilter();
                frmCntrlTB.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barButChangeSuppCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.SLPLChangeCode objForm = new Presentation_Layar.SLPLChangeCode();
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barButChangeCustcode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.SLPLChangeCode objForm = new Presentation_Layar.SLPLChangeCode();
                objForm.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barBtnDeleteDocumentSOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnDeleteDocument_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnDocumentDeletePOP_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnDeleteDocument_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnDeleteDocumentIN_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnDeleteDocument_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButDiscMatrix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.DiscountMatrix objForm = new Presentation_Layar.DiscountMatrix();
                objForm.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void barBtnDiscMatrix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.DiscountMatrix objForm = new Presentation_Layar.DiscountMatrix();
                objForm.ShowDialog();
                CallActivteEvent("ProductList");
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnSOPDiscountMatrix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnDiscMatrix_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnINDiscountMatrix_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenDocumentList != null)
                {
                    DataAccess.GlobalVeriables.objOpenDocumentList.barBtnDiscMatrix_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButMovAnlCodes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.MovmAnalysisMaster frm1 = new Presentation_Layar.MovmAnalysisMaster();
                frm1.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading record.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButProductCategories_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.ProductCategories frm = new Presentation_Layar.ProductCategories();
                frm.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Product Category' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButChangeProdCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ProductCodeChange frmPCC = new ProductCodeChange();
                frmPCC.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading 'Product change' form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.NLGroup frmGr = new Presentation_Layar.NLGroup();
                frmGr.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading groups.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButGrTransRptNom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.GroupTransactionOption objOpt = new Presentation_Layar.GroupTransactionOption();
                objOpt.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnAudit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.NLTranReportFilter frm = new Presentation_Layar.NLTranReportFilter();
                frm.ShowDialog();
                CallActivteEvent("NominalAccountList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnPnL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Presentation_Layar.NLDesignReports objLayout = new Presentation_Layar.NLDesignReports();
                objLayout.strLayoutID = "PL";
                objLayout.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnBalSheet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Presentation_Layar.NLDesignReports objLayout = new Presentation_Layar.NLDesignReports();
                objLayout.strLayoutID = "BS";
                objLayout.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnMIS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Presentation_Layar.NLDesignReports objLayout = new Presentation_Layar.NLDesignReports();
                objLayout.strLayoutID = "MN";
                objLayout.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnAccGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.NLGroup frmGr = new Presentation_Layar.NLGroup();
                frmGr.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading groups.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnTB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.rptgrdTrailBalanceOptionForm objForm = new Presentation_Layar.rptgrdTrailBalanceOptionForm();
                objForm.ShowDialog();
                CallActivteEvent("NominalAccountList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnPL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.rptProfitAndLossOptionForm frmOpt = new Presentation_Layar.rptProfitAndLossOptionForm();
                DataAccess.GlobalVeriables.FormName = "rptProfitAndLoss";
                DataAccess.GlobalVeriables.ReportType = DataAccess.GlobalVeriables.ModuleType;
                DataAccess.GlobalVeriables.subReportName = "ProfitAndLoss";
                frmOpt.ShowDialog();
                CallActivteEvent("NominalAccountList");
                DataAccess.GlobalVeriables.ReportType = "";
                DataAccess.GlobalVeriables.subReportName = "";
                DataAccess.GlobalVeriables.ReportPart = "";
                DataAccess.GlobalVeriables.ChildReportName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnBalance_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.rptProfitAndLossOptionForm frmOpt = new Presentation_Layar.rptProfitAndLossOptionForm();
                DataAccess.GlobalVeriables.FormName = "rptBalanceSheet";
                DataAccess.GlobalVeriables.ReportType = DataAccess.GlobalVeriables.ModuleType;
                DataAccess.GlobalVeriables.subReportName = "BalanceSheet";
                frmOpt.ShowDialog();
                CallActivteEvent("NominalAccountList");
                DataAccess.GlobalVeriables.ReportType = "";
                DataAccess.GlobalVeriables.subReportName = "";
                DataAccess.GlobalVeriables.ReportPart = "";
                DataAccess.GlobalVeriables.ChildReportName = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnFinSumm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.rptFinancialSummaryOption frmOpt = new Presentation_Layar.rptFinancialSummaryOption();
                DataAccess.GlobalVeriables.FormName = "Financial Summary - Options";
                DataAccess.GlobalVeriables.ReportType = DataAccess.GlobalVeriables.ModuleType;
                DataAccess.GlobalVeriables.subReportName = "FinancialSummary";
                frmOpt.ShowDialog();
                DataAccess.GlobalVeriables.FormName = "";
                DataAccess.GlobalVeriables.subReportName = "";
                DataAccess.GlobalVeriables.ReportType = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnBudget_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.Budget frmBudget = new Presentation_Layar.Budget();
                frmBudget.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButUpdateNomLedgerDorrevik_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.UpdateNL frm = new Presentation_Layar.UpdateNL();
                frm.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barbtnBankReconileIntegration_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (DataAccess.GlobalVeriables.objOpenBankList != null)
                {
                    DataAccess.GlobalVeriables.objOpenBankList.barBtnBankReconcileIntg_ItemClick(sender, e);
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank reconcilation form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnFCTransactionListing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.NLTranReportFilter frmtran = new Presentation_Layar.NLTranReportFilter();
                frmtran.isFromFCTransactionListing = true;
                frmtran.ShowDialog();
                CallActivteEvent("NominalAccountList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnFCNLAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                DataAccess.GlobalVeriables.subReportName = "FCAccountsDetails";
                DataAccess.GlobalVeriables.ReportType = DataAccess.GlobalVeriables.ModuleType;   
                Presentation_Layar.rptNLAccountsFilterForm frmNLAcc = new Presentation_Layar.rptNLAccountsFilterForm();
                frmNLAcc.isFromFCAccounts = true;
                frmNLAcc.ShowDialog();
                CallActivteEvent("NominalAccountList");
                DataAccess.GlobalVeriables.subReportName = "";
                DataAccess.GlobalVeriables.ReportType = "";
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButForTranListing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.SLPLTranListingFilter frmTranLst = new Presentation_Layar.SLPLTranListingFilter();
                frmTranLst.Isgroupwise = false;
                frmTranLst.isFromFCTransaction = true;
                frmTranLst.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButForCurrTransListPurchase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.SLPLTranListingFilter frmTranLst = new Presentation_Layar.SLPLTranListingFilter();
                frmTranLst.Isgroupwise = false;
                frmTranLst.isFromFCTransaction = true;
                frmTranLst.ShowDialog();
                CallActivteEvent("CustList");
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnDisputeItems_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.DisputeItems frm = new Presentation_Layar.DisputeItems();
                frm.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void brBtnDisputeItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.DisputeItems frm = new Presentation_Layar.DisputeItems();
                frm.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barBtnBankRule_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.BankIntegrationRule objBankIntegration = new Presentation_Layar.BankIntegrationRule();
                objBankIntegration.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barButPaymentStatistics_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.rptgrdPaymentStatisticsOptionForm frm = new Presentation_Layar.rptgrdPaymentStatisticsOptionForm();
                frm.ShowDialog();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }

        private void barbtnVatMerge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Presentation_Layar.VatMerge frm = new Presentation_Layar.VatMerge();
                    frm.ShowDialog();
               
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
        }
        #endregion

    }
}
