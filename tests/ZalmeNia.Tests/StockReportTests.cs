/*
 * Checks the stock module's reports and production screens: each test seeds its rows, runs an
 * options form's OK handler and reads the data the report was given. The rows are seeded with
 * Company.Execute and the StockTests helpers, and each test uses product and warehouse codes of
 * its own beside the seeded WHOUSE warehouse. Reports shown in grids are caught through
 * StockTests.ReportShown. Reports shown in a preview are read through Reading, a timer that hands
 * each matching visible form to a callback while the step runs. The helpers at the middle build a
 * work order through the production screens, run the analysis, production and pending order
 * reports, and save a sales order as entry would.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// Each test seeds its own codes, so the rows one test leaves do not enter another's product
    /// range.
    /// </summary>
    public class StockReportTests
    {
        [Fact]
        public void QuantityDetailList_ReportsAProductWithoutLeadTimeWithItsSubTotal()
        {
            // Lead time is stored as null, which the report must carry through as DBNull instead
            // of failing.
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, strDorrevikType, strVatCode, lngPartsPerUnit, intLeadTime, fIsNonStock, fIsObsolete, fIsBatchRef, fIsBOM, fIsHidden) values ('SRQ1', 'No lead time', 'EA', 'R', 'S', 1, null, 0, 0, 0, 0, 0)");
            Company.Execute("insert into tblWhMst (strWhCode, strWhDesc) values ('SRWH2', 'Second store')");
            // Stock in two warehouses: physical 6 and 4 make the sub-total of 10, allocated 0 and
            // 1 make 1.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty, curQtyOnOrder, curAllocQty) values ('SRQ1', 'WHOUSE', 6, 1, 0), ('SRQ1', 'SRWH2', 4, 0, 1)");

            DataTable report = null;
            using (rptFilterStock form = new rptFilterStock { Text = "Quantity Detail List-Options" })
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtProductFrom").Text = "SRQ1";
                Company.Field<TextEdit>(form, "txtProductTo").Text = "SRQ1";
                Company.Field<CheckEdit>(form, "chkSubTotal").Checked = true;
                // OK must show no message box; ReportShown returns the data table of the report
                // grid that opened.
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdStokReport>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }

            // Select takes a filter expression; the bracketed name is needed because the column
            // name has a space.
            DataRow product = report.Select("[Product Code] = 'SRQ1'")[0];
            Assert.Equal(DBNull.Value, product["Lead Time"]);
            DataRow subTotal = report.Select("Description = 'Sub-Total - SRQ1'")[0];
            Assert.Equal("10", subTotal["Physical Stock"].ToString());
            Assert.Equal("1", subTotal["Quantity Allocated"].ToString());
        }

        [Fact]
        public void StockSummary_CountsOnlyTheWarehousesOfTheChosenStage()
        {
            StockTests.Product("SRS1", 1m);
            // Warehouse SRWH3 carries a type and a stage; WHOUSE is given neither here.
            Company.Execute("insert into tblWhMst (strWhCode, strWhDesc, strWhType, strWhStage) values ('SRWH3', 'Raw store', 'I', 'R')");
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty) values ('SRS1', 'WHOUSE', 6), ('SRS1', 'SRWH3', 4)");

            using (rptFilterStock form = new rptFilterStock { Text = "Stock Summary" })
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtProductFrom").Text = "SRS1";
                Company.Field<TextEdit>(form, "txtProductTo").Text = "SRS1";
                // With stage index 1, the expected 4 is SRWH3's quantity alone, so WHOUSE's 6 must
                // be left out.
                Company.Field<ComboBoxEdit>(form, "cmbStage").SelectedIndex = 1;
                // The steps of the form's StockRecordReport before it fills the FastReport template.
                Company.Call(form, "getQuery");
                // Runs the query the form built, through the form's own stock properties object,
                // and reads the data sets it returns.
                DataSet[] found = Company.Field<ZalmeNia.BussinessLogic.StockProperties>(form, "StockProp").getStockReord(rptFilterStock.ReportHeader, Company.Field<string>(form, "strQuery"));

                Assert.Equal(4m, Convert.ToDecimal(found[0].Tables[0].Select("strDorrevikCode = 'SRS1'")[0]["curPhysicalQty"]));
            }
        }

        [Fact]
        public void AdditionalIssues_PostsTheLineAddedBelowTheWorkOrdersIssue()
        {
            StockTests.Product("SRAPART", 2m);
            StockTests.Product("SRAFIN", 0m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('SRAPART', 'WHOUSE', 30, 30, 30)");
            // SRAFIN is built from 2 of SRAPART, out of WHOUSE.
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', 'SRAFIN', 'SRAPART', 'WHOUSE', 2, 2, 0, 1)");
            // The issue for work order 961 must run without messages, so the additional issue
            // below has an issued line to follow.
            Assert.Empty(StockTests.Production("IssueToProduction", form =>
            {
                Company.Field<TextEdit>(form, "txtWorkOrderRef").Text = "961";
                // Each Leave handler is called after its field is set, as typing alone raises
                // none; the order ref, product and quantity follow the order of the form's fields.
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtProduct").Text = "SRAFIN";
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtQtyToProduce").Text = "3";
                Company.Call(form, "txtQtyToProduce_Leave", form, EventArgs.Empty);
            }));

            Assert.Empty(StockTests.Production("AdditionalIssues", form =>
            {
                Company.Field<TextEdit>(form, "txtWorkOrderRef").Text = "961";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                GridView lines = Company.Field<GridView>(form, "grdvwIssueToProduction");
                // The work order's issued line comes first; the additional line goes below it.
                lines.FocusedRowHandle = 1;
                lines.SetRowCellValue(1, "Product", "SRAPART");
                lines.SetRowCellValue(1, "From WH", "WHOUSE");
                lines.SetRowCellValue(1, "To WH", "WHOUSE");
                // Quantity is set last, after the product and both warehouses it belongs to.
                lines.SetRowCellValue(1, "Quantity", "2");
            }));

            // Lines of the work order's movement with a destination warehouse; only the additional
            // line is expected among them.
            DataTable issued = Company.Query(Company.Conn, "select d.curMoveQty, d.curTransValue from tblWorkOrders w join tblDorrevikTranDetl d on d.curMoveNo = w.curTranHeadNo where w.curWorkOrderNo = 961 and w.strWorkOrderSub = '001' and d.strToWhCode <> ''");
            Assert.Single(issued.Rows);
            Assert.Equal(-2m, Convert.ToDecimal(issued.Rows[0]["curMoveQty"]));
            // Quantity -2 at 2 each gives the value -4; both are stored negative.
            Assert.Equal(-4m, Convert.ToDecimal(issued.Rows[0]["curTransValue"]));
        }

        [Fact]
        public void BomListing_ListsEachComponentOfTheBillWithItsQuantityAndCost()
        {
            StockTests.Product("SRBPART", 1.5m);
            StockTests.Product("SRBFIN", 0m);
            // 4 of SRBPART at 1.5 make up SRBFIN.
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', 'SRBFIN', 'SRBPART', 'WHOUSE', 1.5, 4, 1, 1)");
            // The global form name decides which report the BOM options form runs.
            GlobalVeriables.FormName = "BOMListing";
            DataTable listed = null;
            List<string> shown;
            using (BOMReportsOptionsForm form = new BOMReportsOptionsForm())
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtFromProduct").Text = "SRBFIN";
                Company.Field<TextEdit>(form, "txtToProduct").Text = "SRBFIN";
                // The preview form is found by its type name; its data is taken from the form's
                // report object and copied, so it outlives the preview when it is closed.
                shown = Reading(open => open.GetType().Name == "PreviewForm", () => Company.Call(form, "btnOK_Click", form, EventArgs.Empty),
                    preview => listed = Company.Field<DataTable>(Company.Call(Company.Field<object>(form, "report"), "GetDataSource", "dtBOMListing"), "Table").Copy());
            }

            Assert.Empty(shown);
            DataRow line = listed.Rows.Cast<DataRow>().Single();
            Assert.Equal("SRBFIN", line["Product"]);
            Assert.Equal("SRBPART", line["ChildCode"]);
            // The type shown for the child product.
            Assert.Equal("RM", line["Type"]);
            Assert.Equal("4", line["Quantity"].ToString());
            Assert.Equal(1.5m, Convert.ToDecimal(line["UnitCost"]));
            // Cost of parts is quantity times unit cost: 4 × 1.5 = 6.
            Assert.Equal(6m, Convert.ToDecimal(line["costParts"]));
        }

        [Fact]
        public void BatchReferences_StoresTheBatchReferenceOnTheMovementLine()
        {
            StockTests.Product("SRBAT1", 3m);
            // The product is marked as batch tracked, so its movement lines appear on the batch
            // reference screen.
            Company.Execute("update tblStockMst set fIsBatchRef = 1 where strDorrevikCode = 'SRBAT1'");
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('SRPLUS', 'Found', 'P')");
            Assert.Empty(StockTests.Adjust("SRDOC1", "SRPLUS", "SRBAT1", "5"));
            // The movement number of the adjustment, looked up by its document ref.
            string moveNo = Convert.ToInt64(Company.Query(Company.Conn, "select curMoveNo from tblDorrevikTranHd where strDocRef = 'SRDOC1'").Rows[0][0]).ToString();

            using (StockBatchReference form = new StockBatchReference())
            {
                Assert.Empty(Company.AnsweringDialogs(() =>
                {
                    form.Show();
                    Company.Field<TextEdit>(form, "txtMoveNo").Text = moveNo;
                    // The first Save, with only the movement number set, fills the lines of that
                    // movement for editing.
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                    GridView lines = Company.Field<GridView>(form, "grdvwDorrevikBatchRef");
                    Assert.Equal("SRBAT1", lines.GetRowCellValue(0, "Product"));
                    lines.SetRowCellValue(0, "Batch Ref", "SRLOT7");
                    // The second Save stores the batch ref typed on the first line.
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                }));
                // After saving, the button reads Edit.
                Assert.Equal("Edit", Company.Field<SimpleButton>(form, "btnSave").Text);
            }
            Assert.Equal("SRLOT7", Company.Query(Company.Conn, "select d.strBatchRef from tblDorrevikTranDetl d join tblDorrevikTranHd h on h.curMoveNo = d.curMoveNo where h.strDocRef = 'SRDOC1'").Rows[0][0]);
        }

        [Fact]
        public void PurchaseRecommendationByMinMax_TopsAProductWithoutLeadTimeBelowItsMinimumUpToItsMaximum()
        {
            StockTests.Product("SRMM1", 2m);
            StockTests.Product("SRMM2", 2m);
            // Free stock 4 - 1 + 2 on order = 5 against minimum 10 and maximum 50; the second is above its maximum.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty, curQtyOnOrder, curAllocQty, curMinDorrevikQty, curMaxDorrevikQty) values ('SRMM1', 'WHOUSE', 4, 2, 1, 10, 50), ('SRMM2', 'WHOUSE', 60, 0, 0, 10, 50)");

            DataTable report = null;
            using (PurchaseReccStockRptFilter form = new PurchaseReccStockRptFilter { Text = "Purchase Recommendation by Min/Max Qty-Options" })
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtProductFrom").Text = "SRMM1";
                Company.Field<TextEdit>(form, "txtProductTo").Text = "SRMM2";
                // Messages must not appear; the report grid's table is returned.
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdPendingOrder>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }

            // A title row for the one product to buy, its line, and the closing row.
            Assert.Equal(new[] { "SRMM1", "", "End Of Report" }, report.Rows.Cast<DataRow>().Select(row => row["Product Code"].ToString()).ToArray());
            // Free stock 5 comes from the first product's summary row.
            Assert.Equal("5", report.Rows[1]["FreeStock"].ToString());
            // Suggested order is the maximum less free stock: 50 − 5 = 45.
            Assert.Equal("45", report.Rows[1]["Suggested Order"].ToString());
            // The product's lead time is left null, and the line carries that as DBNull.
            Assert.Equal(DBNull.Value, report.Rows[1]["Lead Time"]);
        }

        [Fact]
        public void PendingSalesOrders_ListsASavedOrderUntilItIsDelivered()
        {
            Company.Execute("insert into tblCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strCountryCode, strCustSalesAccCode, strCustControlAccCode, strVATCode, strInvPriceCode, curCustDisc, curSetlDisc, strDefaWHCode, intCrDays, curCrLimit, curCustBal, curCustTurnOver) values ('SRCUS1', 'Pending order customer', '1 Test Road', 'GBP', 'GB', '4000', '1100', 'S', '1', 0, 0, 'WHOUSE', 30, 10000, 0, 0)");
            StockTests.Product("SRSO1", 6m);
            // Gives the product a sale price, weight, sales account and unit separator for the
            // order line.
            Company.Execute("update tblStockMst set curUdSalePrice1 = 10, curWeight = 1, strNLAccCode = '4000', strUnitSeperator = '/' where strDorrevikCode = 'SRSO1'");
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty, curFreeQty, curAllocQty, curQtyOnOrder) values ('SRSO1', 'WHOUSE', 100, 100, 0, 0)");
            List<string> shown = new List<string>();
            // Saves an order of 5; the message texts shown on the way collect in shown.
            string order = SaveSalesOrder("SRCUS1", "SRSO1", "5", shown);
            Assert.DoesNotContain(shown, text => text.Contains("error"));

            DataTable report = PendingOrders("Pending Sales Order List-Options", "SRSO1");
            // The first row holds the order's reference, whatever number the form gave it.
            Assert.Equal(order, report.Rows[0]["SO Ref."].ToString());
            DataRow line = report.Rows.Cast<DataRow>().Single(row => row["Product Code"].ToString() == "SRSO1");
            Assert.Equal("5", line["PendingQty"].ToString());
            // The pending value of the 5 pending units as the report works it out.
            Assert.Equal(60m, Convert.ToDecimal(line["Pending Qty. Value"]));

            // Delivered in full, the order is pending no longer.
            Company.Execute("update tblDetailTran set curPendingQty = 0 where strSopDocNo = @No", new SqlParameter("@No", order));
            // With nothing pending, the list returns no rows.
            Assert.Equal(0, PendingOrders("Pending Sales Order List-Options", "SRSO1").Rows.Count);
        }

        [Fact]
        public void PendingPurchaseOrders_ListsTheOpenQuantityOfAPurchaseOrder()
        {
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values ('SRSUP1', 'Pending order supplier', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)");
            StockTests.Product("SRPO1", 2m);
            // Order header with status N, total 16, VAT 3.2 and value 19.2.
            Company.Execute("insert into tblPOPHeaderTran (strSopDocNo, strDocType, datDocDate, strDocStatus, strDelAccCode, strInvAccCode, strInvAccName, intPeriod, intYearNo, datDelDueDate, strWhCode, curInvoiceTotal, curVatTotal, curDocValue, curExchRate, strCurCode, strUserID) values ('SRPOR1', 'ORD', '12/14/2026', 'N', 'SRSUP1', 'SRSUP1', 'Pending order supplier', 12, 2026, '12/20/2026', 'WHOUSE', 16, 3.2, 19.2, 1, 'GBP', 'SYSTEM')");
            // One line of 8 at 2.00, all 8 still pending in the detail row.
            Company.Execute("insert into tblPOPDetailTran (strSopDocNo, strDocType, lngRecSlNo, strDorrevikCode, strDorrevikDesc, lngPartsPerUnit, curDocQty, strWhCode, curUnitPrice, curInvoiceAmt, curVatAmount, curTotalTranAmt, curServicedQty, curReturnedQty, curClearedQty, curPendingQty, strUserID) values ('SRPOR1', 'ORD', 1, 'SRPO1', 'Test product', 1, 8, 'WHOUSE', 2, 16, 3.2, 19.2, 0, 0, 0, 8, 'SYSTEM')");
            // The summary row the purchase order save keeps through spAddPOSummary: 8 ordered, 3 received.
            Company.Execute("exec spAddPOSummary @PoNo = 'SRPOR1', @dorrevikCode = 'SRPO1', @WhCode = 'WHOUSE', @POQty = 8, @ReceiptQty = 3, @ReturnQty = 0, @AdjustQty = 0, @PendingQty = 5, @SuppCode = 'SRSUP1', @UserID = 'SYSTEM', @ModifiedOn = '12/14/2026', @DocStatus = 'N', @isUpdate = 0");

            // Exactly one line must be listed for this product.
            DataRow line = PendingOrders("Pending Purchase Order List-Options", "SRPO1").Rows.Cast<DataRow>().Single(row => row["Product Code"].ToString() == "SRPO1");
            Assert.Equal("SRSUP1", line["Supplier"].ToString());
            Assert.Equal("8", line["PO Qty."].ToString());
            Assert.Equal("3", line["Receipt Qty."].ToString());
            // Pending 5 comes from the summary row: 8 ordered less 3 received.
            Assert.Equal("5", line["PendingQty"].ToString());
            // Taking in the orders posted from stock as well (a union ordered by the order number) still lists it.
            Assert.Single(PendingOrders("Pending Purchase Order List-Options", "SRPO1", form => Company.Field<CheckEdit>(form, "chkPoPosted").Checked = true).Rows.Cast<DataRow>().Where(row => row["Product Code"].ToString() == "SRPO1"));
        }

        [Fact]
        public void ProductListPrint_ListsTheRangeLeavingOutObsoleteProducts()
        {
            StockTests.Product("SRPL1", 1m);
            StockTests.Product("SRPL2", 1m);
            // SRPL2 lies in the range but is obsolete, so the list must leave it out.
            Company.Execute("update tblStockMst set fIsObsolete = 1 where strDorrevikCode = 'SRPL2'");
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty, curQtyReceived) values ('SRPL1', 'WHOUSE', 7, 7)");

            DataTable report = null;
            using (StockReportFilter form = new StockReportFilter { Text = "Product List-Options", isFromProductList = true })
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtProductFrom").Text = "SRPL1";
                Company.Field<TextEdit>(form, "txtProductTo").Text = "SRPL2";
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdStokReport>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }

            // Only SRPL1 may be listed.
            DataRow product = report.Rows.Cast<DataRow>().Single();
            Assert.Equal("SRPL1", product["Product Code"]);
            // Current stock 7 comes from the summary row.
            Assert.Equal(7m, Convert.ToDecimal(product["CurrentStock"]));
        }

        [Fact]
        public void MovementListByBatch_ShowsTheMovementsOfTheBatch()
        {
            StockTests.Product("SRMB1", 3m);
            Company.Execute("update tblStockMst set fIsBatchRef = 1 where strDorrevikCode = 'SRMB1'");
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('SRMBPLUS', 'Found', 'P')");
            // Adds 4 of the product through the adjustment screen.
            Assert.Empty(StockTests.Adjust("SRMBDOC", "SRMBPLUS", "SRMB1", "4"));
            // The batch ref is written straight onto the movement lines, not through the batch
            // screen.
            Company.Execute("update tblDorrevikTranDetl set strBatchRef = 'SRMBLOT' where strDorrevikCode = 'SRMB1'");

            DataTable report = null;
            using (MovBatchReportFilter form = new MovBatchReportFilter())
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtBatchRefFrom").Text = "SRMBLOT";
                Company.Field<TextEdit>(form, "txtBatchRefTo").Text = "SRMBLOT";
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdMovmntListReport>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }

            // The batch's heading row, the product's, then its movement.
            Assert.Equal(new[] { "SRMBLOT", "SRMB1", "" }, report.Rows.Cast<DataRow>().Take(3).Select(row => row["Product Code"].ToString()).ToArray());
            Assert.Equal("SRMBDOC", report.Rows[2]["Document Reference"]);
            Assert.Equal("4", report.Rows[2]["Quantity"].ToString());
        }

        [Fact]
        public void MovementListByBatch_ANegativeAdjustmentOfAProductInPartsShowsOneMinusSign()
        {
            StockTests.Product("SRMBN1", 3m);
            // 12 parts to a unit, parts written after a dot.
            Company.Execute("update tblStockMst set fIsBatchRef = 1, lngPartsPerUnit = 12, strUnitSeperator = '.' where strDorrevikCode = 'SRMBN1'");
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('SRMBNDAM', 'Damaged', 'N')");
            // 2 units and 1 part written off at 12 parts per unit
            Assert.Empty(StockTests.Adjust("SRMBNDOC", "SRMBNDAM", "SRMBN1", "2.1"));
            // Only the batch ref is set directly, so the movement keeps its negative quantity.
            Company.Execute("update tblDorrevikTranDetl set strBatchRef = 'SRMBNLOT' where strDorrevikCode = 'SRMBN1'");

            DataTable report = null;
            using (MovBatchReportFilter form = new MovBatchReportFilter())
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtBatchRefFrom").Text = "SRMBNLOT";
                Company.Field<TextEdit>(form, "txtBatchRefTo").Text = "SRMBNLOT";
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdMovmntListReport>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }

            // 2 units and 1 part show as 2.01, with one minus sign and not two.
            Assert.Equal("-2.01", report.Rows[2]["Quantity"].ToString());
            // The warehouse total shows the same figure and sign.
            Assert.Equal("-2.01", report.Rows.Cast<DataRow>().Single(row => row["Comment"].ToString() == "Warehouse Total -WHOUSE")["Quantity"].ToString());
        }

        [Fact]
        public void MovementAnalysis_ClosingStockFollowsATransferBetweenWarehouses()
        {
            StockTests.Product("SRMA1", 2m);
            Company.Execute("insert into tblWhMst (strWhCode, strWhDesc) values ('SRMAWH', 'Analysis store')");
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('SRMAPLUS', 'Found', 'P')");
            // Adds 10 to WHOUSE, then moves 3 of them to SRMAWH.
            Assert.Empty(StockTests.Adjust("SRMADOC", "SRMAPLUS", "SRMA1", "10"));
            Assert.Empty(StockTests.Transfer("SRMATRF", "SRMA1", "WHOUSE", "SRMAWH", "3"));

            DataTable report = Analysis("Movement Analysis-Options", "SRMA1");
            DataRow store = report.Rows.Cast<DataRow>().Single(row => row["Product/Warehouse"].ToString().Contains("WHOUSE"));
            Assert.Equal("3", store["TotalIssued"].ToString());
            // WHOUSE closes at 10 − 3 = 7.
            Assert.Equal("7", store["CloseStock"].ToString());
            DataRow other = report.Rows.Cast<DataRow>().Single(row => row["Product/Warehouse"].ToString().Contains("SRMAWH"));
            Assert.Equal("3", other["TotalReceived"].ToString());
            // The 3 received are all SRMAWH holds.
            Assert.Equal("3", other["CloseStock"].ToString());
        }

        [Fact]
        public void MovementAnalysis_ANegativeAdjustmentOfAProductInPartsShowsOneMinusSign()
        {
            StockTests.Product("SRMN1", 2m);
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12, strUnitSeperator = '.' where strDorrevikCode = 'SRMN1'");
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('SRMNDAM', 'Damaged', 'N')");
            // 2 units and 1 part written off at 12 parts per unit
            Assert.Empty(StockTests.Adjust("SRMNDOC", "SRMNDAM", "SRMN1", "2.1"));

            DataRow store = Analysis("Movement Analysis-Options", "SRMN1").Rows.Cast<DataRow>().Single(row => row["Product/Warehouse"].ToString().Contains("WHOUSE"));
            // The adjusted column and the closing stock both show 2.01 with one minus sign.
            Assert.Equal("-2.01", store["TotalAdjusted"].ToString());
            Assert.Equal("-2.01", store["CloseStock"].ToString());
        }

        [Fact]
        public void AdjustmentAnalysis_TotalsTheCostOfEachAdjustmentCode()
        {
            StockTests.Product("SRAA1", 2.5m);
            Company.Execute("insert into tblWhMst (strWhCode, strWhDesc) values ('SRAAWH', 'Analysis store')");
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('SRAAPLUS', 'Found', 'P'), ('SRAADAM', 'Damaged', 'N')");
            // +4 at 2.50 gives the 10.00 checked below.
            Assert.Empty(StockTests.Adjust("SRAADOC", "SRAAPLUS", "SRAA1", "4"));
            // Neither the damaged stock nor the transfer moves the average cost (2.50) the lines are valued at.
            Assert.Empty(StockTests.Adjust("SRAADOC2", "SRAADAM", "SRAA1", "1"));
            Assert.Empty(StockTests.Transfer("SRAATRF", "SRAA1", "WHOUSE", "SRAAWH", "2"));

            // One row for each adjustment code; the transfer has none.
            DataTable report = Analysis("Adjustment Analysis-Options", "SRAA1");
            Func<string, decimal> costValue = code => Convert.ToDecimal(report.Rows.Cast<DataRow>().Single(row => row["Quantity Adjusted"].ToString() == code)["Cost Value"]);
            Assert.Equal(10m, costValue("SRAAPLUS"));
            // −1 at 2.50 gives −2.50.
            Assert.Equal(-2.5m, costValue("SRAADAM"));
        }

        [Fact]
        public void MovementCodeAnalysis_ANegativeAdjustmentOfAProductInPartsOpensWithOneMinusSign()
        {
            StockTests.Product("SRMC1", 2m);
            Company.Execute("update tblStockMst set lngPartsPerUnit = 12, strUnitSeperator = '.' where strDorrevikCode = 'SRMC1'");
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('SRMCDAM', 'Damaged', 'N')");
            // 2 units and 1 part written off at 12 parts per unit, under a movement reference
            Assert.Empty(StockTests.Adjust("SRMCDOC", "SRMCDAM", "SRMC1", "2.1"));
            // A movement reference is set on the header so that movement code analysis lists it.
            Company.Execute("update tblDorrevikTranHd set strMoveAnalCode = 'SRMCREF' where strDocRef = 'SRMCDOC'");

            DataTable report = null;
            using (MovCodeAnalFilter form = new MovCodeAnalFilter { Text = "Movement Code Analysis Options" })
            {
                form.Show();
                // No product range is set, so the seeded adjustment must be found by the report's
                // defaults.
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rgrdMovCodeAnalysis>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }

            // Col3 holds the quantity for the product, with one minus sign.
            Assert.Equal("-2.01", report.Rows.Cast<DataRow>().Single(row => row["ProdCode"].ToString() == "SRMC1")["Col3"].ToString());
        }

        [Fact]
        public void ProductionDetailReports_ShowTheQuantityEachLineIssuedReturnedOrProduced()
        {
            IssuedReturnedAndReceived("962", "SRWPART", "SRWFIN");
            // The 3 received are the work order's produced quantity; the 2 returned are not.
            Assert.Equal(3m, Convert.ToDecimal(Company.Query(Company.Conn, "select curProducedQty from tblWorkOrders where curWorkOrderNo = 962 and strMoveType = 'I'").Rows[0][0]));

            // Report form name, quantity and value at 2.00: 6 issued is 12.00, 2 returned is 4.00,
            // and 6 − 2 = 4 consumed is 8.00.
            foreach (string[] report in new[] { new[] { "ProductIssueDetl", "6", "12.00" }, new[] { "ProductReturned", "2", "4.00" }, new[] { "FinishedProductDetl", "4", "8.00" } })
            {
                DataRow line = ProductionReport(report[0], "SRWFIN").Rows.Cast<DataRow>().Single();
                Assert.Equal("SRWPART", line["dorrevikCode"]);
                Assert.Equal(report[1], line["Qty"].ToString());
                // Value is compared as text with two decimals.
                Assert.Equal(report[2], Convert.ToDecimal(line["TranValue"]).ToString("0.00"));
            }
        }

        [Fact]
        public void FinishedGoodBreakUps_ShowTheComponentsEachFinishedGoodWasMadeFrom()
        {
            IssuedReturnedAndReceived("963", "SRGPART", "SRGFIN");

            // The finished good 3, with its component 4 at value 8.00.
            DataRow line = ProductionReport("GoodsBreakUp", "SRGFIN").Rows.Cast<DataRow>().Single();
            Assert.Equal("SRGFIN", line["Product"]);
            Assert.Equal("3", line["Quantity"].ToString());
            Assert.Equal("SRGPART", line["dorrevikCode"]);
            Assert.Equal("4", line["Qty"].ToString());
            Assert.Equal(8m, Convert.ToDecimal(line["TranValue"]));
        }

        /// <summary>
        /// Work order number for 3 of fin (2 of part at 2.00 each): the 6 issued to production, 2
        /// of them returned to store and the finished goods received.
        /// </summary>
        private static void IssuedReturnedAndReceived(string number, string part, string fin)
        {
            // The part is stocked with 30 in WHOUSE; the finished good has no stock.
            StockTests.Product(part, 2m);
            StockTests.Product(fin, 0m);
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values (@Code, 'WHOUSE', 30, 30, 30)", new SqlParameter("@Code", part));
            // 2 of the part for each finished good: 3 to produce means 6 issued.
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', @Fin, @Part, 'WHOUSE', 2, 2, 0, 1)", new SqlParameter("@Fin", fin), new SqlParameter("@Part", part));
            Assert.Empty(StockTests.Production("IssueToProduction", form =>
            {
                Company.Field<TextEdit>(form, "txtWorkOrderRef").Text = number;
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtProduct").Text = fin;
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtQtyToProduce").Text = "3";
                Company.Call(form, "txtQtyToProduce_Leave", form, EventArgs.Empty);
            }));
            Assert.Empty(StockTests.Production("ReturnToStore", form =>
            {
                Company.Field<TextEdit>(form, "txtWorkOrderRef").Text = number;
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                GridView lines = Company.Field<GridView>(form, "grdvwIssueToProduction");
                lines.FocusedRowHandle = 0;
                // Returns 2 of the issued line to store.
                lines.SetRowCellValue(0, "Quantity", "2");
            }));
            // Only the work order ref is set before finished goods are received.
            Assert.Empty(StockTests.Production("ReceiveFinishedGoods", form =>
            {
                Company.Field<TextEdit>(form, "txtWorkOrderRef").Text = number;
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
            }));
        }

        /// <summary>The movement or adjustment analysis (by its options title) of product, as Stock > Report opens it.</summary>
        private static DataTable Analysis(string title, string product)
        {
            // Stays null if no report grid opened; callers read its rows.
            DataTable report = null;
            using (MovmentAnalysisFilter form = new MovmentAnalysisFilter { Text = title })
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtProductFrom").Text = product;
                Company.Field<TextEdit>(form, "txtProductTo").Text = product;
                // OK must show no message box; the report grid's table is returned.
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdMovAnalysis>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }
            return report;
        }

        /// <summary>The production report of the BOM report menu for formName on product, as its preview was given it.</summary>
        private static DataTable ProductionReport(string formName, string product)
        {
            // The global form name chooses which production report the options form runs.
            GlobalVeriables.FormName = formName;
            DataTable listed = null;
            using (BOMReportsOptionsForm form = new BOMReportsOptionsForm())
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtFromProduct").Text = product;
                Company.Field<TextEdit>(form, "txtToProduct").Text = product;
                // The data source name is the one the production reports share; the table is
                // copied before the preview closes.
                Assert.Empty(Reading(open => open.GetType().Name == "PreviewForm", () => Company.Call(form, "btnOK_Click", form, EventArgs.Empty),
                    preview => listed = Company.Field<DataTable>(Company.Call(Company.Field<object>(form, "report"), "GetDataSource", "dtIssuedWorkOrderList"), "Table").Copy()));
            }
            return listed;
        }

        /// <summary>The pending order list of title for product, run as the Stock > Report menu opens it (no rows when it has nothing to show).</summary>
        private static DataTable PendingOrders(string title, string product, Action<PendingSalesPurOrderRptFilter> set = null)
        {
            DataTable report = null;
            List<string> shown;
            using (PendingSalesPurOrderRptFilter form = new PendingSalesPurOrderRptFilter { Text = title })
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtProductFrom").Text = product;
                Company.Field<TextEdit>(form, "txtProductTo").Text = product;
                // Lets a caller set more options, such as the posted orders check box, before OK.
                if (set != null)
                    set(form);
                // Messages are collected rather than asserted, because an empty range shows one
                // instead of a report.
                shown = Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdPendingOrder>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt));
            }
            // With no report, the only message expected is "No information available."; the empty
            // table lets callers check for zero rows.
            if (report == null)
            {
                Assert.Contains(shown, text => text.Contains("No information available."));
                return new DataTable();
            }
            // With a report, no message box may appear.
            Assert.Empty(shown);
            return report;
        }

        /// <summary>
        /// Saves a sales order as SOP > Enter does: the invoice account, one line through the line
        /// details dialog (product and quantity, OK, then Finish), Save; the preview and printer
        /// choice the save opens are closed. Returns the order number.
        /// </summary>
        private static string SaveSalesOrder(string customer, string product, string quantity, List<string> shown)
        {
            // The globals choose the sales order form of the sales module for the entry form.
            GlobalVeriables.ModuleType = "SO";
            GlobalVeriables.FormName = "Sales Order";
            GlobalVeriables.curDocType = "ORD";
            GlobalVeriables.UserID = "SYSTEM";
            // The entry form is given a document list with a Doc No column.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding { curLayoutCode = 3, dtDocumentList = list })
            {
                shown.AddRange(Company.AnsweringDialogs(() => form.Show()));
                // The document number is read before Save; it is the order's reference in the
                // reports.
                string docNo = Company.Field<TextEdit>(form, "txtDocumentNo").Text;
                TextEdit account = Company.Field<TextEdit>(form, "txtInvoiceAcc");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    account.Text = customer;
                    // The Leave handler checks the customer, with sender set to the account field
                    // itself.
                    Company.Call(form, "txtInvoiceAcc_Leave", account, EventArgs.Empty);
                }));
                GridView grid = Company.Field<GridView>(form, "grdViewDomesticInvoice");
                // Counts openings of the line details dialog: the first one takes the line, any
                // later one is finished.
                int dialogs = 0;
                shown.AddRange(Reading(open => open is frmStockLineDetails && open.Modal, () =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.FocusedColumn = grid.Columns["Product"];
                    // ShowingEditor on the Product column opens the line details dialog.
                    Company.Call(form, "grdViewDomesticInvoice_ShowingEditor", grid, new CancelEventArgs());
                }, line =>
                {
                    // After the first line, Finish ends line entry.
                    if (dialogs++ > 0)
                    {
                        Company.Call(line, "btnFinish_Click", line, EventArgs.Empty);
                        return;
                    }
                    Company.Field<TextEdit>(line, "txtProduct").Text = product;
                    TextEdit txtQty = Company.Field<TextEdit>(line, "txtQty");
                    txtQty.Text = quantity;
                    // Leave runs with the quantity field as sender, so the dialog takes in the
                    // quantity before OK.
                    Company.Call(line, "txtQty_Leave", txtQty, EventArgs.Empty);
                    Company.Call(line, "btnOk_Click", line, EventArgs.Empty);
                }, false));
                // Save opens a preview and a printer choice; the printer choice is cancelled and
                // the preview closed after reading.
                shown.AddRange(Reading(open => open.GetType().Name == "PreviewForm" || open is SelectPrinter, () => Company.Call(form, "btnSave_Click", form, EventArgs.Empty), open =>
                {
                    if (open is SelectPrinter)
                        Company.Call(open, "btnCancel_Click", open, EventArgs.Empty);
                }));
                return docNo;
            }
        }

        /// <summary>
        /// Runs a step, with message boxes answered, while a timer hands each visible form that
        /// isReport picks to read; with close, the form is closed after it is read.
        /// </summary>
        private static List<string> Reading(Func<Form, bool> isReport, Action step, Action<Form> read, bool close = true)
        {
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Tag marks a form already read, so it is read once even if it stays
                        // visible on later ticks; forms that already carry a Tag are skipped.
                        if (!form.Visible || !isReport(form) || form.Tag != null)
                            continue;
                        form.Tag = "read";
                        read(form);
                        if (close && !form.IsDisposed)
                            form.Close();
                        // At most one form is read per tick.
                        break;
                    }
                };
                timer.Start();
                // The step runs with its message boxes answered; their texts are returned once the
                // timer is disposed.
                return Company.AnsweringDialogs(step);
            }
        }

        [Fact]
        public void UpdateNominalLedger_ValuesAtTheSeededCostMethodAndPostsTheChangeInStockValue()
        {
            StockTests.Product("SRNL1", 4m);
            // Stock of 5 gives the value the update must post.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty) values ('SRNL1', 'WHOUSE', 5)");

            using (UpdateNL form = new UpdateNL())
            {
                Assert.Empty(Company.AnsweringDialogs(() => form.Show()));
                Assert.Equal("Cost Price", Company.Field<TextEdit>(form, "txtValueBasedOn").Text);
                // Before the update there is a change in stock value to post.
                Assert.NotEqual(0m, Convert.ToDecimal(Company.Field<TextEdit>(form, "txtChangeVal").Text));
                // Posts the change; its messages are answered and not checked.
                Company.AnsweringDialogs(() => Company.Call(form, "btnUpdate_Click", form, EventArgs.Empty));
            }
            using (UpdateNL form = new UpdateNL())
            {
                Assert.Empty(Company.AnsweringDialogs(() => form.Show()));
                // A second form finds nothing left to post: the change is 0.
                Assert.Equal(0m, Convert.ToDecimal(Company.Field<TextEdit>(form, "txtChangeVal").Text));
            }
        }

        [Fact]
        public void PurchaseAnalysis_OpensWithoutErrorAndTotalsEachProductReceived()
        {
            StockTests.Product("SRPA1", 2m);
            StockTests.Product("SRPA2", 1m);
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strCurCode) values ('SRPAS', 'Analysed supplier', 'GBP')");
            // A purchase movement for the analysed supplier in period 12 of 2026.
            Company.Execute("insert into tblDorrevikTranHd (curMoveNo, strMoveType, strSuppCode, datMoveDate, intPeriod, intYearNo) values (9230001, 'PUR', 'SRPAS', '12/01/2026', 12, 2026)");
            // 10 of SRPA1 for 20, 20 of SRPA2 for 20.
            Company.Execute("insert into tblDorrevikTranDetl (curMoveNo, intMoveSrlNo, strDorrevikCode, strWhCode, curMoveQty, curTransValue) values (9230001, 1, 'SRPA1', 'WHOUSE', 10, 20), (9230001, 2, 'SRPA2', 'WHOUSE', 20, 20)");

            DataTable report = null;
            using (ProfitPurSalesAnalysisFilter form = new ProfitPurSalesAnalysisFilter { Text = "Purchase Analysis-Options" })
            {
                Assert.Empty(Company.AnsweringDialogs(() => form.Show()));
                Company.Field<TextEdit>(form, "txtProductFrom").Text = "SRPA1";
                Company.Field<TextEdit>(form, "txtProductTo").Text = "SRPA2";
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rgrdProfPurSalesAnal>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
            }

            // Col2 and Col4 are the quantity and value received
            DataRow bolt = report.Select("Product = 'SRPA1'")[0];
            Assert.Equal("10", bolt["Col2"].ToString());
            Assert.Equal("20.00", bolt["Col4"].ToString());
            // Report totals 20 + 20 = 40.00.
            Assert.Equal("40.00", report.Select("Description = 'Report Totals'")[0]["Col4"].ToString());
        }

        [Fact]
        public void MovementAnalysis_SwitchedToDateAndBackToPeriodIsStillTheMovementAnalysis()
        {
            StockTests.Product("SRMP1", 2m);
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('SRMPPLUS', 'Found', 'P')");
            Assert.Empty(StockTests.Adjust("SRMPDOC", "SRMPPLUS", "SRMP1", "10"));

            DataTable report = null;
            using (MovmentAnalysisFilter form = new MovmentAnalysisFilter { Text = "Movement Analysis-Options" })
            {
                form.Show();
                ComboBoxEdit select = Company.Field<ComboBoxEdit>(form, "cboSelectPeriodOrDate");
                // Switched to date selection and back to period; the options title and the report
                // must stay the movement analysis.
                select.SelectedIndex = 1;
                select.SelectedIndex = 0;
                Company.Field<TextEdit>(form, "txtProductFrom").Text = "SRMP1";
                Company.Field<TextEdit>(form, "txtProductTo").Text = "SRMP1";
                Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdMovAnalysis>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
                Assert.Equal("Movement Analysis-Options", form.Text);
            }
            // The closing stock shows the 10 added.
            Assert.Equal("10", report.Rows.Cast<DataRow>().Single(row => row["Product/Warehouse"].ToString().Contains("WHOUSE"))["CloseStock"].ToString());
        }

        [Fact]
        public void MovementAnalysis_RunAgainForAnotherProductAndAWarehouseShowsThatProductsOpeningStock()
        {
            StockTests.Product("SRMR1", 2m);
            StockTests.Product("SRMR2", 2m);
            Company.Execute("insert into tblAdjustmentMaster (strAdjCode, strAdjDesc, strAdjType) values ('SRMRPLUS', 'Found', 'P')");
            Assert.Empty(StockTests.Adjust("SRMRDOC1", "SRMRPLUS", "SRMR1", "10"));
            Assert.Empty(StockTests.Adjust("SRMRDOC2", "SRMRPLUS", "SRMR2", "20"));
            // Period 1 of the next year, so the adjustments are the opening stock.
            string period = "01/" + (Convert.ToInt32(Company.Query(Company.Conn, "select intCrntYear from tblStockOptions").Rows[0][0]) + 1);

            List<string> opening = new List<string>();
            using (MovmentAnalysisFilter form = new MovmentAnalysisFilter { Text = "Movement Analysis-Options" })
            {
                form.Show();
                Company.Field<TextEdit>(form, "txtFromDate").Text = period;
                Company.Field<TextEdit>(form, "txtToDate").Text = period;
                // The same options screen run for one product, then for another in the warehouse.
                foreach (string[] run in new[] { new[] { "SRMR1", "" }, new[] { "SRMR2", "WHOUSE" } })
                {
                    Company.Field<TextEdit>(form, "txtProductFrom").Text = run[0];
                    Company.Field<TextEdit>(form, "txtProductTo").Text = run[0];
                    Company.Field<TextEdit>(form, "txtWHFrom").Text = run[1];
                    Company.Field<TextEdit>(form, "txtWHTo").Text = run[1];
                    DataTable report = null;
                    Assert.Empty(Company.AnsweringDialogs(() => report = StockTests.ReportShown<rptgrdMovAnalysis>(() => Company.Call(form, "btnOk_Click", form, EventArgs.Empty), r => r.dtRpt)));
                    // Opening stock comes from the WHOUSE row of each run.
                    opening.Add(report.Rows.Cast<DataRow>().Single(row => row["Product/Warehouse"].ToString().Contains("WHOUSE"))["OpenStock"].ToString());
                }
            }
            // 10 then 20 shows each run reports its own product's opening stock.
            Assert.Equal(new[] { "10", "20" }, opening.ToArray());
        }
    }
}
