/*
 * Drives the program's forms and business classes against a live database, then reads the stored
 * rows back to check them. Each test first sets the static GlobalVeriables it needs, because they
 * are shared by every test and what the code stores or reads depends on them. Forms are created in
 * code, and their private controls and handlers are reached by name through Company.Field and
 * Company.Call. UI steps run inside Company.AnsweringDialogs, whose returned texts the tests
 * assert on. Methods that take a SqlTransaction get one that the test opens and commits, so the
 * queries that follow see the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ZalmeNia.Presentation_Layar;

namespace ZalmeNia.Tests
{
    /// <summary>
    /// The stored procedure families no other job's test reaches, each run through the program
    /// class or form that calls it, on codes of their own (starting with D).
    /// </summary>
    public class DatabaseTests
    {
        [Fact]
        public void SpecialPrices_SavedThroughTheFormComeBackWithTheirDescription()
        {
            // The customer and product must exist before the form runs. The description asserted
            // at the end is never typed in, so it can only come from this stock row.
            Company.Execute("insert into tblCustomerMaster (strCustCode, strCustName, strCurCode) values ('DSPC01', 'DB special price customer', 'GBP')");
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM) values ('DSPP01', 'DB priced product', 'EACH')");
            // SL works on customer prices, and PL on supplier prices under the same calls, as the
            // next test shows.
            GlobalVeriables.ModuleType = "SL";
            GlobalVeriables.UserID = "SYSTEM";
            List<string> shown;
            using (SpecialCustPrices form = new SpecialCustPrices())
            {
                // Every UI step runs inside AnsweringDialogs, but only the texts returned by the
                // save are kept in shown. The empty check below therefore covers the save alone,
                // not the loading or typing.
                Company.AnsweringDialogs(() => form.Show());
                TextEdit txtCustAcc = Company.Field<TextEdit>(form, "txtCustAcc");
                Company.AnsweringDialogs(() => txtCustAcc.Text = "DSPC01");
                GridView grid = Company.Field<GridView>(form, "grdvwSplCustPrices");
                Company.AnsweringDialogs(() =>
                {
                    // Row 0 is focused first so the three values land on the first line of the
                    // grid.
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "Product", "DSPP01");
                    grid.SetRowCellValue(0, "Price", 7.5m);
                    grid.SetRowCellValue(0, "Min.", 3m);
                });
                shown = Company.AnsweringDialogs(() => Company.Call(form, "btnEdit_Click", form, EventArgs.Empty));
            }

            Assert.Empty(shown);
            // This reads back through SLPLSpecialPrice with ModuleType still SL, so it returns the
            // customer's prices. Trim allows for padding in the description.
            DataTable saved = new SLPLSpecialPrice().getSpecPrice("DSPC01").Tables[0];
            Assert.Single(saved.Rows);
            Assert.Equal("DB priced product", saved.Rows[0]["Product Description"].ToString().Trim());
            Assert.Equal(7.5m, Convert.ToDecimal(saved.Rows[0]["Price"]));
            Assert.Equal(3m, Convert.ToDecimal(saved.Rows[0]["Min."]));
        }

        [Fact]
        public void SpecialPrices_DeletingACustomersPricesKeepsTheSupplierPricesOfTheSameCode()
        {
            // One product and one code, DSPX01, are saved twice below: as a supplier price of 4
            // under PL and as a customer price of 6 under SL.
            Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM) values ('DSPP02', 'DB shared priced product', 'EACH')");
            GlobalVeriables.UserID = "SYSTEM";
            foreach (string module in new[] { "PL", "SL" })
            {
                // ModuleType and fIsSupplier are both set on each pass, so the two rows differ
                // only in their side. Each pass commits its own transaction before the next one
                // opens.
                GlobalVeriables.ModuleType = module;
                using (SqlConnection conn = Connection.getDbConn())
                {
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction();
                    new SLPLSpecialPrice { strCustCode = "DSPX01", strDorrevikCode = "DSPP02", curSplCustPrice = module == "PL" ? 4m : 6m, fIsSupplier = module == "PL" ? 1 : 0, strDorrevikDesc = "DB shared priced product" }.saveSpecialPrice(tran);
                    tran.Commit();
                }
            }

            GlobalVeriables.ModuleType = "SL";
            using (SqlConnection conn = Connection.getDbConn())
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // The delete runs under SL. It uses the caller's transaction, so nothing changes
                // for other connections until the commit.
                new SLPLSpecialPrice().deleteSpecPriceEntries(tran, "DSPX01");
                tran.Commit();
            }

            // Under SL the customer row is gone, while PL still finds the supplier row with its
            // price of 4, so the delete did not match on the code alone.
            Assert.Empty(new SLPLSpecialPrice().getSpecPrice("DSPX01").Tables[0].Rows);
            GlobalVeriables.ModuleType = "PL";
            DataTable supplier = new SLPLSpecialPrice().getSpecPrice("DSPX01").Tables[0];
            Assert.Single(supplier.Rows);
            Assert.Equal(4m, Convert.ToDecimal(supplier.Rows[0]["Price"]));
        }

        [Fact]
        public void UserLevels_ANewLevelStoresEachActionAndASecondSaveChangesIt()
        {
            GlobalVeriables.UserID = "SYSTEM";
            int level;
            using (UserLevels form = new UserLevels())
            {
                form.Show();
                // The number of the new level is read right after btnNewLevel_Click, so the later
                // saves and the final query use the same level.
                Company.Call(form, "btnNewLevel_Click", form, EventArgs.Empty);
                level = Convert.ToInt32(Company.Call(form, "selectedLevel"));
                DataTable actions = Company.Field<DataTable>(form, "dtActions");
                actions.Rows[0]["Permitted"] = true;
                Assert.Contains(Company.AnsweringDialogs(() => Company.Call(form, "btnSaveLevel_Click", form, EventArgs.Empty)), text => text.Contains("Level " + level + " saved."));
                // The second save flips the permissions: the first action goes off and the second
                // goes on. If that save added rows, the distinct count below would be half the row
                // count. If it kept the first permission, two rows would be permitted.
                Company.Field<DataTable>(form, "dtActions").Rows[0]["Permitted"] = false;
                Company.Field<DataTable>(form, "dtActions").Rows[1]["Permitted"] = true;
                Company.AnsweringDialogs(() => Company.Call(form, "btnSaveLevel_Click", form, EventArgs.Empty));
            }

            DataTable rows = Company.Query(Company.XT, "select strActionId, fIsPermitted from tblLevels where intLevelId = @level", new SqlParameter("@level", level));
            // More than one row shows that every action in dtActions is stored, not only the
            // permitted one.
            Assert.True(rows.Rows.Count > 1);
            Assert.Equal(1, rows.Select("fIsPermitted = 1").Length);
            Assert.Equal(rows.Rows.Count, Company.Query(Company.XT, "select distinct strActionId from tblLevels where intLevelId = @level", new SqlParameter("@level", level)).Rows.Count);
        }

        [Fact]
        public void DocumentDesign_UsersRightsOnALayoutAreStoredAndShownAgain()
        {
            // The user is added straight into tblUsers in the XT database. The trailing select 1
            // gives Query a result to return.
            Company.Query(Company.XT, "insert into tblUsers (strUserName, strPassword, strIntRefId, fIsActive) values ('DBDESIGN', '', 'DB951', 1); select 1");
            // These globals are stored with the rights: the final query filters on module SO and
            // company 1 and expects the doc type QUO. Layout 951 is the layout the rights belong
            // to.
            GlobalVeriables.ModuleType = "SO";
            GlobalVeriables.curDocType = "QUO";
            GlobalVeriables.CompanyId = 1;
            GlobalVeriables.UserID = "SYSTEM";
            using (DocumentDesign form = new DocumentDesign { curLayoutCode = 951 })
            {
                Company.Call(form, "loadUserAccess");
                // The row is edited through the table behind the grid's DataView. Edit is left
                // unticked so its stored value can be checked as false.
                DataRow user = ((DataView)Company.Field<DevExpress.XtraGrid.GridControl>(form, "grdUserAccess").DataSource).Table.Select("[User Name] = 'DBDESIGN'")[0];
                user["Post"] = true;
                user["View"] = true;
                // setUserAccess takes a transaction on the XT connection, which is the database
                // the final query reads.
                using (SqlConnection conn = Connection.getDbConnXT())
                {
                    conn.Open();
                    SqlTransaction tran = conn.BeginTransaction();
                    Company.Call(form, "setUserAccess", tran);
                    tran.Commit();
                }
                Company.Call(form, "loadUserAccess");
                // The row is looked up again after reloading, so the checks read what the database
                // returned rather than the row edited above.
                user = ((DataView)Company.Field<DevExpress.XtraGrid.GridControl>(form, "grdUserAccess").DataSource).Table.Select("[User Name] = 'DBDESIGN'")[0];
                Assert.True((bool)user["Post"]);
                Assert.True((bool)user["View"]);
                Assert.False((bool)user["Edit"]);
            }

            DataTable rows = Company.Query(Company.XT, "select fIsPost, fIsEdit, strDocType from tblUserDocAccess where strUserName = 'DBDESIGN' and intCompId = 1 and strModuleType = 'SO' and intLayoutCode = 951");
            Assert.Single(rows.Rows);
            Assert.Equal("QUO", rows.Rows[0]["strDocType"].ToString());
        }

        [Fact]
        public void PeriodicDocument_EntryIsStoredAndASecondSaveUpdatesIt()
        {
            GlobalVeriables.ModuleType = "SO";
            GlobalVeriables.FormName = "Periodic Documents";
            GlobalVeriables.curDocType = "PER";
            GlobalVeriables.UserID = "SYSTEM";
            DataTable list = new DataTable();
            list.Columns.Add("Doc No");
            using (DomesticInvoiceAdding form = new DomesticInvoiceAdding { curLayoutCode = 8, dtDocumentList = list })
            {
                Company.AnsweringDialogs(() => form.Show());
                // The stored row takes its values from these controls: index 1 of cboMonths is
                // saved as Months, and the 12 documents to generate become intCopies 12.
                Company.Field<TextEdit>(form, "txtDocumentNo").Text = "DPER01";
                Company.Field<LabelControl>(form, "lblDoctype").Text = "ORD";
                Company.Field<LabelControl>(form, "lblDocPrefix").Text = "SOR";
                Company.Field<TextEdit>(form, "txtGenerateThisDocEntry").Text = "1";
                Company.Field<ComboBoxEdit>(form, "cboMonths").SelectedIndex = 1;
                Company.Field<DateEdit>(form, "dateEditDateForFirstDoc").EditValue = new DateTime(2027, 1, 15);
                Company.Field<DateEdit>(form, "dateEditDateForFinalDoc").EditValue = new DateTime(2027, 12, 15);
                Company.Field<TextEdit>(form, "txtNoofDocToGenerate").Text = "12";
                // The first save creates the entry. The recent date and the count of 2 set next go
                // through a second save of the same document number.
                SavePeriodicEntry(form);
                Company.Field<DateEdit>(form, "dateEditDateMostRecentlyProduced").EditValue = new DateTime(2027, 2, 15);
                Company.Field<TextEdit>(form, "txtNumberGeneratedToDate").Text = "2";
                SavePeriodicEntry(form);
            }

            DataTable rows = Company.Query(Company.Conn, "select intFrequency, strFrequencyDesc, intCopies, datRecentDate, intNoGenerated, strDocType from tblPeriodicDocument where strSopDocNo = 'DPER01' and strModuleType = 'SO'");
            // A single row holding the second save's date and count shows that the second save
            // updated the entry for DPER01 instead of adding one.
            Assert.Single(rows.Rows);
            Assert.Equal("Months", rows.Rows[0]["strFrequencyDesc"].ToString());
            Assert.Equal(12, Convert.ToInt32(rows.Rows[0]["intCopies"]));
            Assert.Equal(new DateTime(2027, 2, 15), Convert.ToDateTime(rows.Rows[0]["datRecentDate"]));
            Assert.Equal(2, Convert.ToInt32(rows.Rows[0]["intNoGenerated"]));
        }

        /// <summary>Stores the periodic entry in its own transaction, as the document's save does.</summary>
        private static void SavePeriodicEntry(DomesticInvoiceAdding form)
        {
            // The connection uses Company.Conn, the database the periodic query reads. The commit
            // makes each save visible to the next save and to the final check.
            using (SqlConnection conn = new SqlConnection(Company.Conn))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                Company.Call(form, "updatePeriodicDocEntry", tran);
                tran.Commit();
            }
        }

        [Fact]
        public void AmendPaymentList_StoresTheAmendedPaymentAndDiscountOfTheInvoice()
        {
            // The supplier takes the host currency from tblNLOptions, which matches the invoice's
            // fIsForex of 0.
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strCurCode, curSetlDisc, fIsOnlyDelivery) values ('DAMD01', 'DB amended supplier', (select strHostCurCode from tblNLOptions), 0, 0)");
            // The journal number is one above the highest in the table, so it cannot clash with
            // existing rows. The invoice owes 80 (a total of 80, nothing allocated, 80
            // unadjusted), is selected for payment in full and is not disputed.
            Company.Execute("insert into tblPLTranHeader (curSLJrnlNo, strCustCode, datTranDate, sngPeriod, intYearNo, strVouchRef, strPrimaryDocType, strSecondDocType, curTotalTranAmount, curAllocAmount, curUnAdjustAmount, curSelectedForPayment, datDueDate, fIsDeleted, fIsForex, fIsSelected, fIsDisputed) values ((select isnull(max(curSLJrnlNo), 0) + 1 from tblPLTranHeader), 'DAMD01', @date, 1, @year, 'DAMDREF', 'I', 'INV', 80, 0, 80, 80, @date, 0, 0, 1, 0)",
                new SqlParameter("@date", DateTime.Today), new SqlParameter("@year", DateTime.Today.Year));
            GlobalVeriables.ModuleType = "PL";
            GlobalVeriables.UserID = "SYSTEM";
            // Texts from both the supplier lookup and the save are gathered here, so the empty
            // check covers every step.
            List<string> shown = new List<string>();
            using (AmendPaymentList form = new AmendPaymentList())
            {
                Company.AnsweringDialogs(() => form.Show());
                TextEdit txtSuppCode = Company.Field<TextEdit>(form, "txtSuppCode");
                txtSuppCode.Text = "DAMD01";
                // Setting Text in code fires no Leave event, so the handler is called by hand. It
                // fills grdvwAmendPayt with the supplier's invoice.
                shown.AddRange(Company.AnsweringDialogs(() => Company.Call(form, "txtSuppCode_Leave", txtSuppCode, EventArgs.Empty)));
                GridView grid = Company.Field<GridView>(form, "grdvwAmendPayt");
                shown.AddRange(Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    // Payment and discount are given as text, as if typed into the cells. A
                    // payment of 30 plus a discount of 2 stays within the 80 owed.
                    grid.SetRowCellValue(0, "Payment", "30");
                    grid.SetRowCellValue(0, "Discount", "2");
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                }));
            }

            Assert.Empty(shown);
            DataTable invoice = Company.Query(Company.Conn, "select curAmendedPayment, curAmendedDisc, fIsSelected, fIsDisputed from tblPLTranHeader where strCustCode = 'DAMD01'");
            Assert.Equal(30m, Convert.ToDecimal(invoice.Rows[0]["curAmendedPayment"]));
            Assert.Equal(2m, Convert.ToDecimal(invoice.Rows[0]["curAmendedDisc"]));
            Assert.Equal(1, Convert.ToInt32(invoice.Rows[0]["fIsSelected"]));
            Assert.Equal(0, Convert.ToInt32(invoice.Rows[0]["fIsDisputed"]));
        }

        [Fact]
        public void AmendPaymentList_DoesNotStoreAPaymentAboveTheAmountOwed()
        {
            Company.Execute("insert into tblPLCustomerMaster (strCustCode, strCustName, strCurCode, curSetlDisc, fIsOnlyDelivery) values ('DAMD02', 'DB over-limit supplier', (select strHostCurCode from tblNLOptions), 0, 0)");
            // This is the same invoice of 80, but not selected, so the payment of 90 entered below
            // is above the amount owed.
            Company.Execute("insert into tblPLTranHeader (curSLJrnlNo, strCustCode, datTranDate, sngPeriod, intYearNo, strVouchRef, strPrimaryDocType, strSecondDocType, curTotalTranAmount, curAllocAmount, curUnAdjustAmount, curSelectedForPayment, datDueDate, fIsDeleted, fIsForex, fIsSelected, fIsDisputed) values ((select isnull(max(curSLJrnlNo), 0) + 1 from tblPLTranHeader), 'DAMD02', @date, 1, @year, 'DAMDREF2', 'I', 'INV', 80, 0, 80, 0, @date, 0, 0, 0, 0)",
                new SqlParameter("@date", DateTime.Today), new SqlParameter("@year", DateTime.Today.Year));
            GlobalVeriables.ModuleType = "PL";
            GlobalVeriables.UserID = "SYSTEM";
            using (AmendPaymentList form = new AmendPaymentList())
            {
                Company.AnsweringDialogs(() => form.Show());
                TextEdit txtSuppCode = Company.Field<TextEdit>(form, "txtSuppCode");
                txtSuppCode.Text = "DAMD02";
                Company.AnsweringDialogs(() => Company.Call(form, "txtSuppCode_Leave", txtSuppCode, EventArgs.Empty));
                GridView grid = Company.Field<GridView>(form, "grdvwAmendPayt");
                // The save's texts are not collected, so the refusal is checked only by what is
                // stored.
                Company.AnsweringDialogs(() =>
                {
                    grid.FocusedRowHandle = 0;
                    grid.SetRowCellValue(0, "Payment", "90");
                    Company.Call(form, "btnSave_Click", form, EventArgs.Empty);
                });
            }

            DataTable invoice = Company.Query(Company.Conn, "select curAmendedPayment from tblPLTranHeader where strCustCode = 'DAMD02'");
            // The insert never sets curAmendedPayment, so the 0 read here is the column's own
            // value, left in place by the refused save. A null would make Convert.ToDecimal throw
            // instead.
            Assert.Equal(0m, Convert.ToDecimal(invoice.Rows[0]["curAmendedPayment"]));
        }

        [Fact]
        public void ReturnFromProduction_ClearsTheReturnedQuantityFromTheIssueLine()
        {
            foreach (string code in new[] { "DWOPART", "DWOFIN" })
                Company.Execute("insert into tblStockMst (strDorrevikCode, strDorrevikDesc, strUOM, strDorrevikType, strVatCode, lngPartsPerUnit, curUdCostPrice, curAvgCostPrice, curUdSalePrice1, fIsNonStock, fIsObsolete, fIsBatchRef, fIsBOM, fIsHidden) values (@Code, 'DB production', 'EA', 'R', 'S', 1, 2, 2, 2, 0, 0, 0, 0, 0)", new SqlParameter("@Code", code));
            // 20 of the part are free in WHOUSE, and the B relation gives DWOFIN 2 of DWOPART
            // each. Producing 3 therefore calls for 3 × 2 = 6 parts, which is within stock.
            Company.Execute("insert into tblDorrevikSummary (strDorrevikCode, strWhCode, curQtyReceived, curPhysicalQty, curFreeQty) values ('DWOPART', 'WHOUSE', 20, 20, 20)");
            Company.Execute("insert into tblDorrevikRelated (strRelationType, strDorrevikParentCode, strDorrevikChildCode, strDorrevikChildWhCode, curRate, curRelationQty, intLevel, fIsRequired) values ('B', 'DWOFIN', 'DWOPART', 'WHOUSE', 2, 2, 0, 1)");
            // Production runs these steps on the named form and returns texts, which must be
            // empty. The Leave handlers are called by hand in field order, because setting Text in
            // code fires no Leave.
            Assert.Empty(StockTests.Production("IssueToProduction", form =>
            {
                Company.Field<TextEdit>(form, "txtWorkOrderRef").Text = "951";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtProduct").Text = "DWOFIN";
                Company.Call(form, "txtProduct_Leave", form, EventArgs.Empty);
                Company.Field<TextEdit>(form, "txtQtyToProduce").Text = "3";
                Company.Call(form, "txtQtyToProduce_Leave", form, EventArgs.Empty);
            }));

            // The return loads work order 951 through both leave handlers, then returns 2 units by
            // editing the first line of the issue grid.
            Assert.Empty(StockTests.Production("ReturnToStore", form =>
            {
                Company.Field<TextEdit>(form, "txtWorkOrderRef").Text = "951";
                Company.Call(form, "txtWorkOrderRef_Leave", form, EventArgs.Empty);
                Company.Call(form, "txtWorkOrderRef1_Leave", form, EventArgs.Empty);
                Company.Field<GridView>(form, "grdvwIssueToProduction").SetRowCellValue(0, "Quantity", "2");
            }));

            // The query joins the work order's issue move (strMoveType I) to its detail lines and
            // keeps the line with a target warehouse. Its cleared quantity must equal the 2
            // returned.
            DataTable issued = Company.Query(Company.Conn, "select d.curClearedQty from tblWorkOrders w join tblDorrevikTranDetl d on d.curMoveNo = w.curTranHeadNo where w.curWorkOrderNo = 951 and w.strMoveType = 'I' and d.strToWhCode <> ''");
            Assert.Equal(2m, Convert.ToDecimal(issued.Rows[0]["curClearedQty"]));
        }

        [Fact]
        public void PurchaseOrderAndReceipt_StoreHeaderLinesAndSummaryAndClearTheOrderLine()
        {
            // Everything is written in one transaction and committed once, so the receipt line
            // finds the order line added earlier in that same transaction.
            DateTime today = DateTime.Today;
            using (SqlConnection conn = new SqlConnection(Company.Conn))
            {
                conn.Open();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    foreach (string doc in new[] { "DPO001", "DGR001" })
                    {
                        new POPProperties { SopDocNo = doc, DocType = doc == "DPO001" ? "PO" : "GR", DocDate = today, DelDueDate = today, PayDueDate = today, PrevFollowUp = today, NextFollowUp = today, ModifiedOn = today, InvAccCode = "DSUP01", DocStatus = "Normal", UserID = "SYSTEM" }.AddPOPHeaderTran(tran);
                    }
                    new POPProperties { SopDocNo = "DPO001", DocType = "PO", RecSlNo = 1, DorrevikCode = "DPOP01", DocQty = 10, PendingQty = 10, DelDueDate = today, ModifiedOn = today, UserID = "SYSTEM" }.AddPOPDetailTran(tran);
                    new POPProperties { PoNo = "DPO001", dorrevikCode = "DPOP01", WhCode = "WHOUSE", POQty = 10, PendingQty = 10, SuppCode = "DSUP01", ModifiedOn = today, UserID = "SYSTEM" }.AddPOSummary(tran);
                    new POPProperties { SopDocNo = "DGR001", DocType = "GR", RecSlNo = 1, DorrevikCode = "DPOP01", DocQty = 4, DelDueDate = today, ModifiedOn = today, UserID = "SYSTEM", isSourceAvailable = 1, SourceDocNo = "DPO001", SourceSlNo = 1 }.AddPOPDetailTran(tran);
                    // This summary call carries only the change, 4 received and −4 pending, and
                    // folds it into the existing row. That row then holds 10 ordered, 4 received
                    // and 10 + (−4) = 6 pending, and it stays the only row.
                    new POPProperties { PoNo = "DPO001", dorrevikCode = "DPOP01", WhCode = "WHOUSE", ReceiptQty = 4, PendingQty = -4, SuppCode = "DSUP01", ModifiedOn = today, UserID = "SYSTEM" }.AddPOSummary(tran);
                    tran.Commit();
                }
            }

            Assert.Equal(2, Company.Query(Company.Conn, "select strSopDocNo from tblPOPHeaderTran where strSopDocNo in ('DPO001', 'DGR001') and strInvAccCode = 'DSUP01'").Rows.Count);
            DataTable order = Company.Query(Company.Conn, "select curClearedQty, curPendingQty from tblPOPDetailTran where strSopDocNo = 'DPO001' and lngRecSlNo = 1");
            Assert.Equal(4m, Convert.ToDecimal(order.Rows[0]["curClearedQty"]));
            Assert.Equal(6m, Convert.ToDecimal(order.Rows[0]["curPendingQty"]));
            DataTable summary = Company.Query(Company.Conn, "select curPOQty, curReceiptQty, curPendingQty from tblPOSummary where curPoNo = 'DPO001' and strWhCode = 'WHOUSE'");
            Assert.Single(summary.Rows);
            Assert.Equal(10m, Convert.ToDecimal(summary.Rows[0]["curPOQty"]));
            Assert.Equal(4m, Convert.ToDecimal(summary.Rows[0]["curReceiptQty"]));
            Assert.Equal(6m, Convert.ToDecimal(summary.Rows[0]["curPendingQty"]));
        }
    }
}
