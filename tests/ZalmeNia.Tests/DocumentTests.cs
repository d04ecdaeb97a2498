using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Xunit;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// The document list pages of POP, SOP and invoicing, opened as the dashboard opens them
    /// (an MDI child of the main window), and the purchase entry screen they open.
    /// </summary>
    public class DocumentTests
    {
        /// <summary>Supplier DLSUP and product DLWIDGET (cost 4.00, sale price 10.00) in warehouse WHOUSE.</summary>
        private static void AddSupplierAndProduct()
        {
            Company.Execute("if not exists (select 1 from tblPLCustomerMaster where strCustCode = 'DLSUP') insert into tblPLCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strVATCode, strCountryCode, strCustControlAccCode, strDefaWHCode, intCrDays, curCustBal, fIsOnHold, curCustDisc, curSetlDisc) values ('DLSUP', 'Doclist Supplies', '1 Mill Lane', 'GBP', 'S', 'GB', '2100', 'WHOUSE', 30, 0, 0, 0, 0)");
            Company.Execute("if not exists (select 1 from tblStockMst where strDorrevikCode = 'DLWIDGET') insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, lngPartsPerUnit, strSuppCode, strVatCode, curUdCostPrice, curUdSalePrice1, curAvgCostPrice, fIsNonStock, fIsBOM, fIsObsolete, fIsBatchRef, fIsUseMarkup, fIsHidden, strNLAccCode, curWeight) values ('DLWIDGET', 'Doclist widget', 'EA', 1, 'DLSUP', 'S', 4, 10, 4, 0, 0, 0, 0, 0, 0, '1001', 1)");
            Company.Execute("if not exists (select 1 from tblDorrevikSummary where strDorrevikCode = 'DLWIDGET') insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curPhysicalQty, curQtyOnOrder, curAllocQty, curFreeQty) values ('DLWIDGET', 'WHOUSE', 0, 0, 0, 0)");
        }

        /// <summary>A purchase order of supplier DLSUP for 5 of product DLWIDGET, saved as the
        /// purchase entry screen saves one.</summary>
        private static void SavePurchaseOrder(string docNo)
        {
            AddSupplierAndProduct();
            Company.Execute("update tblDorrevikSummary set curQtyOnOrder = curQtyOnOrder + 5 where strDorrevikCode = 'DLWIDGET'");
            Company.Execute("insert into tblPOPHeaderTran (strSopDocNo, strDocType, datDocDate, strDocGenType, strRefDocNo, strDocStatus, strDelAccName, strDelAdd1, strInvAccCode, strInvAccName, strInvAdd1, intPeriod, intYearNo, strPayDays, strCountryCode, strVatCode, datDelDueDate, strWhCode, sngDiscount, curSettlDiscAmt, sngCustSetlDiscount, intOrderPriority, strPriceCode, intNoofPrints, datPayDueDate, curInvoiceTotal, curVatTotal, curDocValue, curDocCost, curHCInvoiceTotal, curHCVatTotal, curHCDocValue, curHCDocCost, curExchRate, strCurCode, strConvMethod, curSLJrnlNo, intStockPostStatus, intSalesPostStatus, datPrevFollowUp, datNextFollowUp, strUserID, datModifiedOn, intDocRevisionNo, intRecSource, fIsExcessDeliv, fIsPartDeliv, fisPrinted, fIsUsed, curPaytDiscAmt) " +
                "values (@DocNo, 'ORD', '12/14/2026', 'M', @DocNo, 'N', 'Demo Company Ltd', '1 High Street', 'DLSUP', 'Doclist Supplies', '1 Mill Lane', 12, 2026, '30', 'GB', 'S', '12/14/2026', 'WHOUSE', 0, 0, 0, 1, 'C', 0, '12/14/2026', 20, 4, 24, 0, 0, 0, 0, 0, 1, 'GBP', 'M', 0, 1, 0, '12/14/2026', '12/14/2026', 'SYSTEM', '12/14/2026', 0, 0, 0, 1, 0, 1, 0)",
                new SqlParameter("@DocNo", docNo));
            Company.Execute("insert into tblPOPDetailTran (strSopDocNo, strDocType, lngRecSlNo, strDorrevikCode, strDorrevikUnit, strDorrevikDesc, lngPartsPerUnit, curDocQty, strWhCode, curUnitPrice, sngDiscPercent, curDiscPrice, curPriceForStock, curValueForStock, curInvoiceAmt, curVatAmount, curTotalTranAmt, curCOGS, curHCUnitPrice, curHCDiscPrice, curHCInvoiceAmt, curHCVatAmount, curHCTotalTranAmt, curHCCOGS, strProdVatCode, curServicedQty, curReturnedQty, curClearedQty, curPendingQty, strPriceCode, strNLAccountCode, datDelDueDate, sngVatPer, curSourceDocQty, curSourceDocPendingQty, strUserID, datModifiedOn, fAllocateStock, lngSourceRecSlNo, fIsEditable, markupValue) " +
                "values (@DocNo, 'ORD', 1, 'DLWIDGET', 'EA', 'Doclist widget', 1, 5, 'WHOUSE', 4, 0, 4, 4, 20, 20, 4, 24, 20, 0, 0, 0, 0, 0, 0, 'S', 0, 0, 0, 5, 'C', '1001', '12/14/2026', 20, 0, 0, 'SYSTEM', '12/14/2026', 1, 0, 1, 0)",
                new SqlParameter("@DocNo", docNo));
        }

        /// <summary>Opens the document list of module inside an MDI window, runs step on it with
        /// message boxes answered, and closes both.</summary>
        private static List<string> WithList(string module, Action<DocumentList> step)
        {
            GlobalVeriables.ModuleType = module;
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            List<string> shown = new List<string>();
            using (Form main = new Form { IsMdiContainer = true, Width = 1200, Height = 800 })
            {
                main.Show();
                DocumentList list = new DocumentList();
                GlobalVeriables.objOpenDocumentList = list;
                list.MdiParent = main;
                shown.AddRange(Company.Answering("Yes", () =>
                {
                    list.Show();
                    step(list);
                }));
                list.Close();
            }
            return shown;
        }

        private static XtraTabControl Tabs(DocumentList list)
        {
            return Company.Field<XtraTabControl>(list, "xtraTabDocList");
        }

        /// <summary>The grid of the tab shown, with the row of docNo focused.</summary>
        private static GridView FocusDocument(DocumentList list, string docNo)
        {
            GridView view = Company.Field<GridView>(list, "grdvw");
            for (int handle = 0; handle < view.RowCount; handle++)
            {
                if (view.GetDataRow(handle)["Doc No"].ToString().Trim() == docNo)
                {
                    view.FocusedRowHandle = handle;
                    return view;
                }
            }
            throw new Exception(docNo + " is not listed");
        }

        [Fact]
        public void DiscountMatrix_ACategoryPairAlreadyPresentIsRefusedOnceAndCanBeCorrected()
        {
            Company.Execute("if not exists (select 1 from tblDiscMatrixMaster where strCustDiscCode = 'DC' and strDorrevikDiscCode = 'DP') insert into tblDiscMatrixMaster (strCustDiscCode, strDorrevikDiscCode, lngSlNo, curFromQty, sngDiscPer, intRecSource, strUserID) values ('DC', 'DP', 1, 10, 5, 0, 'SYSTEM')");
            using (DiscountMatrix matrix = new DiscountMatrix())
            {
                Company.AnsweringDialogs(() => matrix.Show());
                Company.Call(matrix, "btnAdd_Click", matrix, EventArgs.Empty);
                TextEdit customer = Company.Field<TextEdit>(matrix, "txtCustomerCat");
                TextEdit product = Company.Field<TextEdit>(matrix, "txtProductCat");
                customer.Text = "DC";
                product.Focus();
                product.Text = "DP";
                // back to the customer box: the product box's check keeps the focus, so the
                // customer box's own check of the same pair does not follow
                Assert.Contains("Product category combination already present.", Assert.Single(Company.AnsweringDialogs(() => customer.Focus())));
                Assert.True(product.Contains(matrix.ActiveControl));
                Application.DoEvents();
                product.Text = "DQ";
                Assert.Empty(Company.AnsweringDialogs(() => customer.Focus()));
            }
        }

        [Fact]
        public void PurchaseOrderTab_ListsTheSavedOrderAndOffersTheOrderLayouts()
        {
            SavePurchaseOrder("POR91001");
            DataTable listed = null;
            List<string> layouts = null;
            WithList("PO", list =>
            {
                Tabs(list).SelectedTabPageIndex = 2;
                listed = list.dsDocList.Tables[0];
                layouts = Company.Field<GalleryControl>(list, "galleryControl1").Gallery.Groups.SelectMany(g => g.Items).Select(i => i.Caption).ToList();
            });

            DataRow row = listed.Select("[Doc No] = 'POR91001'").Single();
            Assert.Equal("DLSUP", row["Invoice Acc."].ToString().Trim());
            Assert.Equal(24m, Convert.ToDecimal(row["Document Value"]));
            Assert.Equal(new[] { "Purchase Order" }, layouts);
        }

        [Fact]
        public void PurchaseList_OpensOnItsFirstTabWithThatTabsDocuments()
        {
            WithList("PO", list =>
            {
                Assert.Equal(0, Tabs(list).SelectedTabPageIndex);
                Assert.Equal("PRO", GlobalVeriables.curDocType);
                Assert.Equal("PPF", list.DocPrifix);
                Assert.NotEqual(0, Company.Field<GridView>(list, "grdvw").Columns.Count);
            });
        }

        [Fact]
        public void InvoicingList_ShowsOnlyTheInvoiceTabsAndOpensOnInvoices()
        {
            WithList("IN", list =>
            {
                XtraTabControl tabs = Tabs(list);
                Assert.Equal(4, tabs.SelectedTabPageIndex);
                Assert.Equal(new[] { false, false, false, false, true, true, true, false }, tabs.TabPages.Select(p => p.PageVisible).ToArray());
                Assert.Equal("INV", GlobalVeriables.curDocType);
                Assert.Equal("SIN", list.DocPrifix);
            });
        }

        [Fact]
        public void Edit_OpensTheFocusedOrderInThePurchaseEntryScreen()
        {
            SavePurchaseOrder("POR91002");
            string docNo = null, supplier = null, product = null;
            WithList("PO", list =>
            {
                Tabs(list).SelectedTabPageIndex = 2;
                FocusDocument(list, "POR91002");
                Assert.True(Company.Opens<EnterPOP>(() => list.barButtEdit_ItemClick(null, null), entry =>
                {
                    docNo = Company.Field<TextEdit>(entry, "txtDocumentNo").Text;
                    supplier = Company.Field<TextEdit>(entry, "txtDeliveryAcc").Text;
                    product = Company.Field<GridView>(entry, "grdvwPOP").GetRowCellValue(0, "Product").ToString();
                }));
            });

            Assert.Equal("POR91002", docNo);
            Assert.Equal("DLSUP", supplier);
            Assert.Equal("DLWIDGET", product);
        }

        [Fact]
        public void Edit_OnThePeriodicTab_ShowsTheScheduleFirstAndFinalDates()
        {
            DateTime first = DateTime.Today.AddDays(3), final = DateTime.Today.AddMonths(6);
            SavePeriodicPurchaseOrder("PPE91005", 1, 0, first, final, null);
            string firstShown = null, finalShown = null;
            WithList("PO", list =>
            {
                Tabs(list).SelectedTabPageIndex = 7;
                FocusDocument(list, "PPE91005");
                Assert.True(Company.Opens<EnterPOP>(() => list.barButtEdit_ItemClick(null, null), entry =>
                {
                    firstShown = Company.Field<DateEdit>(entry, "dateEditDateForFirstDoc").Text;
                    finalShown = Company.Field<DateEdit>(entry, "dateEditDateForFinalDoc").Text;
                }));
            });

            Assert.Equal(first.ToShortDateString(), firstShown);
            Assert.Equal(final.ToShortDateString(), finalShown);
        }

        [Fact]
        public void Delete_OnTheEditedOrder_TakesItOutOfTheEntryScreensDocumentList()
        {
            SavePurchaseOrder("POR91021");
            SavePurchaseOrder("POR91022");
            List<string> shown = null;
            List<string> kept = null;
            string docNo = null;
            // The entry screen offers Delete where the options do not hide it.
            object before = Company.Query(Company.Conn, "select fisShowDeleteOption from tblNlOptions").Rows[0][0];
            try
            {
                Company.Execute("update tblNlOptions set fisShowDeleteOption = 0");
                shown = WithList("PO", list =>
                {
                    Tabs(list).SelectedTabPageIndex = 2;
                    FocusDocument(list, "POR91021");
                    Assert.True(Company.Opens<EnterPOP>(() => list.barButtEdit_ItemClick(null, null), entry =>
                    {
                        Company.Call(entry, "btnCancel_Click", entry, EventArgs.Empty);
                        kept = entry.dtDocumentList.AsEnumerable().Select(row => row["Doc No"].ToString().Trim()).ToList();
                        docNo = Company.Field<TextEdit>(entry, "txtDocumentNo").Text.Trim();
                    }));
                });
            }
            finally
            {
                Company.Execute("update tblNlOptions set fisShowDeleteOption = @Before", new SqlParameter("@Before", before));
            }

            Assert.Contains(shown, text => text.Contains("Document deleted successfully"));
            Assert.Equal(0, Company.Query(Company.Conn, "select strSopDocNo from tblPOPHeaderTran where strSopDocNo = 'POR91021'").Rows.Count);
            Assert.DoesNotContain("POR91021", kept);
            Assert.Contains("POR91022", kept);
            Assert.NotEqual("POR91021", docNo);
        }

        [Fact]
        public void Enter_OnTheGoodsReceiptTab_NumbersTheReceiptFromItsLayout()
        {
            string docNo = null;
            WithList("PO", list =>
            {
                Tabs(list).SelectedTabPageIndex = 3;
                Assert.True(Company.Opens<EnterPOP>(() => list.barBtnEnter_ItemClick(null, null), entry =>
                {
                    docNo = Company.Field<TextEdit>(entry, "txtDocumentNo").Text;
                }));
            });

            Assert.StartsWith("PDN", docNo);
        }

        [Fact]
        public void Supplier_OpensTheSupplierOfTheFocusedOrder()
        {
            SavePurchaseOrder("POR91003");
            string account = null;
            WithList("PO", list =>
            {
                Tabs(list).SelectedTabPageIndex = 2;
                FocusDocument(list, "POR91003");
                Assert.True(Company.Opens<AddSLPL>(() => list.barBtnCustomer_ItemClick(null, null), record =>
                {
                    account = Company.Field<TextEdit>(record, "txtAcc").Text;
                }));
            });

            Assert.Equal("DLSUP", account);
        }

        [Fact]
        public void Product_OpensTheProductOfTheFocusedOrder()
        {
            SavePurchaseOrder("POR91004");
            string product = null;
            WithList("PO", list =>
            {
                Tabs(list).SelectedTabPageIndex = 2;
                FocusDocument(list, "POR91004");
                Assert.True(Company.Opens<AddProduct>(() => list.barBtnProduct1_ItemClick(null, null), record =>
                {
                    product = Company.Field<TextEdit>(record, "txtCode").Text;
                }));
            });

            Assert.Equal("DLWIDGET", product);
            Assert.Equal("PO", GlobalVeriables.ModuleType);
        }

        [Fact]
        public void DocumentListReport_ListsThePurchaseOrdersWithAGrandTotal()
        {
            SavePurchaseOrder("POR91005");
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            DataTable report = null;
            using (rptDocumentListOptions options = new rptDocumentListOptions { isRptDesign = false })
            {
                Company.AnsweringDialogs(() =>
                {
                    options.Show();
                    Company.Field<ComboBoxEdit>(options, "cboDocType").SelectedIndex = 2;
                    Assert.True(Company.Opens<rptgrdCustomDocumentList>(() => Company.Call(options, "btnOK_Click", null, EventArgs.Empty), grid => report = grid.dtDocumentList));
                });
            }

            Assert.Equal("DLSUP", report.Select("strSopDocNo = 'POR91005'").Single()["strInvAccCode"].ToString().Trim());
            Assert.Equal("Grand Total", report.Rows[report.Rows.Count - 1]["strInvAccName"]);
        }

        [Fact]
        public void DocumentListReportDesign_OpensForANewDesignWhenNoneIsSaved()
        {
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            List<string> shown;
            using (rptDocumentListOptions design = new rptDocumentListOptions { isRptDesign = true })
            {
                shown = Company.Answering("Yes", () => design.Show());
                Assert.Equal("Finish", Company.Field<SimpleButton>(design, "btnOK").Text);
            }

            Assert.Empty(shown);
        }

        [Fact]
        public void DocumentsReport_ShowsTheOrderWithItsValueInTheBaseCurrency()
        {
            SavePurchaseOrder("POR91006");
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.UserID = "SYSTEM";
            GlobalVeriables.CompanyId = 1;
            DataTable documents = null;
            using (DocumentsReport report = new DocumentsReport())
            {
                Company.AnsweringDialogs(() =>
                {
                    report.Show();
                    Company.Call(report, "barBtnShow_ItemClick", null, null);
                    documents = Company.Field<DataTable>(report, "dtDocuments");
                });
            }

            DataRow row = documents.Select("DocNo = 'POR91006'").Single();
            Assert.Equal("DLSUP", row["AccCode"].ToString().Trim());
            Assert.Equal(24m, Convert.ToDecimal(row["DocValue"]));
            Assert.Equal(24m, Convert.ToDecimal(row["HCDocValue"]));
        }

        [Fact]
        public void GoodsReceiptFromAnOrderLine_TakesWhatItReceivesWithinTheOrderOffOrder()
        {
            SavePurchaseOrder("POR91009");
            Company.Execute("insert into tblPOSummary (curPoNo, strstkCode, strWhCode, curPOQty, curReceiptQty, curReturnQty, curAdjustQty, curPendingQty, strSuppCode) values ('POR91009', 'DLWIDGET', 'WHOUSE', 5, 0, 0, 0, 5, 'DLSUP')");
            decimal onOrderBefore = Convert.ToDecimal(Company.Query(Company.Conn, "select curQtyOnOrder from tblDorrevikSummary where strDorrevikCode = 'DLWIDGET'").Rows[0][0]);

            // As the goods receipt screen posts a line: 7 received against 5 pending on order line 1
            // (2 beyond it), then a line of the receipt not taken from the order.
            using (SqlConnection conn = new SqlConnection(Company.Conn))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                foreach (int orderLine in new[] { 1, 0 })
                {
                    ZalmeNia.BussinessLogic.SOPProperties line = new ZalmeNia.BussinessLogic.SOPProperties
                    {
                        DORREVIKCode = "DLWIDGET", WhCode = "WHOUSE", BinCode = "", UserID = "SYSTEM",
                        ModifiedOn = DateTime.Today, LastMoveDate = DateTime.Today, LastIssueDate = DateTime.Today, LastDorrevikTakeDate = DateTime.Today,
                        QtyReceived = 7, PhysicalQty = 7, FreeQty = 7,
                        isSourceAvailable = 1, SourceDocNo = "POR91009", SourceRecSrNo = orderLine, isSourceProgress = true,
                        SourceDocQty = orderLine > 0 ? 2 : 0
                    };
                    line.AddDorrevikSummary(tran);
                }
                tran.Commit();
            }

            DataRow summary = Company.Query(Company.Conn, "select curQtyOnOrder from tblDorrevikSummary where strDorrevikCode = 'DLWIDGET'").Rows[0];
            Assert.Equal(onOrderBefore - 5, Convert.ToDecimal(summary["curQtyOnOrder"]));
            DataRow order = Company.Query(Company.Conn, "select curReceiptQty, curPendingQty from tblPOSummary where curPoNo = 'POR91009'").Rows[0];
            Assert.Equal(5m, Convert.ToDecimal(order["curReceiptQty"]));
            Assert.Equal(0m, Convert.ToDecimal(order["curPendingQty"]));
        }

        [Fact]
        public void DeleteDocuments_RemovesTheOrdersOfTheRangeUnlessTheDeleteOptionIsHidden()
        {
            object before = Company.Query(Company.Conn, "select fisShowDeleteOption from tblNlOptions").Rows[0][0];
            try
            {
                Company.Execute("update tblNlOptions set fisShowDeleteOption = 0");
                SavePurchaseOrder("POR91007");
                bool opened = false;
                WithList("PO", list => opened = Company.Opens<DeleteDocuments>(() => list.barBtnDeleteDocument_ItemClick(null, null), form =>
                {
                    Company.Field<ComboBoxEdit>(form, "cmbDocType").SelectedItem = "Purchase Order";
                    Company.Field<TextEdit>(form, "txtFromDocNo").Text = "POR91007";
                    Company.Field<TextEdit>(form, "txtToDocNo").Text = "POR91007";
                    Company.Field<CheckEdit>(form, "chkStatusAll").Checked = true;
                    Company.Call(form, "btnOk_Click", null, EventArgs.Empty);
                }));
                Assert.True(opened);
                Assert.Equal(0, Company.Query(Company.Conn, "select strSopDocNo from tblPOPHeaderTran where strSopDocNo = 'POR91007'").Rows.Count);
                Assert.Equal(0, Company.Query(Company.Conn, "select strSopDocNo from tblPOPDetailTran where strSopDocNo = 'POR91007'").Rows.Count);

                Company.Execute("update tblNlOptions set fisShowDeleteOption = 1");
                List<string> shown = WithList("PO", list => opened = Company.Opens<DeleteDocuments>(() => list.barBtnDeleteDocument_ItemClick(null, null), form => { }));
                Assert.False(opened);
                Assert.Single(shown);
            }
            finally
            {
                Company.Execute("update tblNlOptions set fisShowDeleteOption = @Before", new SqlParameter("@Before", before));
            }
        }
        /// <summary>Runs Delete Documents, opened as the purchase document list opens it, on the
        /// orders from..to with Status All as given, answering Yes.</summary>
        private static void DeleteOrders(string from, string to, bool statusAll)
        {
            GlobalVeriables.ModuleType = "PO";
            GlobalVeriables.UserID = "SYSTEM";
            bool opened = false;
            Company.Answering("Yes", () => opened = Company.Opens<DeleteDocuments>(() => new DeleteDocuments().ShowDialog(), form =>
            {
                Company.Field<ComboBoxEdit>(form, "cmbDocType").SelectedItem = "Purchase Order";
                Company.Field<TextEdit>(form, "txtFromDocNo").Text = from;
                Company.Field<TextEdit>(form, "txtToDocNo").Text = to;
                Company.Field<CheckEdit>(form, "chkStatusAll").Checked = statusAll;
                Company.Call(form, "btnOk_Click", null, EventArgs.Empty);
            }));
            Assert.True(opened);
        }

        [Fact]
        public void DeleteDocuments_WithStatusAllOffDeletesOnlyTheCompletedOrdersOfTheRange()
        {
            SavePurchaseOrder("POR91011");
            SavePurchaseOrder("POR91012");
            Company.Execute("update tblPOPHeaderTran set strDocStatus = 'C' where strSopDocNo = 'POR91011'");

            DeleteOrders("POR91011", "POR91012", false);

            Assert.Empty(Company.Query(Company.Conn, "select strSopDocNo from tblPOPHeaderTran where strSopDocNo = 'POR91011'").Rows);
            Assert.Single(Company.Query(Company.Conn, "select strSopDocNo from tblPOPHeaderTran where strSopDocNo = 'POR91012'").Rows);
            Assert.Single(Company.Query(Company.Conn, "select strSopDocNo from tblPOPDetailTran where strSopDocNo = 'POR91012'").Rows);
        }

        [Fact]
        public void DeleteDocuments_DeletingAnOrderRemovesItsOrderSummary()
        {
            // The order as saved, with its stock movement and its order summary line in WHOUSE.
            SavePurchaseOrder("POR91013");
            Company.Execute("insert into tblDorrevikTranHd (curMoveNo, strDocRef, strMoveType, datMoveDate, strTranFrom, strSuppCode, intPeriod, intYearNo, strUserID) values (9130013, 'POR91013', 'ORD', '12/14/2026', 'PO', 'DLSUP', 12, 2026, 'SYSTEM')");
            Company.Execute("insert into tblDorrevikTranDetl (curMoveNo, intMoveSrlNo, intMasterMoveSlNo, strDorrevikCode, strWhCode, curMoveQty, curUnitPrice, curTransValue, strUserID) values (9130013, 1, 0, 'DLWIDGET', 'WHOUSE', 5, 4, 20, 'SYSTEM')");
            Company.Execute("insert into tblPOSummary (curPoNo, strstkCode, strWhCode, curPOQty, curReceiptQty, curReturnQty, curAdjustQty, curPendingQty, strSuppCode) values ('POR91013', 'DLWIDGET', 'WHOUSE', 5, 0, 0, 0, 5, 'DLSUP')");

            DeleteOrders("POR91013", "POR91013", true);

            Assert.Empty(Company.Query(Company.Conn, "select strSopDocNo from tblPOPHeaderTran where strSopDocNo = 'POR91013'").Rows);
            Assert.Empty(Company.Query(Company.Conn, "select curPoNo from tblPOSummary where curPoNo = 'POR91013'").Rows);
        }

        [Fact]
        public void InvoiceEdit_SavedWithANewOrderReference_KeepsOneSalesLedgerEntry()
        {
            SopTests.AddCustomerAndProduct("TDE01", "TDEP01");
            List<string> shown = new List<string>();
            string docNo = SopTests.EnterDocument("Invoice", "INV", 5, "TDE01", null, "TDEP01", "2", shown);
            // Opened as the invoice list's Edit opens the focused invoice: for viewing, where the
            // Save button reads Edit and opens it for changes; Save then stores them.
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            list.Rows.Add(docNo);
            using (DomesticInvoiceAdding entry = new DomesticInvoiceAdding(true) { curLayoutCode = 5, dtDocumentList = list, originalDocCode = docNo })
            {
                shown.AddRange(Company.AnsweringDialogs(() => entry.Show()));
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(entry, "btnSave_Click", entry, EventArgs.Empty)));
                Company.Field<TextEdit>(entry, "txtCustOrderRef").Text = "TDE-ORDER";
                shown.AddRange(Company.AnsweringDialogs(() => SopTests.ClosingPrintDialogs(shown, () => Company.Call(entry, "btnSave_Click", entry, EventArgs.Empty))));
            }

            Assert.Equal("TDE-ORDER", Company.Query(Company.Conn, "select strCustOrderRef from tblHeaderTran where strSopDocNo = @No", new SqlParameter("@No", docNo)).Rows[0][0].ToString().Trim());
            Assert.DoesNotContain(shown, text => text.Contains("error"));
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblTranHeader where strCustCode = 'TDE01'"));
            Assert.Equal(1m, SalesPurchaseTests.Value("select count(*) from tblInvoiceDetail where curSLJrnlNo in (select curSLJrnlNo from tblTranHeader where strCustCode = 'TDE01')"));
            Assert.Equal(24m, SalesPurchaseTests.Value("select curCustBal from tblCustomerMaster where strCustCode = 'TDE01'"));
        }

        [Fact]
        public void DeleteDocuments_DeletingAnInvoiceGivesBackItsFreeStock()
        {
            SopTests.AddCustomerAndProduct("TDD01", "TDDP01");
            string docNo = SopTests.EnterDocument("Invoice", "INV", 5, "TDD01", null, "TDDP01", "3", new List<string>());
            Assert.Equal(97m, SalesPurchaseTests.Value("select curFreeQty from tblDorrevikSummary where strDorrevikCode = 'TDDP01'"));
            bool opened = false;
            WithList("IN", list => opened = Company.Opens<DeleteDocuments>(() => list.barBtnDeleteDocument_ItemClick(null, null), form =>
            {
                Company.Field<ComboBoxEdit>(form, "cmbDocType").SelectedItem = "Invoice";
                Company.Field<TextEdit>(form, "txtFromDocNo").Text = docNo;
                Company.Field<TextEdit>(form, "txtToDocNo").Text = docNo;
                Company.Field<CheckEdit>(form, "chkStatusAll").Checked = true;
                Company.Call(form, "btnOk_Click", null, EventArgs.Empty);
            }));

            Assert.True(opened);
            Assert.Equal(0, Company.Query(Company.Conn, "select strSopDocNo from tblHeaderTran where strSopDocNo = @No", new SqlParameter("@No", docNo)).Rows.Count);
            DataRow stock = Company.Query(Company.Conn, "select curPhysicalQty, curFreeQty from tblDorrevikSummary where strDorrevikCode = 'TDDP01'").Rows[0];
            Assert.Equal(100m, Convert.ToDecimal(stock["curPhysicalQty"]));
            Assert.Equal(100m, Convert.ToDecimal(stock["curFreeQty"]));
        }

        [Fact]
        public void DeleteDocuments_DeletingACashInvoiceWithAHalfCentSettlementDiscount_TakesOutTheBankAmountItsSavePosted()
        {
            // Zero-rated, so the gross is the price: 8.20 at 2.5 % is a discount of 0.205, booked
            // as 0.21, which leaves 7.99 for the bank and for the control summary's payment.
            SopTests.AddCustomerAndProduct("X13C01", "X13P01");
            Company.Execute("update tblCustomerMaster set strVATCode = 'Z', curSetlDisc = 2.5 where strCustCode = 'X13C01'");
            Company.Execute("update tblStockMst set strVatCode = 'Z', curUdSalePrice1 = 8.20 where strDorrevikCode = 'X13P01'");
            string[] sums = { "select coalesce(sum(curDr), 0) from tblNlTran where strNlAccCode = '1200'", "select coalesce(sum(curYTDDr), 0) from tblAccountSummary where strNlAccCode = '1200'",
                "select coalesce(sum(curDr), 0) from tblPeriodSummary where strNlAccCode = '1200'", "select coalesce(sum(curPaytSummAmount), 0) from tblControlAccSummary" };
            decimal[] before = sums.Select(sql => SalesPurchaseTests.Value(sql)).ToArray();
            List<string> shown = new List<string>();
            string docNo = SopTests.EnterDocument("Cash Invoice", "CSN", 7, "X13C01", null, "X13P01", "1", shown, form =>
            {
                Company.Field<TextEdit>(form, "txtNLBankAccount").Text = "1200";
                Company.Field<TextEdit>(form, "txtFolioNo").Text = "X13F01";
            });
            Assert.DoesNotContain(shown, text => text.Contains("error"));
            Assert.Equal(new[] { 7.99m, 7.99m, 7.99m, -7.99m }, sums.Select(sql => SalesPurchaseTests.Value(sql)).Zip(before, (after, was) => after - was).ToArray());

            // Delete Documents in the invoicing module, on this one cash sale, answering Yes.
            GlobalVeriables.ModuleType = "IN";
            GlobalVeriables.UserID = "SYSTEM";
            bool opened = false;
            Company.Answering("Yes", () => opened = Company.Opens<DeleteDocuments>(() => new DeleteDocuments().ShowDialog(), form =>
            {
                Company.Field<ComboBoxEdit>(form, "cmbDocType").SelectedItem = "Cash Sale";
                Company.Field<TextEdit>(form, "txtFromDocNo").Text = docNo;
                Company.Field<TextEdit>(form, "txtToDocNo").Text = docNo;
                Company.Field<CheckEdit>(form, "chkStatusAll").Checked = true;
                Company.Call(form, "btnOk_Click", null, EventArgs.Empty);
            }));

            Assert.True(opened);
            Assert.Empty(Company.Query(Company.Conn, "select strSopDocNo from tblHeaderTran where strSopDocNo = @No", new SqlParameter("@No", docNo)).Rows);
            // The bank takes the 7.99 out again in the journal and both summaries.
            Assert.Equal(before.Take(3), sums.Take(3).Select(sql => SalesPurchaseTests.Value(sql)));
        }

            /// <summary>A purchase order of DLSUP kept as periodic document docNo, with its periodic
        /// entry: frequency copies a month from first to final, generated of them, last on recent.</summary>
        private static void SavePeriodicPurchaseOrder(string docNo, int frequency, int generated, DateTime first, DateTime final, DateTime? recent)
        {
            SavePurchaseOrder(docNo);
            Company.Execute("update tblPOPHeaderTran set strDocType = 'PER' where strSopDocNo = @DocNo; update tblPOPDetailTran set strDocType = 'PER' where strSopDocNo = @DocNo", new SqlParameter("@DocNo", docNo));
            Company.Execute("insert into tblPeriodicDocument (strSopDocNo, strSopDocName, strModuleType, strDocType, strDocPrefix, intFrequency, strFrequencyDesc, datFirstDate, datFinalDate, intCopies, datRecentDate, intNoGenerated) values (@DocNo, 'Purchase Order', 'PO', 'ORD', 'POR', @Frequency, 'Months', @First, @Final, 12, @Recent, @Generated)",
                new SqlParameter("@DocNo", docNo), new SqlParameter("@Frequency", frequency), new SqlParameter("@First", first), new SqlParameter("@Final", final),
                new SqlParameter("@Recent", (object)recent ?? DBNull.Value), new SqlParameter("@Generated", generated));
        }

        /// <summary>Opens the purchase list's periodic documents due, ticks docNo and posts it (when
        /// post); the periodic entry is then deleted, as the Dashboard lists those due when a
        /// company opens. Returns the messages shown, or null when docNo was not listed.</summary>
        private static List<string> PostingDue(string docNo, bool post, out DataRow entry)
        {
            bool listed = false;
            List<string> shown;
            try
            {
                shown = WithList("PO", list => Company.Opens<PeriodicDocPostingList>(() => list.loadGridsforPost(), form =>
                {
                    DataRow due = form.dtDocPostingList.Select("[Doc.No.] = '" + docNo + "'").SingleOrDefault();
                    listed = due != null;
                    if (listed && post)
                    {
                        due["Select"] = true;
                        Company.Call(form, "btnPost_Click", form, EventArgs.Empty);
                    }
                }));
            }
            finally
            {
                entry = Company.Query(Company.Conn, "select intNoGenerated, datRecentDate from tblPeriodicDocument where strSopDocNo = @DocNo", new SqlParameter("@DocNo", docNo)).Rows[0];
                Company.Execute("delete from tblPeriodicDocument where strSopDocNo = @DocNo", new SqlParameter("@DocNo", docNo));
            }
            return listed ? shown : null;
        }

        private static List<string> OrdersOfDLSUP()
        {
            return Company.Query(Company.Conn, "select strSopDocNo from tblPOPHeaderTran where strDocType = 'ORD' and strInvAccCode = 'DLSUP'").Rows.Cast<DataRow>().Select(r => r["strSopDocNo"].ToString()).ToList();
        }

        [Fact]
        public void PeriodicPurchaseOrder_DueIsPostedFromTheDueListAsANewOrder()
        {
            SavePeriodicPurchaseOrder("PPE91001", 1, 0, DateTime.Today.AddDays(-10), DateTime.Today.AddYears(1), null);
            List<string> before = OrdersOfDLSUP();
            DataRow entry;
            List<string> shown = PostingDue("PPE91001", true, out entry);

            Assert.Contains("1 periodic document(s) posted.", Assert.Single(shown));
            Assert.Equal(1, Convert.ToInt32(entry["intNoGenerated"]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(entry["datRecentDate"]));
            string posted = OrdersOfDLSUP().Except(before).Single();
            Assert.Equal(5m, Convert.ToDecimal(Company.Query(Company.Conn, "select curDocQty from tblPOPDetailTran where strSopDocNo = @DocNo", new SqlParameter("@DocNo", posted)).Rows[0][0]));
        }

        [Fact]
        public void PeriodicPurchaseOrder_InANewPeriodPostsThatPeriodsCopiesAgain()
        {
            // Two copies a month, both made last month.
            SavePeriodicPurchaseOrder("PPE91002", 2, 2, DateTime.Today.AddDays(-50), DateTime.Today.AddYears(1), DateTime.Today.AddDays(-30));
            List<string> before = OrdersOfDLSUP();
            DataRow entry;
            List<string> shown = PostingDue("PPE91002", true, out entry);

            Assert.Contains("2 periodic document(s) posted.", Assert.Single(shown));
            Assert.Equal(2, OrdersOfDLSUP().Except(before).Count());
            Assert.Equal(2, Convert.ToInt32(entry["intNoGenerated"]));
        }

        [Fact]
        public void PeriodicPurchaseOrder_IsDueInTheLastPeriodOfItsSchedule()
        {
            // The schedule's last date was five days ago; it ends in five days.
            DataRow entry;
            SavePeriodicPurchaseOrder("PPE91003", 1, 0, DateTime.Today.AddMonths(-1).AddDays(-5), DateTime.Today.AddDays(5), null);
            Assert.Empty(PostingDue("PPE91003", false, out entry));
        }

        [Fact]
        public void PeriodicPurchaseOrder_IsDueWhereDatesReadMonthFirst()
        {
            // A schedule on the 20th of each month, listed where the culture reads dates month first.
            DataRow entry;
            SavePeriodicPurchaseOrder("PPE91004", 1, 0, new DateTime(DateTime.Today.Year, DateTime.Today.Month, 20).AddMonths(-2), DateTime.Today.AddYears(1), null);
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                Assert.Empty(PostingDue("PPE91004", false, out entry));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PeriodicSalesOrder_DueIsPostedFromTheDueListAsANewOrder()
        {
            AddSupplierAndProduct();
            Company.Execute("if not exists (select 1 from tblCustomerMaster where strCustCode = 'DLCUS') insert into tblCustomerMaster (strCustCode, strCustName, strAddress1, strCurCode, strCountryCode, strCustSalesAccCode, strCustControlAccCode, strVATCode, strInvPriceCode, curCustDisc, curSetlDisc, strDefaWHCode, intCrDays, curCrLimit, curCustBal, curCustTurnOver) values ('DLCUS', 'Doclist Customer', '2 Mill Lane', 'GBP', 'GB', '4000', '1100', 'S', '1', 0, 0, 'WHOUSE', 30, 10000, 0, 0)");
            Company.Execute("insert into tblHeaderTran (strSopDocNo, strDocType, datDocDate, strDocGenType, strRefDocNo, strDocStatus, strDelAccName, strDelAdd1, strInvAccCode, strInvAccName, strInvAdd1, intPeriod, intYearNo, strPayDays, strCountryCode, strVatCode, datDelDueDate, strWhCode, sngDiscount, curSettlDiscAmt, sngCustSetlDiscount, intOrderPriority, strPriceCode, intNoofPrints, datPayDueDate, curInvoiceTotal, curVatTotal, curDocValue, curDocCost, curHCInvoiceTotal, curHCVatTotal, curHCDocValue, curHCDocCost, curExchRate, strCurCode, strConvMethod, curSLJrnlNo, intStockPostStatus, intSalesPostStatus, datPrevFollowUp, datNextFollowUp, strUserID, datModifiedOn, intDocRevisionNo, intRecSource, fIsExcessDeliv, fIsPartDeliv, fisPrinted, fIsUsed, curPaytDiscAmt) " +
                "values (@DocNo, 'PER', '12/14/2026', 'M', @DocNo, 'N', 'Demo Company Ltd', '1 High Street', 'DLCUS', 'Doclist Customer', '2 Mill Lane', 12, 2026, '30', 'GB', 'S', '12/14/2026', 'WHOUSE', 0, 0, 0, 1, '1', 0, '12/14/2026', 50, 10, 60, 0, 0, 0, 0, 0, 1, 'GBP', 'M', 0, 1, 0, '12/14/2026', '12/14/2026', 'SYSTEM', '12/14/2026', 0, 0, 0, 1, 0, 1, 0)",
                new SqlParameter("@DocNo", "SPE91001"));
            Company.Execute("insert into tblDetailTran (strSopDocNo, strDocType, lngRecSlNo, strDorrevikCode, strDorrevikUnit, strDorrevikDesc, lngPartsPerUnit, curDocQty, strWhCode, curUnitPrice, sngDiscPercent, curDiscPrice, curPriceForStock, curValueForStock, curInvoiceAmt, curVatAmount, curTotalTranAmt, curCOGS, curHCUnitPrice, curHCDiscPrice, curHCInvoiceAmt, curHCVatAmount, curHCTotalTranAmt, curHCCOGS, strProdVatCode, curServicedQty, curReturnedQty, curClearedQty, curPendingQty, strPriceCode, strNLAccountCode, datDelDueDate, sngVatPer, curSourceDocQty, curSourceDocPendingQty, strUserID, datModifiedOn, fAllocateStock, lngSourceRecSlNo, fIsEditable, markupValue) " +
                "values (@DocNo, 'PER', 1, 'DLWIDGET', 'EA', 'Doclist widget', 1, 5, 'WHOUSE', 10, 0, 10, 10, 50, 50, 10, 60, 20, 0, 0, 0, 0, 0, 0, 'S', 0, 0, 0, 5, '1', '4000', '12/14/2026', 20, 0, 0, 'SYSTEM', '12/14/2026', 1, 0, 1, 0)",
                new SqlParameter("@DocNo", "SPE91001"));
            Company.Execute("insert into tblPeriodicDocument (strSopDocNo, strSopDocName, strModuleType, strDocType, strDocPrefix, intFrequency, strFrequencyDesc, datFirstDate, datFinalDate, intCopies, intNoGenerated) values ('SPE91001', 'Order', 'SO', 'ORD', 'SOR', 1, 'Months', @First, @Final, 12, 0)",
                new SqlParameter("@First", DateTime.Today.AddDays(-10)), new SqlParameter("@Final", DateTime.Today.AddYears(1)));
            string orders = "select h.strSopDocNo, d.curDocQty from tblHeaderTran h join tblDetailTran d on d.strSopDocNo = h.strSopDocNo where h.strDocType = 'ORD' and h.strInvAccCode = 'DLCUS'";
            List<string> before = Company.Query(Company.Conn, orders).Rows.Cast<DataRow>().Select(r => r["strSopDocNo"].ToString()).ToList();
            List<string> shown;
            DataTable periodic;
            try
            {
                shown = WithList("SO", list => Company.Opens<PeriodicDocPostingList>(() => list.loadGridsforPost(), form =>
                {
                    form.dtDocPostingList.Select("[Doc.No.] = 'SPE91001'").Single()["Select"] = true;
                    Company.Call(form, "btnPost_Click", form, EventArgs.Empty);
                }));
            }
            finally
            {
                periodic = Company.Query(Company.Conn, "select intNoGenerated from tblPeriodicDocument where strSopDocNo = 'SPE91001'");
                Company.Execute("delete from tblPeriodicDocument where strSopDocNo = 'SPE91001'");
            }
            Assert.Equal(1, Convert.ToInt32(periodic.Rows[0]["intNoGenerated"]));
            Assert.Contains(shown, text => text.Contains("1 periodic document(s) posted."));
            DataRow posted = Company.Query(Company.Conn, orders).Rows.Cast<DataRow>().Single(r => !before.Contains(r["strSopDocNo"].ToString()));
            Assert.Equal(5m, Convert.ToDecimal(posted["curDocQty"]));
        }

        [Fact]
        public void Edit_OfAnOrderPartlyReceived_RefusesToDeleteItsLine()
        {
            // 2 of the 5 ordered are received: 3 are still pending.
            SavePurchaseOrder("POR91031");
            Company.Execute("update tblPOPDetailTran set curPendingQty = 3 where strSopDocNo = 'POR91031'");
            List<string> shown = WithList("PO", list =>
            {
                Tabs(list).SelectedTabPageIndex = 2;
                FocusDocument(list, "POR91031");
                Assert.True(Company.Opens<EnterPOP>(() => list.barButtEdit_ItemClick(null, null), entry => Company.Call(entry, "btnDeleteLine_Click", entry, EventArgs.Empty)));
            });

            Assert.Contains(shown, text => text.Contains("This row is progressed"));
        }

        [Fact]
        public void EnterPeriodic_TakesADocumentTypeTypedInFull()
        {
            List<string> shown = null;
            bool searched = true;
            string docType = null;
            WithList("PO", list =>
            {
                Tabs(list).SelectedTabPageIndex = 7;
                Assert.True(Company.Opens<EnterPOP>(() => list.barBtnEnter_ItemClick(null, null), entry =>
                {
                    Company.Field<XtraTabControl>(entry, "tabCtrlDomesticInvoice").SelectedTabPage = Company.Field<XtraTabPage>(entry, "tabPeriodicInfo");
                    searched = Company.Opens<SearchProduct>(() => shown = Company.AnsweringDialogs(() => Company.Click(Company.Field<TextEdit>(entry, "txtDocTypeToGenerate"), "quotation\t")), search => { });
                    docType = Company.Field<LabelControl>(entry, "lblPeriodicDocType").Text;
                }));
            });

            Assert.Empty(shown);
            Assert.False(searched);
            Assert.Equal("QUO", docType);
        }

        [Fact]
        public void Edit_OnThePeriodicTab_ShowsTheTypeAndPrefixOfTheDocumentToGenerate()
        {
            SavePeriodicPurchaseOrder("PPE91031", 1, 0, DateTime.Today.AddDays(3), DateTime.Today.AddMonths(6), null);
            string docType = null, docPrefix = null;
            WithList("PO", list =>
            {
                Tabs(list).SelectedTabPageIndex = 7;
                FocusDocument(list, "PPE91031");
                Assert.True(Company.Opens<EnterPOP>(() => list.barButtEdit_ItemClick(null, null), entry =>
                {
                    docType = Company.Field<LabelControl>(entry, "lblPeriodicDocType").Text;
                    docPrefix = Company.Field<LabelControl>(entry, "lblPeriodicDocPrefix").Text;
                }));
            });

            // as saving the schedule again writes them back to it
            Assert.Equal("ORD", docType);
            Assert.Equal("POR", docPrefix);
        }
    }
}
