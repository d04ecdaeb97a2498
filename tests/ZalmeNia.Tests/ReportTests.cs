using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// The document layout designer opened from a document list's Design button, and the
    /// analysis reports of the invoicing, SOP and POP report menus.
    /// </summary>
    public class ReportTests
    {
        /// <summary>A purchase invoice of supplier RTSUP for qty of product at 4 each (value 20),
        /// in period 12/2026, stored as the purchase entry screen stores one.</summary>
        private static void SavePurchaseInvoice(string docNo, string product, decimal qty)
        {
            Company.Execute("if not exists (select 1 from tblPLCustomerMaster where strCustCode = 'RTSUP') insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values ('RTSUP', 'Report Supplies', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)");
            Company.Execute("if not exists (select 1 from tblStockMst where strDorrevikCode = @Product) insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, lngPartsPerUnit, strSuppCode, strVatCode, curUdCostPrice, curUdSalePrice1, curAvgCostPrice, fIsNonStock, fIsBOM, fIsObsolete, fIsBatchRef, fIsUseMarkup, fIsHidden, strNLAccCode, curWeight) values (@Product, @Product, 'EA', 1, 'RTSUP', 'S', 4, 10, 4, 0, 0, 0, 0, 0, 0, '1001', 1)", new SqlParameter("@Product", product));
            Company.Execute("insert into tblPOPHeaderTran (strSopDocNo, strDocType, datDocDate, strDocGenType, strRefDocNo, strDocStatus, strDelAccName, strDelAdd1, strInvAccCode, strInvAccName, strInvAdd1, intPeriod, intYearNo, strPayDays, strCountryCode, strVatCode, datDelDueDate, strWhCode, sngDiscount, curSettlDiscAmt, sngCustSetlDiscount, intOrderPriority, strPriceCode, intNoofPrints, datPayDueDate, curInvoiceTotal, curVatTotal, curDocValue, curDocCost, curHCInvoiceTotal, curHCVatTotal, curHCDocValue, curHCDocCost, curExchRate, strCurCode, strConvMethod, curSLJrnlNo, intStockPostStatus, intSalesPostStatus, datPrevFollowUp, datNextFollowUp, strUserID, datModifiedOn, intDocRevisionNo, intRecSource, fIsExcessDeliv, fIsPartDeliv, fisPrinted, fIsUsed, curPaytDiscAmt) " +
                "values (@DocNo, 'INV', '12/14/2026', 'M', @DocNo, 'N', 'Demo Company Ltd', '1 High Street', 'RTSUP', 'Report Supplies', '1 Mill Lane', 12, 2026, '30', 'GB', 'S', '12/14/2026', 'WHOUSE', 0, 0, 0, 1, 'C', 0, '12/14/2026', 20, 4, 24, 0, 0, 0, 0, 0, 1, 'GBP', 'M', 0, 1, 0, '12/14/2026', '12/14/2026', 'SYSTEM', '12/14/2026', 0, 0, 0, 1, 0, 1, 0)",
                new SqlParameter("@DocNo", docNo));
            Company.Execute("insert into tblPOPDetailTran (strSopDocNo, strDocType, lngRecSlNo, strDorrevikCode, strDorrevikUnit, strDorrevikDesc, lngPartsPerUnit, curDocQty, strWhCode, curUnitPrice, sngDiscPercent, curDiscPrice, curPriceForStock, curValueForStock, curInvoiceAmt, curVatAmount, curTotalTranAmt, curCOGS, curHCUnitPrice, curHCDiscPrice, curHCInvoiceAmt, curHCVatAmount, curHCTotalTranAmt, curHCCOGS, strProdVatCode, curServicedQty, curReturnedQty, curClearedQty, curPendingQty, strPriceCode, strNLAccountCode, datDelDueDate, sngVatPer, curSourceDocQty, curSourceDocPendingQty, strUserID, datModifiedOn, fAllocateStock, lngSourceRecSlNo, fIsEditable, markupValue) " +
                "values (@DocNo, 'INV', 1, @Product, 'EA', @Product, 1, @Qty, 'WHOUSE', 4, 0, 4, 4, 20, 20, 4, 24, 20, 0, 0, 0, 0, 0, 0, 'S', 0, 0, 0, 0, 'C', '1001', '12/14/2026', 20, 0, 0, 'SYSTEM', '12/14/2026', 1, 0, 1, 0)",
                new SqlParameter("@DocNo", docNo), new SqlParameter("@Product", product), new SqlParameter("@Qty", qty));
        }

        [Fact]
        public void DocumentDesign_APurchaseLayoutSavedWithNoPrinterChosenIsStoredForTheDefaultPrinter()
        {
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.curDocType = "ORD";
            GlobalVeriables.FormName = "Purchase Order";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            using (DocumentDesign form = new DocumentDesign { curLayoutCode = 3 })
            {
                Company.AnsweringDialogs(() =>
                {
                    form.Show();
                    SimpleButton save = Company.Field<SimpleButton>(form, "btnSave");
                    Company.Call(form, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal("Save", save.Text);
                    Company.Field<TextEdit>(form, "txtNameCopy8").Text = "RTCOPY8";
                    Company.Call(form, "btnSave_Click", save, EventArgs.Empty);
                    Assert.Equal("Edit", save.Text);
                });
            }

            DataRow layout = Company.Query(Company.Conn, "select strPrintTo, strCopy8 from tblPOPDocMaster where strDocType = 'ORD' and strLayoutCode = '3'").Rows[0];
            Assert.Equal("RTCOPY8", layout["strCopy8"].ToString().Trim());
            Assert.Equal("<Default Printer>", layout["strPrintTo"].ToString().Trim());
        }

        [Fact]
        public void PurchaseAnalysisByQty_TotalsTheInvoicedQuantitiesPerProduct()
        {
            SavePurchaseInvoice("RTPIN001", "RTBOLT", 5);
            SavePurchaseInvoice("RTPIN002", "RTBOLT", 3);
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            DataTable report = null;
            using (SalesPurchaseAnalysisByQty options = new SalesPurchaseAnalysisByQty())
            {
                Company.AnsweringDialogs(() =>
                {
                    options.Show();
                    Company.Field<TextEdit>(options, "txtFromPeriod").Text = "12/2026";
                    Company.Field<TextEdit>(options, "txtToPeriod").Text = "12/2026";
                    Company.Field<TextEdit>(options, "txtFromProduct").Text = "RTBOLT";
                    Company.Field<TextEdit>(options, "txtToProduct").Text = "RTBOLT";
                    Assert.True(Company.Opens<SLPLAnalysisByQtyReport>(() => Company.Call(options, "btnOk_Click", null, EventArgs.Empty), grid => report = grid.dtReport));
                });
            }

            DataRow bolt = report.Select("[Stock Code] = 'RTBOLT'").Single();
            Assert.Equal(8m, bolt["12/2026"]);
            Assert.Equal(8m, bolt["Total"]);
        }

        [Fact]
        public void PurchaseAnalysis_OpensOnTheDesignSavedInReportDesignWithItsSortsAndReportsTheInvoicedValue()
        {
            SavePurchaseInvoice("RTPIN003", "RTNUT", 5);
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            using (SalesPurchaseAnalysisCustomize design = new SalesPurchaseAnalysisCustomize { isRptDesign = true })
            {
                Company.AnsweringDialogs(() =>
                {
                    design.Show();
                    Company.Call(design, "btnAdd_Click", null, EventArgs.Empty);
                    Company.Field<TextEdit>(design, "txtReportCode").Text = "ZZRT1";
                    Company.Field<TextEdit>(design, "txtReportName").Text = "Purchases by product";
                    Company.Field<ComboBoxEdit>(design, "cboSortOn1").SelectedItem = "Product Code";
                    Company.Field<ComboBoxEdit>(design, "cboSortOn2").SelectedItem = "Account";
                    Company.Call(design, "btnEdit_Click", null, EventArgs.Empty);
                });
            }

            DataTable report = null;
            using (SalesPurchaseAnalysisCustomize options = new SalesPurchaseAnalysisCustomize { isRptDesign = false })
            {
                Company.AnsweringDialogs(() =>
                {
                    options.Show();
                    Assert.Equal("ZZRT1", Company.Field<TextEdit>(options, "txtReportCode").Text);
                    Assert.Equal("Account", Company.Field<ComboBoxEdit>(options, "cboSortOn2").SelectedItem);
                    Assert.True(Company.Opens<SalesPurchaseAnalysisCustReport>(() => Company.Call(options, "btnOk_Click", null, EventArgs.Empty), grid => report = grid.dtReport));
                });
            }

            DataRow nut = report.Rows.Cast<DataRow>().Single(row => row["Product Code"].ToString().Contains("RTNUT"));
            Assert.StartsWith("RTSUP", nut["Account"].ToString());
            Assert.Equal(20m, Convert.ToDecimal(nut["Value1"]));
        }
    }
}
